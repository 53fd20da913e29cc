using System;
using System.Collections.Generic;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.Extensions;
using RallaRia.Representation.RepresentationSystem;
using RallaRia.Representation.UnitSystem;
using RcdNumbers = RallaRia.RepresentationSystem;
using RcdUnits = RallaRia.UnitSystem;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.Converters
{
    /// <summary>
    /// Numbers between the card model and the framework: the representation by its tag, the unit
    /// by its code. A framework number is given in the unit the setup's unit system prefers when it
    /// converts to it.
    /// </summary>
    public static class NumberConverter
    {
        /// <summary>
        /// Maps a metric code to an imperial code. The table is read forwards for Imperial and
        /// USCustomary and backwards for Metric, so "ha" gives "ac" and "ac" gives "ha".
        /// </summary>
        private static readonly Dictionary<string, string> ImperialUnits = new Dictionary<string, string>
        {
            { "ha", "ac" }, { "m", "ft" }, { "l", "gal" }, { "kg", "lb" }, { "km1hr-1", "mi1hr-1" }, { "kg1ha-1", "lb1ac-1" }
        };

        public static VariableNumber Convert(RcdNumbers.VariableNumber number, RallaRia.Representation.UnitSystem.UnitSystem? unitSystem)
        {
            if (number == null)
                return null;

            Representation.RepresentationSystem.Representation representation;
            // An unknown tag gets a new representation built from it, so tag 5 gives code "vr5".
            if (!RepresentationManager.Instance.Representations.TryGetValue(number.RepresentationTag, out representation))
                representation = new VariableRepresentation(number.RepresentationTag, "vr" + number.RepresentationTag, "Card representation " + number.RepresentationTag);
            var code = number.SourceUnitOfMeasure?.Code;
            UnitOfMeasure unitOfMeasure;
            // A missing or unknown unit code gives a scalar unit named by that code, even when the
            // code is null.
            if (code == null || !UnitSystemManager.Instance.UnitOfMeasures.TryGetValue(code, out unitOfMeasure))
                unitOfMeasure = new ScalarUnitOfMeasure(code, code, 1);

            var result = new VariableNumber(representation, unitOfMeasure, number.SourceValue);
            // The source unit and value stay as read. A target is set only when a preferred unit
            // exists and the source unit can convert to it.
            var target = PreferredUnit(unitOfMeasure, unitSystem);
            if (target != null && unitOfMeasure.CanConvert(target))
                result.SetTarget(target);
            return result;
        }

        /// <summary>A framework number as the card writes it (its value in its unit, by the representation's tag).</summary>
        public static RcdNumbers.VariableNumber ToRcd(VariableNumber number)
        {
            return number == null ? null : new RcdNumbers.VariableNumber((int)number.Representation.DomainTag, ToRcdBaseNumber(number));
        }

        public static RcdNumbers.BaseNumber ToRcdBaseNumber(VariableNumber number)
        {
            return number == null ? null : new RcdNumbers.BaseNumber(number.Value, RcdUnits.UnitSystemManager.Instance.UnitOfMeasures[number.UnitOfMeasure.Code]);
        }

        private static UnitOfMeasure PreferredUnit(UnitOfMeasure unitOfMeasure, RallaRia.Representation.UnitSystem.UnitSystem? unitSystem)
        {
            string code = null;
            // Any other unit system, or null, gives no preferred unit and so no target.
            if (unitSystem == RallaRia.Representation.UnitSystem.UnitSystem.Imperial || unitSystem == RallaRia.Representation.UnitSystem.UnitSystem.USCustomary)
                ImperialUnits.TryGetValue(unitOfMeasure.Code, out code);
            else if (unitSystem == RallaRia.Representation.UnitSystem.UnitSystem.Metric)
                foreach (var pair in ImperialUnits)
                    if (pair.Value == unitOfMeasure.Code)
                        code = pair.Key;

            UnitOfMeasure target;
            return code != null && UnitSystemManager.Instance.UnitOfMeasures.TryGetValue(code, out target) ? target : null;
        }
    }

    public static class JobStatusConverter
    {
        /// <summary>
        /// The status is matched by name, so Enum.Parse throws if the framework enum lacks the card
        /// status name.
        /// </summary>
        public static ObjectModel.Setup.JobStatus Convert(EIC.Models.RCD.Enums.JobStatus status)
        {
            return (ObjectModel.Setup.JobStatus)Enum.Parse(typeof(ObjectModel.Setup.JobStatus), status.ToString());
        }
    }
}
