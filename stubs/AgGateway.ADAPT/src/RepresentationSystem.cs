// Stand-in for the ADAPT framework's representation system
// (AgGateway.ADAPT.Representation.RepresentationSystem): the known representations with their
// domain ids (codes), numeric domain tags and dimensions or enumeration members, the named
// instances the callers use, and their conversion to the model's representations. The table holds
// the codes that the callers name; tags are this stand-in's own, except those the callers compare
// by number (551 product index, 1003 recording status with 5003 "On", 82 time, 78 distance,
// 73 heading, the totals, and the machine classifications 6037/6043-6046).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using ModelRepresentations = AgGateway.ADAPT.ApplicationDataModel.Representations;

namespace AgGateway.ADAPT.Representation.RepresentationSystem
{
    public abstract class Representation
    {
        protected Representation(string domainId, int domainTag)
        {
            DomainId = domainId;
            DomainTag = domainTag;
            // This stub derives the description from the code. The framework takes its
            // descriptions from its representation data, so the text can differ.
            Description = Describe(domainId);
        }

        /// <summary>The representation's code, e.g. "vrYieldWetMass".</summary>
        public string DomainId { get; private set; }
        public int DomainTag { get; private set; }
        public string Description { get; private set; }

        public override string ToString()
        {
            return DomainId;
        }

