namespace CyviTor
{
    /// <summary>
    /// The tractor as a field map header describes it.
    /// </summary>
    internal class TractorSetup
    {
        public string Make;
        public string Model;
        public Offset GpsOffset;
        public Offset HitchOffset;
    }
}
