/*
 * Holds one row's seed quality percentages, populations and flags. Singulation is derived from
 * them: skips 2.5 and doubles 1.0 give 96.5.
 */
namespace CyviTor
{
    internal class RowCalc
    {
        public double Skips;
        public double Doubles;
        public double Moderate;
        public double Severe;
        public double SRI;
        public double Singulation => 100 - (Skips + Doubles);
        public double Population;
        public double CommandedPopulation;
        public double CommandedPopulationB;
        public double NewSeeds;
        public bool Muted = false;
        public bool IgnoreRow = false;
        public bool NotPlanting = false;
    }
}
