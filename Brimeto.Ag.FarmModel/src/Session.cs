using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// One period of work within a task, holding its data sets and the resources used.
    /// </summary>
    public class Session : BaseObject
    {
        private TimeSpan? _duration;

        public Session(string key) : base(key)
        {
        }

        public DateTime StartUTC { get; set; }

        public DateTime EndUTC { get; set; }

        public TimeSpan Duration
        {
            // Follows the start and end times until a value is set.
            get { return _duration ?? EndUTC - StartUTC; }
            set { _duration = value; }
        }

        public List<DataSet> DataSets { get; } = new List<DataSet>();

        public List<ProductUse> Products { get; } = new List<ProductUse>();

        public List<VehicleUse> Vehicles { get; } = new List<VehicleUse>();

        public List<ImplementUse> Implements { get; } = new List<ImplementUse>();

        public List<OperatorUse> Operators { get; } = new List<OperatorUse>();

        public List<Marker> Markers { get; } = new List<Marker>();

        public ValueTotals AreaHectares { get; } = new ValueTotals();

        public Conditions Conditions { get; set; } = new Conditions();
    }
}
