/*
 * Translates the string codes carried by ADAPT representations into Sensor objects, and back
 * again. The only state is one static dictionary, filled once when the class is first used and not
 * changed by any code here; every method reads it. The two forward lookups match a code exactly,
 * whether it comes from a Representation or is passed as a string, and they return null on a miss.
 * The reverse lookup scans the stored sensors for a SensorType and an optional unit. GetDomainId
 * builds on it to return the matching entry's Key, or an empty string.
 */
namespace Brimeto.Ag.FarmModel.ADAPT
{
    using AgGateway.ADAPT.ApplicationDataModel.Representations;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The dictionary is built by the type initializer, no later than the first lookup. An
    /// exception thrown while it is built, such as one for a duplicate key, reaches the caller
    /// wrapped in a TypeInitializationException, and every later use of the class throws that same
    /// exception. Callers share the Sensor instances held in the table, because lookups return the
    /// stored objects themselves.
    /// </summary>
    internal static class SensorLookup
    {
        #region Data

        /// <summary>
        /// Keys must match the representation code exactly, because dictionary lookup is
        /// case-sensitive. Each key repeats the first argument to CreateSensor so that a sensor's
        /// Key can be used to find the same entry again. Several codes share a SensorType: five
        /// codes map to RootSensor, "engaged" and "dtRecordingStatus" both map to Engaged, and
        /// "fuelUsage" and "vrFuelRatePerHour" both map to FuelUsage. For such types the reverse
        /// lookup by type returns whichever entry enumeration reaches first. For that reason the
        /// unit argument is the only thing that tells the RootSensor rate entries apart, for
        /// example Units.KilogramsPerSquareMeter versus Units.MilliliterPerSquareMeter. Adding a
        /// duplicate key throws when the class is first used, which makes every lookup in this
        /// class fail.
        /// </summary>
        private static readonly IDictionary<string, Sensor> _lookup = new Dictionary<string, Sensor>()
        {
            {"vrYieldMass", Sensor.CreateSensor("vrYieldMass", SensorType.YieldMass, null)},
            {"softwareEmergencyStopCode", Sensor.CreateSensor("softwareEmergencyStopCode", SensorType.Error, null)},

            {"vrFanSpeedActual",Sensor.CreateSensor("vrFanSpeedActual",  SensorType.FanSpeed, null)},
            {"vrEngineCoolantTemperature",Sensor.CreateSensor("vrEngineCoolantTemperature",  SensorType.EngineCoolantTemperature, null)},
            {"actualWidth",Sensor.CreateSensor("actualWidth",  SensorType.Width, null)},
            {"vrDistanceTraveled",Sensor.CreateSensor("vrDistanceTraveled",  SensorType.Distance, null)},
            {"vrHeading",Sensor.CreateSensor("vrHeading",  SensorType.Heading, null)},
            {"vrElevation",Sensor.CreateSensor("vrElevation",  SensorType.Elevation, null)},
            {"vrVehicleSpeed",Sensor.CreateSensor("vrVehicleSpeed",  SensorType.Speed, null)},

            {"vrPlantingSingulation",Sensor.CreateSensor("vrPlantingSingulation",  SensorType.Singulation, null)},
            {"vrDeltaTime",Sensor.CreateSensor("vrDeltaTime",  SensorType.Time, null)},
            {"vrPlantingSkipsCount",Sensor.CreateSensor("vrPlantingSkipsCount",  SensorType.PlantingSkips, null)},
            {"vrPlantingDoublesCount",Sensor.CreateSensor("vrPlantingDoublesCount"  , SensorType.PlantingDoubles, null)},

            {"vrHarvestMoisture",Sensor.CreateSensor("vrHarvestMoisture",  SensorType.Moisture, null)},
            {"appliedRate",Sensor.CreateSensor("appliedRate", SensorType.RootSensor, null)},
            {"vrAppRateVolumeActual",Sensor.CreateSensor("vrAppRateVolumeActual", SensorType.RootSensor, Units.MilliliterPerSquareMeter, "Liquid Rate")},
            {"vrSolutionRateLiquid",Sensor.CreateSensor("vrSolutionRateLiquid", SensorType.RootSensor, Units.MilliliterPerSquareMeter, "Liquid Rate")},
            {"anhydrousRate",Sensor.CreateSensor("anhydrousRate", SensorType.RootSensor, Units.SolutionVolume, "Anhydrous Rate")},
            {"vrSeedRateMassActual",Sensor.CreateSensor("vrSeedRateMassActual", SensorType.RootSensor, Units.KilogramsPerSquareMeter, "Granular Seed Rate")},
            {"vrAppRateMassActual",Sensor.CreateSensor("vrAppRateMassActual", SensorType.RootSensor, Units.KilogramsPerSquareMeter, "Solid Rate")},

            {"vrSeedRateSeedsActual",Sensor.CreateSensor("vrSeedRateSeedsActual"  ,SensorType.SeedRate, null)},

            {"vrTotalAreaCovered",Sensor.CreateSensor("vrTotalAreaCovered"  , SensorType.Area, null)},
            {"vrTotalQuantityAppliedMass",Sensor.CreateSensor("vrTotalQuantityAppliedMass"  , SensorType.TotalAppliedMass, null)},
            {"vrYieldWetMassPerArea",Sensor.CreateSensor("vrYieldWetMassPerArea", SensorType.MassPerArea, null)},
            {"vrDownForceMargin",Sensor.CreateSensor("vrDownForceMargin", SensorType.DownForceMargin, null)},
            {"vrDownForceApplied", Sensor.CreateSensor("vrDownForceApplied", SensorType.DownForceApplied, null)},
            {"vrGroundContact",Sensor.CreateSensor("vrGroundContact",  SensorType.GroundContact, null)},
            {"vrTurnout",Sensor.CreateSensor("vrTurnout",  SensorType.Proportion, null)},

            {"vrEngineLoadCurrentSpeed",Sensor.CreateSensor("vrEngineLoadCurrentSpeed",  SensorType.EngineLoad, null)},
            {"vrFuelTotal",Sensor.CreateSensor("vrFuelTotal",  SensorType.FuelTotal, null)},
            {"vrEngineOilPressure",Sensor.CreateSensor("vrEngineOilPressure", SensorType.EngineOilPressure, null)},
            {"vrBatteryVoltage",Sensor.CreateSensor("vrBatteryVoltage",  SensorType.Electrical, null)},
            {"vrHydraulicOilTemperature",Sensor.CreateSensor("vrHydraulicOilTemperature",  SensorType.HydraulicOilTemperature, null)},

            {"vrFuelProductivity",Sensor.CreateSensor("vrFuelProductivity",  SensorType.VolumePerArea, null)},
            {"vrAreaProductivity",Sensor.CreateSensor("vrAreaProductivity",  SensorType.AreaPerTime, null)},
            {"vrYieldWetMassFlow",Sensor.CreateSensor("vrYieldWetMassFlow",  SensorType.MassPerTime, null)},
            {"vrYieldCalibration",Sensor.CreateSensor("vrYieldCalibration",  SensorType.YieldCalibration, null)},
            {"vrPitchAngle",Sensor.CreateSensor("vrPitchAngle",  SensorType.PitchAngle, null)},
            {"vrRollAngle",Sensor.CreateSensor("vrRollAngle",  SensorType.RollAngle, null)},

            {"vrBaleTotal",Sensor.CreateSensor("vrBaleTotal", SensorType.BaleTotal, Units.Count)},
            {"vrWindSpeed",Sensor.CreateSensor("vrWindSpeed", SensorType.WindSpeed, null)},

            {"vrSeedSpacing",Sensor.CreateSensor("vrSeedSpacing", SensorType.SeedSpacing, null)},
            {"vrActualSeedSpacingCV",Sensor.CreateSensor("vrActualSeedSpacingCV", SensorType.SeedSpacingCV, null)},
            {"vrSeedRateSeedsTarget", Sensor.CreateSensor("vrSeedRateSeedsTarget", SensorType.TargetSeedRate, null)},
            {"population",Sensor.CreateSensor("population", SensorType.Population, null)},
            {"NDVI",Sensor.CreateSensor("NDVI", SensorType.Ndvi, null)},

            {"XTE",Sensor.CreateSensor("XTE", SensorType.CrossTrackError, null)},
            {"gpsQuality",Sensor.CreateSensor("gpsQuality", SensorType.GpsQuality, null)},
            {"oilPressure",Sensor.CreateSensor("oilPressure", SensorType.OilPressure, null)},
            {"waterTemperature", Sensor.CreateSensor("waterTemperature", SensorType.WaterTemperature, null)},
            {"transmissionTemperature",Sensor.CreateSensor("transmissionTemperature", SensorType.TransmissionTemperature, null)},
            {"wheelSlip",Sensor.CreateSensor("wheelSlip", SensorType.WheelSlip, null)},
            {"fuelUsage",Sensor.CreateSensor("fuelUsage", SensorType.FuelUsage, null)},
            {"wheelSpeed",Sensor.CreateSensor("wheelSpeed", SensorType.WheelSpeed, null)},
            {"HDOP",Sensor.CreateSensor("HDOP", SensorType.Hdop, null)},
            {"PDOP",Sensor.CreateSensor("PDOP", SensorType.Pdop, null)},
            {"VDOP",Sensor.CreateSensor("VDOP", SensorType.Vdop, null)},
            {"positionQuality",Sensor.CreateSensor("positionQuality", SensorType.GpsFix, null)},

            {"rowUnitRide",Sensor.CreateSensor("rowUnitRide", SensorType.RowUnitRide, null)},
            {"cottonFlow",Sensor.CreateSensor("cottonFlow", SensorType.CottonFlow, null)},
            {"enginePower",Sensor.CreateSensor("enginePower", SensorType.EnginePower, null)},

            {"PTOLoad",Sensor.CreateSensor("PTOLoad", SensorType.PtoLoad, null)},
            {"transmissionLoad", Sensor.CreateSensor("transmissionLoad", SensorType.TransmissionLoad, null)},
            {"baseCutterPressure", Sensor.CreateSensor("baseCutterPressure", SensorType.BaseCutterPressure, null)},
            {"baseCutterMode", Sensor.CreateSensor("baseCutterMode", SensorType.BaseCutterMode, null)},
            {"conveyorRPMs", Sensor.CreateSensor("conveyorRPMs", SensorType.ConveyorRpm, null)},
            {"coolantLevelLow", Sensor.CreateSensor("coolantLevelLow", SensorType.CoolantLevelLow, null)},
            {"coolantTemperatureOOR", Sensor.CreateSensor("coolantTemperatureOOR", SensorType.CoolantTemperatureOutOfRange, null)},
            {"engineOilLevelLow", Sensor.CreateSensor("engineOilLevelLow", SensorType.EngineOilLevelLow, null)},
            {"engineOilPressureOOR", Sensor.CreateSensor("engineOilPressureOOR", SensorType.EngineOilPressureOutOfRange, null)},
            {"engineRPMs", Sensor.CreateSensor("engineRPMs", SensorType.EngineRpm, null)},
            {"hydraulicOilLevelLow", Sensor.CreateSensor("hydraulicOilLevelLow", SensorType.HydraulicOilLevelLow, null)},
            {"hydraulicOilTemperatureOOR", Sensor.CreateSensor("hydraulicOilTemperatureOOR", SensorType.HydraulicOilTemperatureOutOfRange, null)},
            {"chopperHydraulicPressure", Sensor.CreateSensor("chopperHydraulicPressure", SensorType.ChopperHydraulicPressure, null)},
            {"inWork", Sensor.CreateSensor("inWork", SensorType.InWork, null)},
            {"powerSetting", Sensor.CreateSensor("powerSetting", SensorType.PowerSetting, null)},
            {"airFilterStatusOK", Sensor.CreateSensor("airFilterStatusOK", SensorType.AirFilterStatus, null)},
            {"concaveSetting", Sensor.CreateSensor("concaveSetting", SensorType.ConcaveSetting, null)},
            {"elevatorStatus", Sensor.CreateSensor("elevatorStatus", SensorType.ElevatorStatus, null)},
            {"fuelFilterStatusOK", Sensor.CreateSensor("fuelFilterStatusOK", SensorType.FuelFilterStatus, null)},
            {"oilFilterStatusOK", Sensor.CreateSensor("oilFilterStatusOK", SensorType.OilFilterStatus, null)},
            {"sieve1Setting", Sensor.CreateSensor("sieve1Setting", SensorType.Sieve1Setting, null)},
            {"sieve2Setting", Sensor.CreateSensor("sieve2Setting", SensorType.Sieve2Setting, null)},
            {"unloadAugerStatus", Sensor.CreateSensor("unloadAugerStatus", SensorType.UnloadAugerStatus, null)},
            {"idleReason", Sensor.CreateSensor("idleReason", SensorType.IdleReason, null)},
            {"idleDuration", Sensor.CreateSensor("idleDuration", SensorType.IdleDuration, null)},

            {"engaged", Sensor.CreateSensor("engaged", SensorType.Engaged, null)},
            {"dtRecordingStatus", Sensor.CreateSensor("dtRecordingStatus", SensorType.Engaged, null)},

            {"displayYield", Sensor.CreateSensor("displayYield", SensorType.DisplayYield, null)},
            {"displayCapacity", Sensor.CreateSensor("displayCapacity", SensorType.DisplayCapacity, null)},
            {"tachometerHours", Sensor.CreateSensor("tachometerHours", SensorType.TachometerHours, null)},
            {"concaveClearance", Sensor.CreateSensor("concaveClearance", SensorType.ConcaveClearance, null)},
            {"cylinderSpeed", Sensor.CreateSensor("cylinderSpeed", SensorType.CylinderSpeed, null)},
            {"grainBinAvgMoisture", Sensor.CreateSensor("grainBinAvgMoisture", SensorType.GrainBinAverageMoisture, null)},
            {"seperatorHours", Sensor.CreateSensor("seperatorHours", SensorType.SeparatorHours, null)},
            {"grainFlowVolume", Sensor.CreateSensor("grainFlowVolume", SensorType.GrainFlowVolume, null)},
            {"elevatorSpeed", Sensor.CreateSensor("elevatorSpeed", SensorType.ElevatorSpeed, null)},
            {"dryMatter", Sensor.CreateSensor("dryMatter", SensorType.DryMatter, null)},
            {"baleCapacity", Sensor.CreateSensor("baleCapacity", SensorType.BaleCapacity, null)},

            {"baleSliceThickness", Sensor.CreateSensor("baleSliceThickness", SensorType.BaleSliceThickness, null)},
            {"baleNumberKnivesUsed", Sensor.CreateSensor("baleNumberKnivesUsed", SensorType.BaleKnivesUsed, null)},
            {"baleCutLength", Sensor.CreateSensor("baleCutLength", SensorType.BaleCutLength, null)},
            {"baleTagCycle", Sensor.CreateSensor("baleTagCycle", SensorType.BaleTagCycle, null)},
            {"baleSliceMoisture", Sensor.CreateSensor("baleSliceMoisture", SensorType.BaleSliceMoisture, null)},
            {"baleAvgWorkRate", Sensor.CreateSensor("baleAvgWorkRate", SensorType.BaleAverageWorkRate, null)},
            {"baleSlicePressure", Sensor.CreateSensor("baleSlicePressure", SensorType.BaleSlicePressure, null)},
            {"baleSlices", Sensor.CreateSensor("baleSlices", SensorType.BaleSlices, null)},
            {"baleWeight", Sensor.CreateSensor("baleWeight", SensorType.BaleWeight, null)},
            {"baleLength", Sensor.CreateSensor("baleLength", SensorType.BaleLength, null)},
            {"baleDryWeight", Sensor.CreateSensor("baleDryWeight", SensorType.BaleDryWeight, null)},
            {"baleMoisture", Sensor.CreateSensor("baleMoisture", SensorType.BaleMoisture, null)},
            {"baleDensity", Sensor.CreateSensor("baleDensity", SensorType.BaleDensity, null)},
            {"baleActualLength", Sensor.CreateSensor("baleActualLength", SensorType.BaleActualLength, null)},
            {"baleTargetLength", Sensor.CreateSensor("baleTargetLength", SensorType.BaleTargetLength, null)},
            {"baleTargetApplicationRate", Sensor.CreateSensor("baleTargetApplicationRate", SensorType.BaleTargetApplicationRate, null)},
            {"baleAcutalApplicationRate", Sensor.CreateSensor("baleAcutalApplicationRate", SensorType.BaleActualApplicationRate, null)},
            {"chafferClearance", Sensor.CreateSensor("chafferClearance", SensorType.ChafferClearance, null)},
            {"sieveClearance", Sensor.CreateSensor("sieveClearance", SensorType.SieveClearance, null)},
            {"guidance", Sensor.CreateSensor("guidance", SensorType.Guidance, null)},
            {"apparentWindSpeed", Sensor.CreateSensor("apparentWindSpeed", SensorType.ApparentWindSpeed, null)},
            {"transportEventType", Sensor.CreateSensor("transportEventType", SensorType.TransportEventType, null)},
            {"headerOffset", Sensor.CreateSensor("headerOffset", SensorType.HeaderOffset, null)},
            {"bulkFlow", Sensor.CreateSensor("bulkFlow", SensorType.BulkFlow, null)},
            {"specificConsumption", Sensor.CreateSensor("specificConsumption", SensorType.SpecificConsumption, null)},
            {"netAppliedForce", Sensor.CreateSensor("netAppliedForce", SensorType.NetAppliedForce, null)},
            {"vrFuelRatePerHour", Sensor.CreateSensor("vrFuelRatePerHour", SensorType.FuelUsage, null)},

            {"unknown" ,Sensor.CreateSensor("unknown" ,SensorType.Unknown)},
        };

