/*
 * Represents one device element use as a node in a tree of sections, each holding two dictionaries
 * of working data keyed by representation code. Per spatial record, it reads this section's
 * engaged meter from the non-FCD data, falling back to its child sections when that meter yields
 * no enumerated value. It also reads numeric values from the FCD data. The engaged, distance and
 * heading lookups are cached after the first hit.
 */
using System.Collections.Generic;

using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Representations;

using TorraNor.LandeFen.Data;

namespace TorraNor.LandeFen.CardManagers.ADAPT
{
    class Section
    {
        public const string EngagedWorkingDataCode = "dtRecordingStatus";
        /// <summary>
        /// Matched by exact, case-sensitive string equality against the enumerated value's inner
        /// value.
        /// </summary>
        public const string Engaged = "On";
        public const string DistanceWorkingDataCode = "vrDistanceTraveled";
        public const string HeadingWorkingDataCode = "vrHeading";

        public Section(DeviceElementUse deviceElementUse)
        {
            DeviceElementUse = deviceElementUse;
            FCDData = new Dictionary<string, WorkingData>();
            NonFCDData = new Dictionary<string, WorkingData>();
            // The children list starts empty; the parent and child links are set by the caller,
            // and nothing here keeps them consistent.
            ChildSections = new List<Section>();
            
        }

        public int Depth
        {
            get { return DeviceElementUse.Depth; }
        }

        public int Order
        {
            get { return DeviceElementUse.Order; }
        }

        public double LeftEdge { get; set; }

        public double RightEdge { get; set; }

        public double CenterOffset { get; set; }

        public double Width { get; set; }

        public Section ParentSection { get; set; }

        public List<Section> ChildSections { get; set; }

        public DeviceElementUse DeviceElementUse { get; set; }

        public Dictionary<string, WorkingData> NonFCDData { get; set; }
        public Dictionary<string, WorkingData> FCDData { get; set; }
        /// <summary>
        /// Counts the full Width only if this section's own engaged value is "On". When the meter
        /// gives no enumerated value, it sums the children recursively. For example, children of
        /// width 3 and 4, with only the first "On", give 3. A section without EngagedData returns 0
        /// and never visits its children.
        /// </summary>
        public double GetEngagedWidth(SpatialRecord record)
        {
            var engagedWidth = 0.0;
            if (EngagedData != null)
            {
                var value = record.GetMeterValue(EngagedData) as EnumeratedValue;
                if (value != null)
                {
                    if (value.Value.Value == Engaged)
                    {
                        engagedWidth += Width;
                    }
                }
                else
                {
                    foreach (var childSection in ChildSections)
                    {
                        engagedWidth += childSection.GetEngagedWidth(record);
                    }
                }
            }
            return engagedWidth;
        }

        /// <summary>
        /// Follows the same fallback as GetEngagedWidth. The first engaged child short-circuits to
        /// true, and a section without EngagedData is false whatever its children report.
        /// </summary>
        public bool GetIsEngaged(SpatialRecord record)
        {
            if (EngagedData != null)
            {
                var value = record.GetMeterValue(EngagedData) as EnumeratedValue;
                if (value != null)
                {
                    return value.Value.Value == Engaged;
                }

                foreach (var childSection in ChildSections)
                {
                    if (childSection.GetIsEngaged(record))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public double? GetValue(string representation, SpatialRecord record)
        {
            // Only FCDData is consulted, so a code held solely in NonFCDData gives null.
            if (FCDData.ContainsKey(representation))
            {
                // A missing or non-numeric meter value makes the cast yield null, so null is returned.
                return (record.GetMeterValue(FCDData[representation]) as NumericRepresentationValue)?.Value?.Value;
            }
            return null;
        }

        private WorkingData _engagedData;
        public WorkingData EngagedData
        {
            get 
            {
                // Only a found entry is cached. A miss re-checks the dictionary on every call, so
                // an entry added later is still picked up. After a hit, replacing the dictionary
                // entry no longer changes the result.
                if(_engagedData == null)
                {
                    _engagedData = (NonFCDData.ContainsKey(EngagedWorkingDataCode)) ? NonFCDData[EngagedWorkingDataCode] : null;
                }
                return _engagedData;
            }
        }

        private WorkingData _distanceData;
        public WorkingData DistanceData
        {
            get
            {
                if (_distanceData == null)
                {
                    _distanceData = (NonFCDData.ContainsKey(DistanceWorkingDataCode)) ? NonFCDData[DistanceWorkingDataCode] : null;
                }
                return _distanceData;
            }
        }

        private WorkingData _headingData;
        public WorkingData HeadingData
        {
            get
            {
                if (_headingData == null)
                {
                    _headingData = (NonFCDData.ContainsKey(HeadingWorkingDataCode)) ? NonFCDData[HeadingWorkingDataCode] : null;
                }
                return _headingData;
            }
        }

    }
}
