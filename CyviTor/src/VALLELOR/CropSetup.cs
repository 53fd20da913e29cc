namespace VALLELOR
{
    /// <summary>
    /// A crop's standard moisture (%) and test weight (lb per bushel).
    /// </summary>
    internal class CropSetup
    {
        public string name;
        public double standard_moisture;
        public double lb_per_bushel;

        public CropSetup(string name, double standardMoisture, double lbPerBushel, string unit)
        {
            this.name = name;
            this.standard_moisture = standardMoisture;
            this.lb_per_bushel = lbPerBushel;
        }
    }
}
