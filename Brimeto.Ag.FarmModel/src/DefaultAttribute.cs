/*
 * Two internal attributes that attach a default name and a default Units value to a member; each
 * sets its value once in the constructor and exposes it read-only.
 */
using System;

namespace Brimeto.Ag.FarmModel
{
    internal class DefaultNameAttribute : Attribute
    {
        internal DefaultNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    internal class DefaultUnitsAttribute : Attribute
    {
        internal DefaultUnitsAttribute(Units units)
        {
            Units = units;
        }

        public Units Units { get; private set; }
    }
}
