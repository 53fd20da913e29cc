using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using TorraNor.Core.UOM;

namespace TorraNor.LandeFen.CardManager
{
    // The implement of the newer card readers (022, 023): built from one operation's device element
    // uses, with the inline offsets of tractor and implement, and the distance, heading, speed and
    // engaged state of a record. Widths and offsets are in ADAPTResourceFactory.OffsetUnit.
    public partial class ADAPTImplement
    {
        public ADAPTImplement()
        {
            DeviceElementConfigurations = new List<DeviceElementConfiguration>();
            DeviceElements = new List<DeviceElement>();
            DeviceModels = new List<DeviceModel>();
            Sections = new List<ADAPTSection>();
        }

        /// <summary>
        /// The sections of the operation, depth by depth: each width from its configuration (a
        /// depth-0 section without one takes the implement's), laid side by side centred on the
        /// implement, each under the section one depth up whose span holds its centre.
        /// </summary>
        public ADAPTImplement(Catalog catalog, OperationData operation, string machineName)
            : this()
        {
            Name = machineName;
            for (int depth = 0; depth <= operation.MaxDepth; depth++)
            {
                double totalWidth = 0;
                List<ADAPTSection> depthSections = new List<ADAPTSection>();
                foreach (DeviceElementUse deviceElementUse in operation.GetDeviceElementUses(depth).OrderBy(s => s.Order))
                {
                    ADAPTSection section = new ADAPTSection(deviceElementUse, catalog);
                    ImplementConfiguration implementConfig = section.DeviceElementConfiguration as ImplementConfiguration;
                    SectionConfiguration sectionConfig = section.DeviceElementConfiguration as SectionConfiguration;
                    NumericRepresentationValue width = implementConfig != null ? implementConfig.PhysicalWidth ?? implementConfig.Width : sectionConfig != null ? sectionConfig.SectionWidth : null;
                    if (width != null)
                        section.Width = ToOffsetUnit(width);
                    if (depth == 0 && section.Width == 0)
                        section.Width = Width;
                    if (sectionConfig != null && sectionConfig.InlineOffset != null)
                        section.InlineOffsetRelative = ToOffsetUnit(sectionConfig.InlineOffset);
                    section.InlineOffsetAbsolute = CalculateInlineOffset(InlineOffsetTractorGPS, InlineOffsetTractorHitch, InlineOffsetImplementHitch, section.InlineOffsetRelative);
                    totalWidth += section.Width;
                    depthSections.Add(section);
                }
                if (totalWidth > Width)
                    Width = totalWidth;

                double edge = ImplementCenterOffset - totalWidth / 2;
                foreach (ADAPTSection section in depthSections)
                {
                    section.LeftEdge = edge;
                    section.CenterOffset = edge + section.Width / 2;
                    section.RightEdge = edge + section.Width;
                    edge += section.Width;
                    if (depth > 0)
                    {
                        List<ADAPTSection> parents = Sections.FindAll(s => s.Depth == depth - 1);
                        section.ParentSection = parents.Count == 1 ? parents[0]
                            : parents.FirstOrDefault(s => section.CenterOffset >= s.LeftEdge && section.CenterOffset < s.RightEdge);
                    }

                    List<WorkingData> workingDatas = section.DeviceElementUse.GetWorkingDatas().ToList();
                    section.ProductIndexWorkingData = workingDatas.FirstOrDefault(w => w.Representation != null && w.Representation.Code == ADAPTSection.ProductIndexWorkingDataCode) as NumericWorkingData;
                    foreach (WorkingData workingData in workingDatas.Where(w => ADAPTResourceFactory.IncludeDataOnSection(w, section)))
                    {
                        string code = workingData.Representation.Code;
                        // Distance, heading and speed are numeric but read as the record's, not as sensors.
                        bool fcd = workingData is NumericWorkingData && code != ADAPTSection.DistanceWorkingDataCode
                            && code != ADAPTSection.HeadingWorkingDataCode && code != ADAPTSection.SpeedWorkingDataCode;
                        Dictionary<string, WorkingData> data = fcd ? section.FCDData : section.NonFCDData;
                        if (!data.ContainsKey(code))
                            data.Add(code, workingData);
                    }
                }
                Sections.AddRange(depthSections);
            }
            foreach (ADAPTSection section in Sections)
                section.ChildSections.AddRange(Sections.Where(s => s.ParentSection == section));
        }

        public double InlineOffsetTractorGPS { get; set; }
        public double InlineOffsetTractorHitch { get; set; }
        public double InlineOffsetImplementHitch { get; set; }
        /// <summary>Offset across the direction of travel of the implement's centre from the GPS receiver.</summary>
        public double ImplementCenterOffset { get; set; }

        public int MaxDepth
        {
            get { return Sections == null || Sections.Count == 0 ? 0 : Sections.Max(s => s.Depth); }
        }

        /// <summary>Inline offset of a section from the GPS receiver: hitch behind GPS, implement hitch and section from there.</summary>
        public virtual double CalculateInlineOffset(double tractorGPSOffset, double tractorHitchOffet, double implementHitchOffset, double sectionOffset = 0)
        {
            return tractorHitchOffet - tractorGPSOffset - implementHitchOffset + sectionOffset;
        }

        /// <summary>Distance (cm) travelled over the record's duration (seconds): the logged distance, or null.</summary>
        public virtual double? GetDistance(SpatialRecord record, double duration)
        {
            return GetDistance(record);
        }

        /// <summary>Engaged width (OffsetUnit) of the section: all of it when engaged, else that of its engaged children.</summary>
        public virtual double GetEngagedWidth(ADAPTSection section, SpatialRecord record, double distanceCM, double durationSec)
        {
            if (GetIsEngaged(section, record, false))
                return section.Width;
            return section.ChildSections.Sum(c => GetEngagedWidth(c, record, distanceCM, durationSec));
        }

        /// <summary>Whether a recording status reads as engaged ("On").</summary>
        public virtual bool GetIsEngaged(EnumeratedValue dtiRecordingStatusValue)
        {
            return dtiRecordingStatusValue.Value != null && dtiRecordingStatusValue.Value.Value == ADAPTSection.Engaged;
        }

        /// <summary>Whether the section's recording status is engaged, or (orDescendant) that of any section below it.</summary>
        public bool GetIsEngaged(ADAPTSection section, SpatialRecord record, bool orDescendant)
        {
            EnumeratedValue status = record.GetMeterValue(section.EngagedData) as EnumeratedValue;
            if (status != null && GetIsEngaged(status))
                return true;
            return orDescendant && Sections.Any(s => s.EngagedData != null && s.IsDescendantOf(section) && GetIsEngaged(s, record, false));
        }

        /// <summary>Ground speed (mph) of the record, from the first section that logs it; null when none does.</summary>
        public double? GetSpeed(SpatialRecord record)
        {
            ADAPTSection section = Sections.FirstOrDefault(s => s.SpeedData != null);
            NumericRepresentationValue speed = section == null ? null : record.GetMeterValue(section.SpeedData) as NumericRepresentationValue;
            if (speed == null)
                return null;
            return mpnUOMConverter.ConvertUnits(speed.Value.Value, mpnUOM.GetUnit(speed.Value.UnitOfMeasure.Code), mpnUOMConverter.CreateCompositeUnit(mpnUnits.mile, mpnUnits.hour));
        }

        private static double ToOffsetUnit(NumericRepresentationValue value)
        {
            return mpnUOMConverter.ConvertUnits(value.Value.Value, value.Value.UnitOfMeasure.Code, ADAPTResourceFactory.OffsetUnit);
        }
    }
}
