/*
 * Builds an implement model from an ADAPT catalog and a logged operation. The constructor first
 * reads the first machine and implement configurations to set the GPS, hitch and lateral offsets.
 * It then walks the operation's device element uses depth by depth, turning each into an
 * ADAPTSection with width, offsets, parent links and working data split into FCD and non-FCD maps.
 * At each depth it grows the implement width, adds a derived grain flow for harvest yield sections
 * and, where the layout looks dual front/rear or evenly spaced, rewrites center offsets. The
 * overrides use these sections per record to give distance from speed for short records, leave
 * heading to the base, sum engaged width down the section tree and read engagement from an
 * enumerated status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using TorraNor.LandeFen.CardManager;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using TorraNor.Core.UOM;

using static TorraNor.LandeFen.CardManager.ADAPTResourceFactory;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class ClimateImplementModel : ADAPTImplement
    {
        /// <summary>
        /// The offsets are set before the section loop because implement sections copy
        /// ImplementCenterOffset and use InlineOffsetTractorGPS when they are built. Width is read
        /// before this constructor assigns it, both as a default for depth 0 sections and as the
        /// floor that each depth's total must exceed.
        /// </summary>
        public ClimateImplementModel(Catalog catalog, OperationData operation, string machineName)
        {
            Name = machineName;
            // Only the first MachineConfiguration in the catalog is used; when there is none,
            // SrcMachineKey and the GPS offsets are left as they were.
            var machineConfig = catalog.DeviceElementConfigurations.OfType<MachineConfiguration>().FirstOrDefault();
            if (machineConfig != null)
            {
                var machineDet = catalog.DeviceElements.FirstOrDefault(det => det.Id.ReferenceId == machineConfig.DeviceElementId);
                SrcMachineKey = GetDeviceElementKey(machineDet);
                if (machineConfig.GpsReceiverXOffset != null)
                {
                    InlineOffsetTractorGPS = mpnUOMConverter.ConvertUnits(machineConfig.GpsReceiverXOffset.Value.Value,
                        machineConfig.GpsReceiverXOffset.Value.UnitOfMeasure.Code, OffsetUnit.ToString());
                }
                if (machineConfig.GpsReceiverYOffset != null)
                {
                    // Y offsets are added rather than assigned, so the machine GPS lateral offset
                    // and the implement control point lateral offset combine; e.g. 0.5 and -0.2
                    // give 0.3 in OffsetUnit.
                    ImplementCenterOffset += mpnUOMConverter.ConvertUnits(machineConfig.GpsReceiverYOffset.Value.Value,
                        machineConfig.GpsReceiverYOffset.Value.UnitOfMeasure.Code, OffsetUnit.ToString());
                }
            }

            // As with the machine, only the first ImplementConfiguration is read.
            var implementConfig = catalog.DeviceElementConfigurations.OfType<ImplementConfiguration>().FirstOrDefault();
            if (implementConfig != null)
            {
                var implementDet = catalog.DeviceElements.FirstOrDefault(det => det.Id.ReferenceId == implementConfig.DeviceElementId);
                SrcImplementKey = GetDeviceElementKey(implementDet);
                if (implementConfig.ControlPoint?.XOffset != null)
                {
                    // The control point X offset is negated, while the vrInlineOffset fallback
                    // keeps its sign; the control point wins when both are present.
                    InlineOffsetImplementHitch = -mpnUOMConverter.ConvertUnits(implementConfig.ControlPoint.XOffset.Value.Value,
                        implementConfig.ControlPoint.XOffset.Value.UnitOfMeasure.Code, OffsetUnit.ToString());
                }
                else if(implementConfig.Offsets.Any(o => o.Representation?.Code == "vrInlineOffset"))
                {
                    var inlineOffset = implementConfig.Offsets.First(o => o.Representation.Code == "vrInlineOffset");
                    InlineOffsetImplementHitch = mpnUOMConverter.ConvertUnits(inlineOffset.Value.Value,
                        inlineOffset.Value.UnitOfMeasure.Code, OffsetUnit.ToString());
                }

                if (implementConfig.ControlPoint?.YOffset != null)
                {
                    ImplementCenterOffset += mpnUOMConverter.ConvertUnits(implementConfig.ControlPoint.YOffset.Value.Value,
                        implementConfig.ControlPoint.YOffset.Value.UnitOfMeasure.Code, OffsetUnit.ToString());
                }
            }

            // Sections is rebuilt here, so every section comes from this operation.
            Sections = new List<ADAPTSection>();

            // These hold the latest machine and implement sections seen at any earlier depth or
            // order, so later sections can be linked to them as parents.
            ADAPTSection machineADAPTSection = null;
            ADAPTSection implADAPTSection = null;

            // Depths run from 0 to MaxDepth inclusive. A parent must be met at a shallower depth
            // or earlier in Order than its children, or the parent variables will not yet be set.
            for (int currentDepth = 0; currentDepth <= operation.MaxDepth; currentDepth++)
            {
                var depth = operation.GetDeviceElementUses(currentDepth);

                double totalwidth = 0;
                var deviceElements = new List<ADAPTSection>();

                // The gap check further down compares neighbouring sections in this Order
                // sequence.
                foreach (var deu in depth.OrderBy(s => s.Order))
                {
                    var section = new ADAPTSection(deu, catalog);

                    if (section.DeviceElementConfiguration != null)
                    {
                        if (section.DeviceElementConfiguration is MachineConfiguration)
                        {
                            machineADAPTSection = section;
                        }
                        else if (section.DeviceElementConfiguration is ImplementConfiguration impConfig)
                        {
                            if (impConfig.PhysicalWidth != null)
                            {
                                section.Width = mpnUOMConverter.ConvertUnits(impConfig.PhysicalWidth.Value.Value,
                                    impConfig.PhysicalWidth.Value.UnitOfMeasure.Code, OffsetUnit);
                            }

                            // The implement's absolute inline offset comes from the tractor GPS,
                            // the tractor hitch and the implement hitch offsets, with the hitch
                            // value negated once more here.
                            section.InlineOffsetAbsolute =
                                CalculateInlineOffset(InlineOffsetTractorGPS, InlineOffsetTractorHitch,
                                    -InlineOffsetImplementHitch, 0);
                            section.CenterOffset = ImplementCenterOffset;

                            implADAPTSection = section;

                            section.ParentSection = machineADAPTSection;
                            // An implement configuration seen before any machine configuration
                            // is left without a parent.
                            machineADAPTSection?.ChildSections.Add(section);
                        }
                        else if (section.DeviceElementConfiguration is SectionConfiguration secConfig)
                        {
                            if (secConfig.SectionWidth != null)
                            {
                                section.Width = mpnUOMConverter.ConvertUnits(secConfig.SectionWidth.Value.Value,
                                    secConfig.SectionWidth.Value.UnitOfMeasure.Code, OffsetUnit);
                            }

                            if (secConfig.InlineOffset != null)
                            {
                                section.InlineOffsetRelative = mpnUOMConverter.ConvertUnits(secConfig.InlineOffset.Value.Value,
                                    secConfig.InlineOffset.Value.UnitOfMeasure.Code, OffsetUnit);
                                // Section inline offsets are forced to zero or below, and the
                                // negated value goes to CalculateInlineOffset; e.g. a logged 1.2
                                // is stored as -1.2 and 1.2 is passed in.
                                if (section.InlineOffsetRelative > 0)
                                {
                                    section.InlineOffsetRelative = -section.InlineOffsetRelative;
                                }

                                section.InlineOffsetAbsolute = CalculateInlineOffset(InlineOffsetTractorGPS,
                                    InlineOffsetTractorHitch, -section.InlineOffsetRelative, 0);
                            }

                            if (secConfig.LateralOffset != null)
                            {
                                section.CenterOffset = mpnUOMConverter.ConvertUnits(secConfig.LateralOffset.Value.Value,
                                    secConfig.LateralOffset.Value.UnitOfMeasure.Code, OffsetUnit);
                            }

                            // Each section attaches to the most recent implement section, whatever
                            // depth that came from.
                            section.ParentSection = implADAPTSection;
                            implADAPTSection.ChildSections.Add(section);
                        }
                    }

                    // Root sections with no width take the implement Width, so they still count
                    // toward totalwidth.
                    if (currentDepth == 0 && section.Width == 0)
                        section.Width = Width;

                    totalwidth += section.Width;

                    deviceElements.Add(section);

                    var workingDatas = section.DeviceElementUse.GetWorkingDatas().ToList();

                    //save prod index for derived data
                    section.ProductIndexWorkingData = workingDatas.FirstOrDefault(w =>
                        w.Representation != null &&
                        w.Representation.Code == "vrProductIndex") as NumericWorkingData;

                    foreach (var data in workingDatas)
                    {
                        if (IncludeDataOnSection(data, section))
                        {
                            if (data is NumericWorkingData)
                            {
                                // Distance, heading, speed and product index go to NonFCDData even
                                // though they are numeric. Other numeric data goes to FCDData, and
                                // all non-numeric data goes to NonFCDData. For a repeated
                                // representation code, only the first entry is kept.
                                if (data.Representation.Code == "vrDistanceTraveled"
                                    || data.Representation.Code == "vrHeading" //Logged Valve 360 - deprecated
                                    || data.Representation.Code == "vrVehicleSpeed" //Logged Valve 360 - deprecated
                                    || data.Representation.Code == "vrProductIndex")
                                {
                                    if (!section.NonFCDData.ContainsKey(data.Representation.Code))
                                    {
                                        section.NonFCDData.Add(data.Representation.Code, data);
                                    }
                                }
                                else if (!section.FCDData.ContainsKey(data.Representation.Code))
                                {
                                    section.FCDData.Add(data.Representation.Code, data);
                                }
                            }
                            else if (!section.NonFCDData.ContainsKey(data.Representation.Code))
                            {
                                section.NonFCDData.Add(data.Representation.Code, data);
                            }
                        }
                    }
                }

                // Width only grows, to the widest depth's sum; e.g. three sections of 3 at depth 1
                // give 9, replacing a Width of 6.
                if (totalwidth > Width)
                {
                    Width = totalwidth;
                }

                Sections.AddRange(deviceElements);

                if (operation.OperationType == OperationTypeEnum.Harvesting ||
                    operation.OperationType == OperationTypeEnum.ForageHarvesting)
                {
                    // Each harvest section with wet mass yield gets a DerivedGrainFlow confidence
                    // entry built on that yield data.
                    foreach (var section in deviceElements.Where(s => s.FCDData.ContainsKey("vrYieldWetMass")))
                    {
                        var derived = new ADAPTDerivedData("DerivedGrainFlow",
                            (NumericWorkingData) section.FCDData["vrYieldWetMass"],
                            ADAPTDerivedData.DerivationType.Confidence, "GrainFlow");
                        section.DerivedData.Add(derived);
                    }
                }

                // distinctOffsets is sorted ascending, while distinctXOffsets keeps first-seen
                // order, so distinctXOffsets[0] is the first section's inline offset.
                var distinctOffsets = deviceElements.Select(s => s.CenterOffset).Distinct().OrderBy(o => o).ToList();
                List<double> distinctXOffsets = deviceElements.Select(s => s.InlineOffsetRelative).Distinct().ToList();

                //check dual machine layout
                if (deviceElements.Count % 2 == 0 && currentDepth > 0 && distinctXOffsets.Count == 2
                    && deviceElements.Count(s => s.InlineOffsetRelative == distinctXOffsets[0]) == deviceElements.Count / 2)
                {
                    // The dual layout applies below depth 0 when there is an even number of
                    // sections split equally between exactly two inline offsets. Rear segments are
                    // those with the larger inline offset, and each group is sorted by center
                    // offset.
                    List<ADAPTSection> rearSegments = deviceElements.Where(s =>
                            s.InlineOffsetRelative == distinctXOffsets.Max()).OrderBy(t => t.CenterOffset)
                        .ToList();
                    List<ADAPTSection> frontSegments = deviceElements.Where(s =>
                            s.InlineOffsetRelative == distinctXOffsets.Min()).OrderBy(t => t.CenterOffset)
                        .ToList();

                    // The first rear segment's width is used as the width of every segment.
                    var segWidth = rearSegments[0].Width;

                    // When front and rear pairs share center offsets, each pair is pushed apart by
                    // half a width; e.g. four sections of width 2 at -1, -1, 1, 1 become -2, 0, 0,
                    // 2. A value held by a single section moves that section both ways, leaving it
                    // unchanged.
                    if (distinctOffsets.Count == deviceElements.Count / 2)
                    {
                        //center offsets are not unique, adjust offsets from the middle and out.
                        foreach (var distinctOffset in distinctOffsets)
                        {
                            var offsets = deviceElements.Where(s => s.CenterOffset == distinctOffset).ToList();
                            var firstOfPair = offsets.First();
                            var lastOfPair = offsets.Last();
                            //the segments are sorted by center offset, so the offset on the left gets subtracted
                            //and the offset on the right gets added
                            firstOfPair.CenterOffset -= firstOfPair.Width/2.0;
                            lastOfPair.CenterOffset += lastOfPair.Width/2.0;
                        }
                    }
                    else if (rearSegments.Count > 1 &&
                        Math.Abs(rearSegments[0].CenterOffset - frontSegments[0].CenterOffset) < segWidth &&
                        Math.Round(rearSegments[1].CenterOffset - rearSegments[0].CenterOffset, 3) == Math.Round(2 * segWidth,3))
                    {
                        //center offsets are unique, gap is likely present
                        var totalWidth = deviceElements.Sum(s => s.Width) / 2;
                        // This branch runs when the first rear and front segments are less than a
                        // width apart and rear segments are spaced two widths apart. Offsets are
                        // then reassigned from the left edge, alternating between the group whose
                        // first segment lies further left and the other; e.g. four sections of
                        // width 1 give totalWidth 2, so the offsets are -1.5, -0.5, 0.5, 1.5.
                        var assignedOffset = -totalWidth;

                        var left = rearSegments[0].CenterOffset < frontSegments[0].CenterOffset ? rearSegments : frontSegments;
                        var right = rearSegments[0].CenterOffset < frontSegments[0].CenterOffset ? frontSegments : rearSegments;

                        assignedOffset += segWidth / 2;
                        for (int i = 0; assignedOffset < totalWidth; i++)
                        {
                            left[i].CenterOffset = assignedOffset;
                            assignedOffset += segWidth;
                            right[i].CenterOffset = assignedOffset;
                            assignedOffset += segWidth;
                        }
                    }
                }
                else if (deviceElements.Count > 1)
                {
                    //need to check if offsets are messed up, but the width is okay
                    //there can be vacant space between segments

                    List<double> diffs = new List<double>();
                    // diffs holds the center offset step between consecutive sections.
                    for (int i = 1; i < deviceElements.Count; i++)
                    {
                        diffs.Add(deviceElements[i].CenterOffset - deviceElements[i - 1].CenterOffset);
                    }

                    if (diffs.Any())
                    {
                        var sectionWidth = Math.Round(deviceElements.Select(s => s.Width).Average(), 2);
                        // If the mean step, rounded to 2 places, equals half the mean width,
                        // sections are respaced by the mean width, centered on zero; e.g. widths
                        // 2, 2, 2 at offsets 0, 1, 2 become -2, 0, 2.
                        if (Math.Round(diffs.Average(), 2) == sectionWidth / 2)
                        {
                            var assignedOffset = -(deviceElements.Sum(s => s.Width) / 2) + (sectionWidth / 2);

                            foreach (var section in deviceElements)
                            {
                                section.CenterOffset = assignedOffset;
                                assignedOffset += sectionWidth;
                            }
                        }
                    }
                }

                // At depth 1, seeding actual mass rate on any section ends the walk, so deeper
                // sections are never built or added to Sections.
                if (currentDepth == 1)
                {
                    if (deviceElements.Any(sec => sec.FCDData.ContainsKey("vrSeedRateMassActual"))) //seeding eq. on data
                    {
                        break; //don't go further in depth
                    }
                }
            }
        }

        /// <summary>
        /// There is special logic needed for getting updated distance from logged valve 360.
        /// This finds instantaneous distance.
        /// </summary>
        public override double? GetDistance(SpatialRecord record, double rawDuration)
        {
            // Speed is used only for records of at most one second, and only when some section has
            // SpeedData; e.g. 10 mph over 0.5 s gives 10 × 44.704 × 0.5 = 223.52 cm. A null speed
            // yields 0 here instead of falling back to the base.
            if (Sections.Any(s => s.SpeedData != null) &&
                rawDuration <= 1.0) //Allow high precision with ground speed data when records are nearly instant
            {
                //speed is mph, so convert to cm/mph to cm
                var speed = GetSpeed(record);
                return speed.GetValueOrDefault() * 44.704 * rawDuration;
            }

            return base.GetDistance(record, rawDuration);
        }

        /// <summary>
        /// Heading in headed data in lv360 records is still very unreliable, so now this always calculates heading.
        /// </summary>
        public override double? GetHeading(SpatialRecord record)
        {
            return null; //uses base.GetHeading logic
        }

        /// <summary>
        /// Calculates engaged width for the section
        /// </summary>
        public override double GetEngagedWidth(ADAPTSection section, SpatialRecord record, double distanceCM, double durationSec)
        {
            double width = 0;

            // When a section has children and every child has EngagedData, its width is the
            // recursive sum over those children, and the section's own status is not read.
            if (section.ChildSections.Any() &&
                section.ChildSections.All(c => c.EngagedData != null))
            {
                foreach (var childSection in section.ChildSections)
                {
                    width += GetEngagedWidth(childSection, record, distanceCM, durationSec);
                }
            }
            else
            {
                // The call with false checks the section itself; only if that fails and the call
                // with true succeeds is width taken from its engaged descendants.
                if (GetIsEngaged(section, record, false))
                {
                    width += section.Width;
                }
                else if (GetIsEngaged(section, record, true))
                {
                    // The search runs from MaxDepth upward. Only the deepest depth that has
                    // descendants with EngagedData is summed; e.g. depth 2 sections of 3 and 3
                    // with one engaged give 3, whatever depth 1 reports.
                    for (int currentDepth = MaxDepth; currentDepth >= 0; currentDepth--)
                    {
                        var descendents = Sections.Where(s =>
                            s.Depth == currentDepth && s.EngagedData != null && s.IsDescendantOf(section)).ToList();
                        if (descendents.Any())
                        {
                            foreach (var descendentSection in descendents)
                            {
                                if (GetIsEngaged(descendentSection, record, false))
                                {
                                    width += descendentSection.Width;
                                }
                            }

                            break; //ignore lowest sections if any sections are engaged
                        }
                    }
                }
            }

            return width;
        }

        public override bool GetIsEngaged(EnumeratedValue dtiRecordingStatusValue)
        {
            // Contains matches "On" anywhere in the value text and is case-sensitive.
            return dtiRecordingStatusValue.Value.Value.Contains("On"); //NCV Implement Control values start with "On"
        }
    }
}
