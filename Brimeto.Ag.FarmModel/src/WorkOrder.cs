/*
 * Groups a work order's name, field, RxMap, time window, responsible operator and its product,
 * operator, vehicle and implement uses. The four lists are created by the constructor, and only
 * their contents can change.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public class WorkOrder
    {
        private TimeSpan? _duration;

        public WorkOrder()
        {
            this.Products = new List<ProductUse>();
            this.Operators = new List<OperatorUse>();
            this.Vehicles = new List<VehicleUse>();
            this.Implements = new List<ImplementUse>();
        }

        public string Name { get; set; }

        public Field Field { get; set; }

        public RxMap RxMap { get; set; }

        public DateTime StartUtc { get; set; }

        public DateTime EndUtc { get; set; }

        public TimeSpan Duration
        {
            // Returns the explicitly set duration if there is one, otherwise EndUtc − StartUtc.
            // For example, 08:00 to 10:30 gives 2.5 hours until a duration is assigned.
            get { return this._duration ?? this.EndUtc - this.StartUtc; }
            set { this._duration = value; }
        }

        public Operator ResponsibleOperator { get; set; }

        public IList<ProductUse> Products { get; }

        public IList<OperatorUse> Operators { get; }

        public IList<VehicleUse> Vehicles { get; }

        public IList<ImplementUse> Implements { get; }
    }
}
