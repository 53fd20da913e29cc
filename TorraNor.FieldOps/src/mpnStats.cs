namespace TorraNor.FieldOps
{
    /// <summary>Running sum and weighted average of one sensor's readings.</summary>
    public class mpnStats
    {
        private double _weightedSum;

        public double Sum { get; private set; }
        public double Weight { get; private set; }

        /// <summary>NaN until a reading with a positive weight is added.</summary>
        public double WeightedAverage
        {
            get { return Weight > 0 ? _weightedSum / Weight : double.NaN; }
        }

        public void Increment(double value, double weight)
        {
            Sum += value;
            Weight += weight;
            _weightedSum += value * weight;
        }
    }
}
