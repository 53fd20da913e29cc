namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Running count, minimum, maximum and weighted average of the values added.
    /// </summary>
    public class SensorStats
    {
        private double _weightedSum;

        public int Count { get; private set; }

        public double? Min { get; private set; }

        public double? Max { get; private set; }

        public double TotalWeight { get; private set; }

        /// <summary>
        /// Weighted by the weights given; 0 until a value with weight is added.
        /// </summary>
        public double Avg
        {
            get { return TotalWeight != 0 ? _weightedSum / TotalWeight : 0; }
        }

        public void AddValue(double value, double weight = 1)
        {
            Count++;
            Min = Min.HasValue && Min.Value < value ? Min : value;
            Max = Max.HasValue && Max.Value > value ? Max : value;
            _weightedSum += value * weight;
            TotalWeight += weight;
        }
    }
}
