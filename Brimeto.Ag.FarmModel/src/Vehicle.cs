/*
 * A keyed vehicle record carrying its type, model and manufacturer.
 */
using System;

namespace Brimeto.Ag.FarmModel
{
    public class Vehicle : BaseObject
    {
        public Vehicle(string key)
            : base(key)
        {
        }

        public VehicleType Type { get; set; }

        public string Model { get; set; }

        public string Manufacturer { get; set; }
    }
}
