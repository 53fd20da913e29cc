// Stand-in for the representation system of the display vendor's card library
// (RallaRia.RepresentationSystem): numbers with their unit, numbers of a representation (its tag)
// and enumerated values. Only the members the callers use.
using System.Globalization;
using RallaRia.UnitSystem;

namespace RallaRia.RepresentationSystem
{
    public class BaseNumber
    {
        public BaseNumber(double value, UnitOfMeasure unitOfMeasure)
        {
            SourceValue = value;
            SourceUnitOfMeasure = unitOfMeasure;
        }

        public double SourceValue { get; }

        public UnitOfMeasure SourceUnitOfMeasure { get; }

        public override string ToString() => SourceValue.ToString("R", CultureInfo.InvariantCulture) + " " + SourceUnitOfMeasure?.Code;

        internal static BaseNumber Parse(string text)
        {
            var parts = text.Split(' ');
            return new BaseNumber(double.Parse(parts[0], CultureInfo.InvariantCulture), parts[1].Length == 0 ? null : UnitSystemManager.Instance.UnitOfMeasures[parts[1]]);
        }
    }

    /// <summary>
    /// A number of the representation with the given tag (weight, moisture, rate...).
    /// </summary>
    public class VariableNumber
    {
        public VariableNumber(int representationTag, BaseNumber number)
        {
            RepresentationTag = representationTag;
            Number = number;
        }

        public int RepresentationTag { get; }

        internal BaseNumber Number { get; }

        public double SourceValue => Number.SourceValue;

        public UnitOfMeasure SourceUnitOfMeasure => Number.SourceUnitOfMeasure;

        public override string ToString() => RepresentationTag.ToString(CultureInfo.InvariantCulture) + " " + Number;

        internal static VariableNumber Parse(string text)
        {
            var space = text.IndexOf(' ');
            return new VariableNumber(int.Parse(text.Substring(0, space), CultureInfo.InvariantCulture), BaseNumber.Parse(text.Substring(space + 1)));
        }
    }

    public class EnumerationMember
    {
        public EnumerationMember(int domainTag)
        {
            DomainTag = domainTag;
        }

        public int DomainTag { get; }
    }

    /// <summary>
    /// A member of the enumerated representation with the given tag.
    /// </summary>
    public class EnumeratedValue
    {
        public EnumeratedValue(int representationTag, EnumerationMember enumerationMember)
        {
            RepresentationTag = representationTag;
            EnumerationMember = enumerationMember;
        }

        public int RepresentationTag { get; }

        public EnumerationMember EnumerationMember { get; }

        public override string ToString() => RepresentationTag.ToString(CultureInfo.InvariantCulture) + " " + EnumerationMember.DomainTag.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Named by the callers only (as an alias); nothing of it is called.
    /// </summary>
    public static class RepresentationFactory
    {
    }
}
