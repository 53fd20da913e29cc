namespace VALLELOR
{
    /// <summary>
    /// A crop's standard moisture (%) and test weight (lb per bushel) with the unit its yield is
    /// given in.
    /// </summary>
    internal class CropSetup
    {
        public string name;
        public double standard_moisture;
        public double lb_per_bushel;
        public string unit;

        public CropSetup(string name, double standardMoisture, double lbPerBushel, string unit)
        {
            this.name = name;
            this.standard_moisture = standardMoisture;
            this.lb_per_bushel = lbPerBushel;
            this.unit = unit;
        }
    }
}
