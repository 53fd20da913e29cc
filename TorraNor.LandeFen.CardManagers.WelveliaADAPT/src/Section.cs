/*
 * Represents an ADAPT device element use as a node in a tree of sections, holding its geometry and
 * its working data, which is split into two dictionaries keyed by code. Engagement comes from a
 * recording-status working data in NonFCDData. When a spatial record has no enumerated value for a
 * section, its engaged state and width are taken from its child sections, recursively. The
 * engaged, distance and heading working data are looked up lazily from NonFCDData, so NonFCDData
 * should be filled before they are first read.
 */
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using TorraNor.LandeFen.CardManager;
using TorraNor.FieldOps;
using TorraNor.FieldOps.Resources;
using System;
using System.Collections.Generic;

namespace TorraNor.LandeFen.CardManager
{
    public partial class ADAPTSection
    {
        public const string EngagedWorkingDataCode = "dtRecordingStatus";
        /// <summary>
        /// The text compared against a record's enumerated recording-status value to decide that a
        /// section is engaged.
        /// </summary>
        public const string Engaged = "On";
        public const string DistanceWorkingDataCode = "vrDistanceTraveled";
        public const string HeadingWorkingDataCode = "vrHeading";
        public const string ProductIndexWorkingDataCode = "vrProductIndex";

        /// <summary>
        /// Starts with empty dictionaries and no children; callers fill NonFCDData, FCDData and
        /// ChildSections and set ParentSection and the geometry.
        /// </summary>
        public ADAPTSection(DeviceElementUse deviceElementUse)
        {
            DeviceElementUse = deviceElementUse;
            FCDData = new Dictionary<string, WorkingData>();
            NonFCDData = new Dictionary<string, WorkingData>();
            ChildSections = new List<ADAPTSection>();
        }

        /// <summary>
        /// Depth and Order read straight through to DeviceElementUse, so they throw if it has been
        /// set to null.
        /// </summary>
        public Int32 Depth { get { return DeviceElementUse.Depth; } }

        public Int32 Order { get { return DeviceElementUse.Order; } }

        public double LeftEdge { get; set; }

        public double RightEdge { get; set; }

        public double CenterOffset { get; set; }

        public double Width { get; set; }

        public ADAPTSection ParentSection { get; set; }

        public List<ADAPTSection> ChildSections { get; set; }

        public DeviceElementUse DeviceElementUse { get; set; }

        public Dictionary<string, WorkingData> NonFCDData { get; set; }

        public Dictionary<string, WorkingData> FCDData { get; set; }

        public NumericWorkingData ProductIndexWorkingData { get; set; }

        public Boolean HasProductIndex { get { return ProductIndexWorkingData != null; } }

        /// <summary>
        /// Takes the product code from the sensor's container and the section from its component's
        /// SrcObject. It returns false only when the section has product index data, the record
        /// holds a numeric value for it, and that value's string differs from the code. Otherwise
        /// it returns true, so the record counts for the product.
        /// </summary>
        public static Boolean IsApplyingDefinedProduct(SpatialRecord record, mpnSensorUseRow rateSensor)
        {
            String cardCode = ((mpnFieldOpResource)rateSensor.ContainerUse.CardContainer().Product).Code;
            ADAPTSection section = ((mpnFieldOpResource)rateSensor.ComponentUse.CardComponent()).SrcObject as ADAPTSection;
            if (section?.ProductIndexWorkingData != null)
            {
                if (record.GetMeterValue(section.ProductIndexWorkingData) is NumericRepresentationValue productIndexNumberValue)
                {
                    // The cast truncates before comparing, so 2.0 and 2.7 both give "2" and match
                    // a code of "2".
                    String productIndexCode = ((Int32)productIndexNumberValue.Value.Value).ToString();
                    return productIndexCode == cardCode;
                }
            }
            return true;
        }

        /// <summary>
        /// A section with an enumerated value contributes its whole Width when that value is "On"
        /// and skips its children. With EngagedData but no enumerated value, it sums its children.
        /// For example, two children of width 3 with one engaged give 3. Without EngagedData it
        /// returns 0 and never looks at its children.
        /// </summary>
        public Double GetEngagedWidth(SpatialRecord record)
        {
            Double EngagedWidth = 0;
            if (EngagedData != null)
            {
                if (record.GetMeterValue(EngagedData) is EnumeratedValue enumValue)
                {
                    if (enumValue.Value.Value == Engaged)
                    {
                        EngagedWidth += Width;
                    }
                }
                else
                {
                    foreach (ADAPTSection child in ChildSections)
                    {
                        EngagedWidth += child.GetEngagedWidth(record);
                    }
                }
            }
            return EngagedWidth;
        }

        /// <summary>
        /// Follows the same branches as GetEngagedWidth but returns true as soon as any child
        /// reports engaged.
        /// </summary>
        public Boolean GetIsEngaged(SpatialRecord record)
        {
            if (EngagedData != null)
            {
                if (record.GetMeterValue(EngagedData) is EnumeratedValue enumValue)
                {
                    return enumValue.Value.Value == Engaged;
                }
                else
                {
                    foreach (ADAPTSection child in ChildSections)
                    {
                        if (child.GetIsEngaged(record))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks up FCDData by the representation code and returns null when that code has no
        /// entry.
        /// </summary>
        public Double? GetValue(String representation, SpatialRecord record)
        {
            if (FCDData.ContainsKey(representation))
            {
                return (record.GetMeterValue(FCDData[representation]) as NumericRepresentationValue).Value.Value;
            }

            return null;
        }

        /// <summary>
        /// A missing entry leaves the field null, so the dictionary lookup is retried on each read
        /// until the code appears.
        /// </summary>
        private WorkingData _engagedData;
        public WorkingData EngagedData
        {
            get
            {
                if(_engagedData == null)
                {
                    _engagedData = NonFCDData.ContainsKey(EngagedWorkingDataCode) ? NonFCDData[EngagedWorkingDataCode] : null;
                }
                return _engagedData;

            }
        }

        private WorkingData _distanceData;
        /// <summary>
        /// Same lazy lookup as EngagedData, keyed by the distance code.
        /// </summary>
        public WorkingData DistanceData
        {
            get
            {
                if (_distanceData == null)
                {
                    _distanceData = NonFCDData.ContainsKey(DistanceWorkingDataCode) ? NonFCDData[DistanceWorkingDataCode] : null;
                }
                return _distanceData;

            }
        }

        private WorkingData _headingData;
        /// <summary>
        /// Same lazy lookup as EngagedData, keyed by the heading code.
        /// </summary>
        public WorkingData HeadingData
        {
            get
            {
                if (_headingData == null)
                {
                    _headingData = NonFCDData.ContainsKey(HeadingWorkingDataCode) ? NonFCDData[HeadingWorkingDataCode] : null;
                }
                return _headingData;

            }
        }
    }
}
