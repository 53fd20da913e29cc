using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Representations;

namespace TorraNor.LandeFen.CardManager
{
    // The section members of the newer card readers (022, 023): the section's configuration, its
    // inline offsets, the container of its product, derived values and its ground speed.
    public partial class ADAPTSection
    {
        public const string SpeedWorkingDataCode = "vrVehicleSpeed";

        public ADAPTSection(DeviceElementUse deviceElementUse, Catalog catalog)
            : this(deviceElementUse)
        {
            DeviceElementConfiguration = catalog.DeviceElementConfigurations.FirstOrDefault(c => c.Id.ReferenceId == deviceElementUse.DeviceConfigurationId);
        }

        public DeviceElementConfiguration DeviceElementConfiguration { get; set; }

        /// <summary>Offset along the direction of travel from the implement (negative: behind it).</summary>
        public double InlineOffsetRelative { get; set; }

        /// <summary>Offset along the direction of travel from the GPS receiver.</summary>
        public double InlineOffsetAbsolute { get; set; }

        /// <summary>The container of the product this section applies (from its product index).</summary>
        public mpnCardContainer Container { get; set; }

        /// <summary>Values worked out from the section's logged data, each read as a sensor of its own.</summary>
        public List<ADAPTDerivedData> DerivedData { get; } = new List<ADAPTDerivedData>();

        public WorkingData SpeedData
        {
            get { return NonFCDData.ContainsKey(SpeedWorkingDataCode) ? NonFCDData[SpeedWorkingDataCode] : null; }
        }

        public bool IsDescendantOf(ADAPTSection section)
        {
            for (ADAPTSection parent = ParentSection; parent != null; parent = parent.ParentSection)
            {
                if (parent == section)
                    return true;
            }
            return false;
        }
    }

    /// <summary>A value worked out from a section's logged data, read as a sensor of the given classification.</summary>
    public class ADAPTDerivedData
    {
        public enum DerivationType
        {
            /// <summary>The source value where the record holds one that is a number at or above zero.</summary>
            Confidence
        }

        public ADAPTDerivedData(string name, NumericWorkingData source, DerivationType derivation, string classification)
        {
            Name = name;
            Source = source;
            Classification = classification;
        }

        public string Name { get; private set; }
        public NumericWorkingData Source { get; private set; }
        public string Classification { get; private set; }

        /// <summary>The derived value of the record, or null.</summary>
        public double? GetValue(SpatialRecord record)
        {
            NumericRepresentationValue value = record.GetMeterValue(Source) as NumericRepresentationValue;
            if (value == null || value.Value == null || double.IsNaN(value.Value.Value) || value.Value.Value < 0)
                return null;
            return value.Value.Value;
        }
    }
}