        #endregion

        /// <summary>
        /// Only the representation's Code takes part in the match; its other members are ignored. A
        /// representation whose Code is "vrHeading" yields the Heading entry, and one whose Code is
        /// "VrHeading" yields null, because the match is case-sensitive.
        /// </summary>
        public static Sensor GetSensor(Representation representation)
        {
            // A null representation throws NullReferenceException here. A null Code is passed on
            // to the string overload, where the dictionary throws ArgumentNullException.
            return GetSensor(representation.Code);
        }

        /// <summary>
        /// A code that is absent from the table returns null, which is not the same as the
        /// "unknown" entry. Only the literal code "unknown" reaches the sensor with
        /// SensorType.Unknown, so callers that want that entry for unmatched codes have to ask for
        /// it by that code.
        /// </summary>
        public static Sensor GetSensor(string domainId)
        {
            Sensor sensor;
            // TryGetValue does a single hash lookup and reports a miss through its return value,
            // whereas the indexer would throw KeyNotFoundException. For example, "vrElevation"
            // sets sensor to the Elevation entry and returns true, while "elevation" returns false
            // and leaves sensor null.
            if (_lookup.TryGetValue(domainId, out sensor))
            {
                // The object returned is the one stored in the table, so every call with the same
                // code yields the same instance.
                return sensor;
            }

            // A miss yields null instead of throwing, so callers must check the result before they
            // use it.
            return null;
        }

