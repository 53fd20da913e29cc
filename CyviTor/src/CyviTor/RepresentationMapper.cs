using System;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.Representation.RepresentationSystem;
using AgGateway.ADAPT.Representation.RepresentationSystem.ExtensionMethods;
using EnumeratedRepresentation = AgGateway.ADAPT.ApplicationDataModel.Representations.EnumeratedRepresentation;
using NumericRepresentation = AgGateway.ADAPT.ApplicationDataModel.Representations.NumericRepresentation;

namespace CyviTor
{
    /// <summary>
    /// Builds meters (working data) and enumerated values from ADAPT representation codes. A
    /// numeric code that ADAPT does not know (the furrow sensor readings) becomes a representation
    /// of its own.
    /// </summary>
    internal static class RepresentationMapper
    {
        /// <summary>
        /// The first representation with a matching DomainId wins. An unmatched code gets a new
        /// OtherStandard representation on every call, with underscores shown as spaces:
        /// "Furrow_Depth" is described as "Furrow Depth". A null code with no match throws in
        /// Replace.
        /// </summary>
        public static NumericRepresentation getNumericRepresentation(string code)
        {
            var representation = RepresentationManager.Instance.Representations
                .OfType<AgGateway.ADAPT.Representation.RepresentationSystem.NumericRepresentation>()
                .FirstOrDefault(x => x.DomainId == code);
            if (representation != null)
            {
                return representation.ToModelRepresentation();
            }
            return new NumericRepresentation
            {
                Code = code,
                CodeSource = RepresentationCodeSourceEnum.OtherStandard,
                Description = code.Replace('_', ' ')
            };
        }

        /// <summary>
        /// Unlike numeric codes, an unknown enumerated code is never made up here. It throws
        /// instead.
        /// </summary>
        public static EnumeratedRepresentation getEnumeratedRepresentation(string code)
        {
            var representation = RepresentationManager.Instance.Representations
                .OfType<AgGateway.ADAPT.Representation.RepresentationSystem.EnumeratedRepresentation>()
                .FirstOrDefault(x => x.DomainId == code);
            if (representation == null)
            {
                throw new Exception("Unknown enumerated representation: " + code);
            }
            return representation.ToModelRepresentation();
        }

        public static NumericWorkingData getNumericWorkingData(string code, string uom)
        {
            return new NumericWorkingData
            {
                Representation = getNumericRepresentation(code),
                UnitOfMeasure = UnitSystemMapper.getUnitOfMeasure(uom)
            };
        }

        /// <summary>
        /// Only DomainId is used, so this gives the same result as passing the code text.
        /// </summary>
        public static NumericWorkingData getNumericWorkingData(AgGateway.ADAPT.Representation.RepresentationSystem.NumericRepresentation representation, string uom)
        {
            return getNumericWorkingData(representation.DomainId, uom);
        }

        public static EnumeratedWorkingData getEnumeratedWorkingData(string code)
        {
            return new EnumeratedWorkingData { Representation = getEnumeratedRepresentation(code) };
        }

        public static EnumeratedWorkingData getEnumeratedWorkingData(AgGateway.ADAPT.Representation.RepresentationSystem.EnumeratedRepresentation representation)
        {
            return getEnumeratedWorkingData(representation.DomainId);
        }

        /// <summary>
        /// The member whose code is given as text, e.g. "5003" (recording on) of dtRecordingStatus.
        /// </summary>
        public static EnumeratedValue getEnumeratedRepresentationValue(EnumeratedRepresentation representation, string memberCode)
        {
            // Text that isn't an integer makes int.Parse throw FormatException before any member
            // is looked up.
            int code = int.Parse(memberCode);
            var member = representation.EnumeratedMembers.FirstOrDefault(x => x.Code == code);
            if (member == null)
            {
                throw new Exception(string.Format("{0} has no member {1}", representation.Code, memberCode));
            }
            return new EnumeratedValue { Representation = representation, Value = member, Code = member.Code };
        }

        /// <summary>
        /// The member with the given text, e.g. "Tractor" of dtMachineClassification.
        /// </summary>
        public static EnumeratedValue getEnumMember(string representationCode, string memberValue)
        {
            EnumeratedRepresentation representation = getEnumeratedRepresentation(representationCode);
            // The member text must match exactly, including case.
            var member = representation.EnumeratedMembers.FirstOrDefault(x => x.Value == memberValue);
            if (member == null)
            {
                throw new Exception(string.Format("{0} has no member {1}", representationCode, memberValue));
            }
            return new EnumeratedValue { Representation = representation, Value = member, Code = member.Code };
        }
    }
}
