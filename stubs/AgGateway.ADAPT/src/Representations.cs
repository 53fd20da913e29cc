// Stand-in for the ADAPT framework's model representations and representation values (numeric,
// enumerated, string), as the model carries them.
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.Common;

namespace AgGateway.ADAPT.ApplicationDataModel.Representations
{
    public enum RepresentationCodeSourceEnum
    {
        ADAPT,
        AEF,
        OtherStandard
    }

    public abstract class Representation
    {
        public string Code { get; set; }
        public RepresentationCodeSourceEnum CodeSource { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Code;
        }
    }

    public class NumericRepresentation : Representation
    {
        public UnitOfMeasureDimensionEnum Dimension { get; set; }
        public int DecimalDigits { get; set; }
    }

    public class EnumeratedRepresentation : Representation
    {
        public EnumeratedRepresentation()
        {
            EnumeratedMembers = new List<EnumerationMember>();
        }

        public IEnumerable<EnumerationMember> EnumeratedMembers { get; set; }
    }

    public class StringRepresentation : Representation
    {
    }

    public class EnumerationMember
    {
        public int Code { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }

    public abstract class RepresentationValue
    {
    }

    public class NumericValue
    {
        public NumericValue(UnitOfMeasure unitOfMeasure, double value)
        {
            UnitOfMeasure = unitOfMeasure;
            Value = value;
        }

        public UnitOfMeasure UnitOfMeasure { get; set; }
        public double Value { get; set; }
    }

    public class NumericRepresentationValue : RepresentationValue
    {
        public NumericRepresentationValue()
        {
        }

        public NumericRepresentationValue(NumericRepresentation representation, NumericValue value)
        {
            Representation = representation;
            Value = value;
        }

        public NumericRepresentationValue(NumericRepresentation representation, UnitOfMeasure userProvidedUnitOfMeasure, NumericValue value)
            : this(representation, value)
        {
            UserProvidedUnitOfMeasure = userProvidedUnitOfMeasure;
        }

        public NumericRepresentation Representation { get; set; }
        public NumericValue Value { get; set; }
        public UnitOfMeasure UserProvidedUnitOfMeasure { get; set; }
        public string Designator { get; set; }
    }

    public class EnumeratedValue : RepresentationValue
    {
        public EnumeratedRepresentation Representation { get; set; }
        public EnumerationMember Value { get; set; }
        public int Code { get; set; }
    }

    public class StringValue : RepresentationValue
    {
        public string Value { get; set; }
    }
}