        /// <summary>
        /// Reverse lookup that returns the first sensor with the given type. When units is null,
        /// any unit matches. For RootSensor with Units.MilliliterPerSquareMeter, both
        /// "vrAppRateVolumeActual" and "vrSolutionRateLiquid" qualify, and the result depends on
        /// dictionary enumeration order, which is not guaranteed. The method returns null when
        /// nothing matches.
        /// </summary>
        public static Sensor GetSensor(SensorType sensorType, Units? units = null)
        {
            // Each call scans all the values in dictionary enumeration order, and nothing is
            // cached. An entry is skipped when it is null, when its type differs, or when units is
            // given and the entry's Units does not equal it. For example, (SensorType.BaleTotal,
            // Units.Count) finds "vrBaleTotal", and (SensorType.RootSensor, Units.SolutionVolume)
            // can only find "anhydrousRate". (SensorType.RootSensor,
            // Units.KilogramsPerSquareMeter) matches both "vrSeedRateMassActual" and
            // "vrAppRateMassActual", so that unit does not settle which one comes back either.
            return _lookup.Values.FirstOrDefault(s => s != null && s.SensorType == sensorType && (!units.HasValue || s.Units == units));
        }

        /// <summary>
        /// As an extension method it lets a SensorType be turned into a code directly, as in
        /// SensorType.Heading.GetDomainId(). It returns the Key of whichever entry the reverse
        /// lookup finds. For types that several codes share, going from a code to its type and back
        /// can therefore give another entry's Key. A sensor found by "dtRecordingStatus" has type
        /// Engaged, and Engaged.GetDomainId() may return the Key of the "engaged" entry instead.
        /// </summary>
        public static string GetDomainId(this SensorType sensorType, Units? units = null)
        {
            // A null result from the lookup and a null Key both become string.Empty, so callers
            // always receive a non-null string. Callers cannot tell a type that no entry carries,
            // or a unit that no entry of that type has, from an entry whose Key is empty.
            return GetSensor(sensorType, units)?.Key ?? string.Empty;
        }

    }
}
