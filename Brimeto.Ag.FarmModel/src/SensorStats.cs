namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Running count and weighted average of the values added.
    /// </summary>
    public class SensorStats
    {
        private double _weightedSum;
        private double _totalWeight;

        public int Count { get; private set; }

        /// <summary>
        /// Weighted by the weights given; 0 until a value with weight is added.
        /// </summary>
        public double Avg
        {
            get { return _totalWeight != 0 ? _weightedSum / _totalWeight : 0; }
        }

        public void AddValue(double value, double weight = 1)
        {
            Count++;
            _weightedSum += value * weight;
            _totalWeight += weight;
        }
    }
}