        // "vrYieldWetMass" -> "Yield Wet Mass"
        private static string Describe(string domainId)
        {
            var text = new StringBuilder();
            var name = domainId.StartsWith("vr") || domainId.StartsWith("dt") ? domainId.Substring(2) : domainId;
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1]))
                    text.Append(' ');
                text.Append(name[i]);
            }
            return text.ToString();
        }
    }

    public class NumericRepresentation : Representation
    {
        public NumericRepresentation(string domainId, int domainTag, UnitOfMeasureDimensionEnum dimension)
            : base(domainId, domainTag)
        {
            Dimension = dimension;
        }

        public UnitOfMeasureDimensionEnum Dimension { get; private set; }
    }

    public class EnumeratedRepresentation : Representation
    {
        public EnumeratedRepresentation(string domainId, int domainTag, IList<EnumerationMember> members)
            : base(domainId, domainTag)
        {
            EnumerationMembers = members;
        }

        public IList<EnumerationMember> EnumerationMembers { get; private set; }
    }

    public class EnumerationMember
    {
        public EnumerationMember(int domainTag, string value)
        {
            DomainTag = domainTag;
            Value = value;
        }

        public int DomainTag { get; private set; }
        public string Value { get; private set; }
    }

    /// <summary>The domain tags of the representations; callers compare them as numbers.</summary>
    public enum RepresentationList
    {
        vrTotalAreaCovered = 10,
        vrTotalQuantityAppliedMass = 11,
        vrTotalQuantityAppliedVolume = 12,
        vrTotalSeedQuantityAppliedMass = 13,
        vrTotalSeedQuantityAppliedSeed = 67,
        vrTotalYieldVolume = 68,
        vrTotalYieldWetMass = 69,
        vrFuelTotal = 70,
        vrBaleTotal = 71,
        vrHeading = 73,
        vrDistanceTraveled = 78,
        vrDeltaTime = 82,
        vrProductIndex = 551,
        dtRecordingStatus = 1003,
        dtMachineClassification = 1004,
        vrActualSeedSpacingCV = 2001,
        vrAppRateMassActual,
        vrAppRateMassMeasured,
        vrAppRateMassTarget,
        vrAppRateTarget,
        vrAppRateVolumeActual,
        vrAppRateVolumeMeasured,
        vrAppRateVolumeTarget,
        vrAreaProductivity,
        vrAvgHarvestMoisture,
        vrBatteryVoltage,
        vrDeltaArea,
        vrDownForceApplied,
        vrDownForceMargin,
        vrElevation,
        vrEngineCoolantTemperature,
        vrEngineLoadCurrentSpeed,
        vrEngineOilPressure,
        vrEquipmentLogFrequency,
        vrEquipmentWidth,
        vrFanSpeedActual,
        vrForageWetMassFlow,
        vrFuelProductivity,
        vrFuelRatePerHour,
        vrGPSHeight,
        vrGroundContact,
        vrHarvestMoisture,
        vrHorizontalProfileGridSize,
        vrHydraulicOilTemperature,
        vrImplementVerticalCuttingEdgeToGroundOffset,
        vrInlineOffset,
        vrLateralOffset,
        vrPitchAngle,
        vrPlantingDoubles,
        vrPlantingDoublesCount,
        vrPlantingSingulation,
        vrPlantingSkips,
        vrPlantingSkipsCount,
        vrReportedFieldArea,
        vrRideQuality,
        vrRollAngle,
        vrSectionWidth,
        vrSeedRateMassActual,
        vrSeedRateMassTarget,
        vrSeedRateSeedsActual,
        vrSeedRateSeedsMeasured,
        vrSeedRateSeedsTarget,
        vrSeedSpacing,
        vrSoilTemperature,
        vrSolutionRateLiquid,
        vrSolutionRateMass,
        vrTurnout,
        vrVehicleSpeed,
        vrVerticalProfileGridSize,
        vrWindSpeed,
        vrYieldCalibration,
        vrYieldMass,
        vrYieldVolume,
        vrYieldWetMass,
        vrYieldWetMassFlow,
        vrYieldWetMassForage,
        vrYieldWetMassPerArea
    }

    public class RepresentationManager
    {
        private static readonly Dictionary<RepresentationList, UnitOfMeasureDimensionEnum> Dimensions = new Dictionary<RepresentationList, UnitOfMeasureDimensionEnum>
        {
            { RepresentationList.vrTotalAreaCovered, UnitOfMeasureDimensionEnum.Area },
            { RepresentationList.vrTotalQuantityAppliedMass, UnitOfMeasureDimensionEnum.Mass },
            { RepresentationList.vrTotalQuantityAppliedVolume, UnitOfMeasureDimensionEnum.Volume },
            { RepresentationList.vrTotalSeedQuantityAppliedMass, UnitOfMeasureDimensionEnum.Mass },
            { RepresentationList.vrTotalSeedQuantityAppliedSeed, UnitOfMeasureDimensionEnum.Count },
            { RepresentationList.vrTotalYieldVolume, UnitOfMeasureDimensionEnum.Volume },
            { RepresentationList.vrTotalYieldWetMass, UnitOfMeasureDimensionEnum.Mass },
            { RepresentationList.vrFuelTotal, UnitOfMeasureDimensionEnum.Volume },
            { RepresentationList.vrBaleTotal, UnitOfMeasureDimensionEnum.Quantity },
            { RepresentationList.vrHeading, UnitOfMeasureDimensionEnum.Angle },
            { RepresentationList.vrDistanceTraveled, UnitOfMeasureDimensionEnum.Distance },
            { RepresentationList.vrDeltaTime, UnitOfMeasureDimensionEnum.Time },
            { RepresentationList.vrProductIndex, UnitOfMeasureDimensionEnum.Count },
            { RepresentationList.vrActualSeedSpacingCV, UnitOfMeasureDimensionEnum.Proportion },
            { RepresentationList.vrAppRateMassActual, UnitOfMeasureDimensionEnum.MassPerArea },
            { RepresentationList.vrAppRateMassMeasured, UnitOfMeasureDimensionEnum.MassPerArea },
            { RepresentationList.vrAppRateMassTarget, UnitOfMeasureDimensionEnum.MassPerArea },
            { RepresentationList.vrAppRateTarget, UnitOfMeasureDimensionEnum.VolumePerArea },
            { RepresentationList.vrAppRateVolumeActual, UnitOfMeasureDimensionEnum.VolumePerArea },
            { RepresentationList.vrAppRateVolumeMeasured, UnitOfMeasureDimensionEnum.VolumePerArea },
            { RepresentationList.vrAppRateVolumeTarget, UnitOfMeasureDimensionEnum.VolumePerArea },
            { RepresentationList.vrAreaProductivity, UnitOfMeasureDimensionEnum.AreaPerTime },
            { RepresentationList.vrAvgHarvestMoisture, UnitOfMeasureDimensionEnum.Proportion },
            { RepresentationList.vrBatteryVoltage, UnitOfMeasureDimensionEnum.Voltage },
            { RepresentationList.vrDeltaArea, UnitOfMeasureDimensionEnum.Area },
            { RepresentationList.vrDownForceApplied, UnitOfMeasureDimensionEnum.Mass },
            { RepresentationList.vrDownForceMargin, UnitOfMeasureDimensionEnum.Mass },
            { RepresentationList.vrElevation, UnitOfMeasureDimensionEnum.Distance },
            { RepresentationList.vrEngineCoolantTemperature, UnitOfMeasureDimensionEnum.Temperature },
            { RepresentationList.vrEngineLoadCurrentSpeed, UnitOfMeasureDimensionEnum.Proportion },
            { RepresentationList.vrEngineOilPressure, UnitOfMeasureDimensionEnum.Pressure },
            { RepresentationList.vrEquipmentLogFrequency, UnitOfMeasureDimensionEnum.QuantityPerTime },
            { RepresentationList.vrEquipmentWidth, UnitOfMeasureDimensionEnum.Distance },
            { RepresentationList.vrFanSpeedActual, UnitOfMeasureDimensionEnum.Frequency },
            { RepresentationList.vrForageWetMassFlow, UnitOfMeasureDimensionEnum.MassPerTime },
            { RepresentationList.vrFuelProductivity, UnitOfMeasureDimensionEnum.VolumePerArea },
            { RepresentationList.vrFuelRatePerHour, UnitOfMeasureDimensionEnum.VolumePerTime },
            { RepresentationList.vrGPSHeight, UnitOfMeasureDimensionEnum.Distance },
            { RepresentationList.vrGroundContact, UnitOfMeasureDimensionEnum.Proportion },
            { RepresentationList.vrHarvestMoisture, UnitOfMeasureDimensionEnum.Proportion },
            { RepresentationList.vrHorizontalProfileGridSize, UnitOfMeasureDimensionEnum.Distance },
            { RepresentationList.vrHydraulicOilTemperature, UnitOfMeasureDimensionEnum.Temperature },
            { RepresentationList.vrImplementVerticalCuttingEdgeToGroundOffset, UnitOfMeasureDimensionEnum.Distance },
            { RepresentationList.vrInlineOffset, UnitOfMeasureDimensionEnum.Distance },
            { RepresentationList.vrLateralOffset, UnitOfMeasureDimensionEnum.Distance },
            { RepresentationList.vrPitchAngle, UnitOfMeasureDimensionEnum.Angle },
            { RepresentationList.vrPlantingDoubles, UnitOfMeasureDimensionEnum.Proportion },
            { RepresentationList.vrPlantingDoublesCount, UnitOfMeasureDimensionEnum.Count },
            { RepresentationList.vrPlantingSingulation, UnitOfMeasureDimensionEnum.Proportion },
            { RepresentationList.vrPlantingSkips, UnitOfMeasureDimensionEnum.Proportion },
            { RepresentationList.vrPlantingSkipsCount, UnitOfMeasureDimensionEnum.Count },
            { RepresentationList.vrReportedFieldArea, UnitOfMeasureDimensionEnum.Area },
            { RepresentationList.vrRideQuality, UnitOfMeasureDimensionEnum.Proportion },
            { RepresentationList.vrRollAngle, UnitOfMeasureDimensionEnum.Angle },
            { RepresentationList.vrSectionWidth, UnitOfMeasureDimensionEnum.Distance },
            { RepresentationList.vrSeedRateMassActual, UnitOfMeasureDimensionEnum.MassPerArea },
            { RepresentationList.vrSeedRateMassTarget, UnitOfMeasureDimensionEnum.MassPerArea },
            { RepresentationList.vrSeedRateSeedsActual, UnitOfMeasureDimensionEnum.PlantsPerArea },
            { RepresentationList.vrSeedRateSeedsMeasured, UnitOfMeasureDimensionEnum.PlantsPerArea },
            { RepresentationList.vrSeedRateSeedsTarget, UnitOfMeasureDimensionEnum.PlantsPerArea },
            { RepresentationList.vrSeedSpacing, UnitOfMeasureDimensionEnum.Distance },
            { RepresentationList.vrSoilTemperature, UnitOfMeasureDimensionEnum.Temperature },
            { RepresentationList.vrSolutionRateLiquid, UnitOfMeasureDimensionEnum.VolumePerArea },
            { RepresentationList.vrSolutionRateMass, UnitOfMeasureDimensionEnum.MassPerArea },
            { RepresentationList.vrTurnout, UnitOfMeasureDimensionEnum.Proportion },
            { RepresentationList.vrVehicleSpeed, UnitOfMeasureDimensionEnum.Velocity },
            { RepresentationList.vrVerticalProfileGridSize, UnitOfMeasureDimensionEnum.Distance },
            { RepresentationList.vrWindSpeed, UnitOfMeasureDimensionEnum.Velocity },
            { RepresentationList.vrYieldCalibration, UnitOfMeasureDimensionEnum.Quantity },
            { RepresentationList.vrYieldMass, UnitOfMeasureDimensionEnum.MassPerArea },
            { RepresentationList.vrYieldVolume, UnitOfMeasureDimensionEnum.VolumePerArea },
            { RepresentationList.vrYieldWetMass, UnitOfMeasureDimensionEnum.MassPerArea },
            { RepresentationList.vrYieldWetMassFlow, UnitOfMeasureDimensionEnum.MassPerTime },
            { RepresentationList.vrYieldWetMassForage, UnitOfMeasureDimensionEnum.MassPerArea },
            { RepresentationList.vrYieldWetMassPerArea, UnitOfMeasureDimensionEnum.MassPerArea },
        };

        private static readonly Dictionary<RepresentationList, EnumerationMember[]> Members = new Dictionary<RepresentationList, EnumerationMember[]>
        {
            { RepresentationList.dtRecordingStatus, new[] { new EnumerationMember(5003, "On"), new EnumerationMember(5004, "Off") } },
            {
                RepresentationList.dtMachineClassification, new[]
                {
                    new EnumerationMember(6037, "Combine"), new EnumerationMember(6043, "Sprayer"), new EnumerationMember(6044, "Machine"),
                    new EnumerationMember(6045, "Tractor"), new EnumerationMember(6046, "Special")
                }
            },
        };

        // after the tables above, which it reads
        private static readonly RepresentationManager _instance = new RepresentationManager();

        private RepresentationManager()
        {
            var representations = new List<Representation>();
            foreach (RepresentationList tag in Enum.GetValues(typeof(RepresentationList)))
            {
                EnumerationMember[] members;
                if (Members.TryGetValue(tag, out members))
                    representations.Add(new EnumeratedRepresentation(tag.ToString(), (int)tag, members));
                else
                    representations.Add(new NumericRepresentation(tag.ToString(), (int)tag, Dimensions[tag]));
            }
            Representations = representations;
        }

        public static RepresentationManager Instance
        {
            get { return _instance; }
        }

        public IList<Representation> Representations { get; private set; }
    }

    /// <summary>The representations the callers name, as fields.</summary>
    public static class RepresentationInstanceList
    {
        public static readonly EnumeratedRepresentation dtRecordingStatus = Enumerated(RepresentationList.dtRecordingStatus);
        public static readonly NumericRepresentation vrAppRateVolumeActual = Numeric(RepresentationList.vrAppRateVolumeActual);
        public static readonly NumericRepresentation vrDistanceTraveled = Numeric(RepresentationList.vrDistanceTraveled);
        public static readonly NumericRepresentation vrDownForceApplied = Numeric(RepresentationList.vrDownForceApplied);
        public static readonly NumericRepresentation vrDownForceMargin = Numeric(RepresentationList.vrDownForceMargin);
        public static readonly NumericRepresentation vrElevation = Numeric(RepresentationList.vrElevation);
        public static readonly NumericRepresentation vrEquipmentLogFrequency = Numeric(RepresentationList.vrEquipmentLogFrequency);
        public static readonly NumericRepresentation vrEquipmentWidth = Numeric(RepresentationList.vrEquipmentWidth);
        public static readonly NumericRepresentation vrGroundContact = Numeric(RepresentationList.vrGroundContact);
        public static readonly NumericRepresentation vrHeading = Numeric(RepresentationList.vrHeading);
        public static readonly NumericRepresentation vrHorizontalProfileGridSize = Numeric(RepresentationList.vrHorizontalProfileGridSize);
        public static readonly NumericRepresentation vrLateralOffset = Numeric(RepresentationList.vrLateralOffset);
        public static readonly NumericRepresentation vrPlantingDoubles = Numeric(RepresentationList.vrPlantingDoubles);
        public static readonly NumericRepresentation vrPlantingSingulation = Numeric(RepresentationList.vrPlantingSingulation);
        public static readonly NumericRepresentation vrPlantingSkips = Numeric(RepresentationList.vrPlantingSkips);
        public static readonly NumericRepresentation vrProductIndex = Numeric(RepresentationList.vrProductIndex);
        public static readonly NumericRepresentation vrReportedFieldArea = Numeric(RepresentationList.vrReportedFieldArea);
        public static readonly NumericRepresentation vrRideQuality = Numeric(RepresentationList.vrRideQuality);
        public static readonly NumericRepresentation vrSeedRateMassActual = Numeric(RepresentationList.vrSeedRateMassActual);
        public static readonly NumericRepresentation vrSeedRateMassTarget = Numeric(RepresentationList.vrSeedRateMassTarget);
        public static readonly NumericRepresentation vrSeedRateSeedsActual = Numeric(RepresentationList.vrSeedRateSeedsActual);
        public static readonly NumericRepresentation vrSeedRateSeedsTarget = Numeric(RepresentationList.vrSeedRateSeedsTarget);
        public static readonly NumericRepresentation vrSoilTemperature = Numeric(RepresentationList.vrSoilTemperature);
        public static readonly NumericRepresentation vrVehicleSpeed = Numeric(RepresentationList.vrVehicleSpeed);
        public static readonly NumericRepresentation vrVerticalProfileGridSize = Numeric(RepresentationList.vrVerticalProfileGridSize);

        private static NumericRepresentation Numeric(RepresentationList tag)
        {
            return (NumericRepresentation)RepresentationManager.Instance.Representations.First(r => r.DomainTag == (int)tag);
        }

        private static EnumeratedRepresentation Enumerated(RepresentationList tag)
        {
            return (EnumeratedRepresentation)RepresentationManager.Instance.Representations.First(r => r.DomainTag == (int)tag);
        }
    }
}

namespace AgGateway.ADAPT.Representation.RepresentationSystem.ExtensionMethods
{
    public static class ExtensionMethods
    {
        /// <summary>The representation as the model carries it.</summary>
        public static ModelRepresentations.NumericRepresentation ToModelRepresentation(this NumericRepresentation representation)
        {
            return new ModelRepresentations.NumericRepresentation
            {
                Code = representation.DomainId,
                CodeSource = ModelRepresentations.RepresentationCodeSourceEnum.ADAPT,
                Description = representation.Description,
                Dimension = representation.Dimension,
                DecimalDigits = 2
            };
        }

        public static ModelRepresentations.EnumeratedRepresentation ToModelRepresentation(this EnumeratedRepresentation representation)
        {
            return new ModelRepresentations.EnumeratedRepresentation
            {
                Code = representation.DomainId,
                CodeSource = ModelRepresentations.RepresentationCodeSourceEnum.ADAPT,
                Description = representation.Description,
                EnumeratedMembers = representation.EnumerationMembers
                    .Select(m => new ModelRepresentations.EnumerationMember { Code = m.DomainTag, Value = m.Value }).ToList()
            };
        }
    }
}
