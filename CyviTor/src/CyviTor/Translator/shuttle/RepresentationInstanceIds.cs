namespace CyviTor.Translator.shuttle
{
    /// <summary>
    /// Representation codes that the enumerators switch on.
    /// </summary>
    internal static class RepresentationInstanceIds
    {
        /// <summary>
        /// Each value must stay equal to the ADAPT code it is matched against. A constant can be
        /// renamed, but changing its string breaks the match.
        /// </summary>
        public const string vrEquipmentLogFrequency = "vrEquipmentLogFrequency";
        public const string vrEquipmentWidth = "vrEquipmentWidth";
        public const string vrDistanceTraveled = "vrDistanceTraveled";
        public const string vrHeading = "vrHeading";
        public const string vrVehicleSpeed = "vrVehicleSpeed";
        public const string vrElevation = "vrElevation";
        public const string vrDeltaArea = "vrDeltaArea";
        public const string vrAppRateVolumeActual = "vrAppRateVolumeActual";
        public const string vrAppRateMassActual = "vrAppRateMassActual";
        public const string vrAppRateVolumeTarget = "vrAppRateVolumeTarget";
        public const string vrAppRateMassTarget = "vrAppRateMassTarget";
        public const string dtRecordingStatus = "dtRecordingStatus";
    }
}
