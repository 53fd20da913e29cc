/*
 * Derives harvest quantities for samples and sums them into totals. CreateHarvestValues pulls raw
 * readings out of a sample by sensor type. CalculateValues fills in missing values from those
 * present and converts wet values to a dry basis through DryHarvestValue. SessionTotals adds each
 * sample's results into a shared HarvestStats. The CalculateTotals overloads start one empty
 * HarvestStats and feed it one session, or every session of a task; a derived value stays null
 * when the inputs it needs are missing.
 */
using System.Linq;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Running totals over samples; each total stays null until some sample supplies that quantity,
    /// so null means no data rather than zero.
    /// </summary>
    public class HarvestStats
    {
        public double? Area { get; set; }
        public double? WetMass { get; set; }
        public double? DryMass { get; set; }
        public double? AverageMoisture 
        {
            get
            {
                // Moisture holds the sum of moisture times wet mass, so this divides it back by
                // the total wet mass: 10 kg at 20% and 30 kg at 10% give (200 + 300) / 40 = 12.5.
                // The result is null when either part is missing or the wet mass is zero.
                return (Moisture.HasValue && WetMass.HasValue && (WetMass.Value != 0.0))
                    ? Moisture/WetMass
                    : (double?)null;
            }
        }

        /// <summary>
        /// Internal accumulator of moisture multiplied by wet mass, filled only by SessionTotals
        /// and read through AverageMoisture.
        /// </summary>
        internal double? Moisture { get; set; }
    }

    public static class HarvestUtilities
    {
        /// <summary>
        /// Scales a wet quantity to the amount it would be at dryMoisture percent, holding the dry
        /// matter constant: 1000 at 20% moisture, with a 15% standard, gives 1000 * 80 / 85 ≈
        /// 941.18.
        /// </summary>
        public static double DryHarvestValue(double wetValue, double actualMoisture, double dryMoisture)
        {
            // Any unusable input returns the wet value unchanged rather than failing.
            if (double.IsInfinity(wetValue) || double.IsNaN(wetValue))
            {
                return wetValue;
            }

            // Actual moisture is a percentage and may be anywhere from 0 to 100 inclusive.
            if (double.IsInfinity(actualMoisture) || double.IsNaN(actualMoisture) || actualMoisture < 0.0 || actualMoisture > 100.0)
            {
                return wetValue;
            }

            // The standard must stay below 100, because 100 - dryMoisture is the divisor.
            if (double.IsInfinity(dryMoisture) || double.IsNaN(dryMoisture) || dryMoisture < 0.0 || dryMoisture >= 100.0)
            {
                return wetValue;
            }

            // Grain already at or below the standard is not scaled up, so the result never exceeds
            // the wet value.
            if (actualMoisture <= dryMoisture)
            {
                return wetValue;
            }
            else
            {
                return (wetValue * (100.0 - actualMoisture) / (100.0 - dryMoisture));
            }
        }

        /// <summary>
        /// Calculates the harvest values of a sample, deriving the missing ones from those that are present.
        /// </summary>
        static public HarvestValues CalculateValues(Sample sample, double dryMoisture)
        {
            // Values read directly from sensors take priority; each step below fills a field only
            // while it is still null, and later steps use values derived earlier.
            HarvestValues values = CreateHarvestValues(sample);

            // distance = area / width
            // distance = speed * duration
            if (values.Distance == null)
            {
                // Distance comes first because width, area and speed all depend on it; area /
                // width is preferred over speed * duration, so an area of 30 and a width of 10
                // give a distance of 3.
                if (values.Area != null && values.Width != null && values.Width != 0.0)
                {
                    values.Distance = values.Area / values.Width;
                }
                else if (values.Speed != null && values.Duration != null)
                {
                    values.Distance = values.Speed * values.Duration;
                }
            }

            // width = area / distance
            if (values.Width == null && values.Area != null && values.Distance != null && values.Distance != 0.0)
            {
                values.Width = values.Area / values.Distance;
            }

            // area = width * distance
            if (values.Area == null && values.Width != null && values.Distance != null)
            {
                values.Area = values.Width * values.Distance;
            }

            // speed = distance / duration
            if (values.Speed == null && values.Distance != null && values.Duration != null && values.Duration != 0.0)
            {
                // A zero duration is skipped to avoid dividing by zero, leaving Speed null.
                values.Speed = values.Distance / values.Duration;
            }

            // flow = wet_mass / duration
            // wet_mass = flow * duration
            if (values.Flow == null && values.WetMass != null && values.Duration != null && values.Duration != 0.0)
            {
                // Only one direction is taken: a missing flow comes from wet mass, otherwise a
                // missing wet mass comes from flow, and that derived wet mass then feeds the yield
                // and dry-mass steps below.
                values.Flow = values.WetMass / values.Duration;
            }
            else if (values.WetMass == null && values.Flow != null && values.Duration != null)
            {
                values.WetMass = values.Flow * values.Duration;
            }

            // wet_mass_yield = wet_mass / area
            if (values.WetMassYield == null && values.WetMass != null && values.Area != null && values.Area != 0.0)
            {
                // Needs a nonzero area, which may itself have been derived from width * distance
                // above.
                values.WetMassYield = values.WetMass / values.Area;
            }

            // dry_mass = wet_mass * (1 - wet_mass_moisture)
            if (values.Moisture != null)
            {
                // Without a moisture reading neither dry value is produced; CreateHarvestValues
                // never sets DryMass or DryMassYield, so here is the only place they can get a
                // value.
                if (values.DryMass == null && values.WetMass != null)
                {
                    values.DryMass = DryHarvestValue(values.WetMass.Value, values.Moisture.Value, dryMoisture);
                }

                // dry_yield = wet_yield * (1 - moisture)
                if (values.DryMassYield == null && values.WetMassYield != null)
                {
                    values.DryMassYield = DryHarvestValue(values.WetMassYield.Value, values.Moisture.Value, dryMoisture);
                }
            }

            return values;
        }

        /// <summary>
        /// Maps a sample's readings onto HarvestValues by sensor type: Mass becomes WetMass,
        /// MassYield becomes WetMassYield and GrainMoisture becomes Moisture. For each type only
        /// the first matching SampleValue is used.
        /// </summary>
        static HarvestValues CreateHarvestValues(Sample sample)
        {
            HarvestValues values = new HarvestValues();

            // Each lookup walks SampleValue, SensorUseValue, SensorUse and Sensor, so every link
            // in that chain must be non-null.
            var sampleValue = sample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.Duration);
            if (sampleValue != null)
                values.Duration = sampleValue.SensorUseValue.Value;

            sampleValue = sample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.Distance);
            if (sampleValue != null)
                values.Distance = sampleValue.SensorUseValue.Value;

            sampleValue = sample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.Width);
            if (sampleValue != null)
                values.Width = sampleValue.SensorUseValue.Value;

            sampleValue = sample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.Area);
            if (sampleValue != null)
                values.Area = sampleValue.SensorUseValue.Value;

            sampleValue = sample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.Speed);
            if (sampleValue != null)
                values.Speed = sampleValue.SensorUseValue.Value;

            sampleValue = sample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.GrainFlow);
            if (sampleValue != null)
                values.Flow = sampleValue.SensorUseValue.Value;

            sampleValue = sample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.GrainMoisture);
            if (sampleValue != null)
                values.Moisture = sampleValue.SensorUseValue.Value;

            sampleValue = sample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.Mass);
            if (sampleValue != null)
                values.WetMass = sampleValue.SensorUseValue.Value;

            sampleValue = sample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.MassYield);
            if (sampleValue != null)
                values.WetMassYield = sampleValue.SensorUseValue.Value;

            return values;
        }

        /// <summary>
        /// Sums every session of the task into one HarvestStats; a task with no sessions yields
        /// totals that are all null.
        /// </summary>
        public static HarvestStats CalculateTotals(Task task,
                                                   double dryMoisture)
        {
            HarvestStats totals = new HarvestStats();

            foreach (Session session in task.Sessions)
            {
                SessionTotals(session, totals, dryMoisture);
            }

            return totals;
        }

        public static HarvestStats CalculateTotals(Session session,
                                                   double dryMoisture)
        {
            HarvestStats totals = new HarvestStats();
            SessionTotals(session, totals, dryMoisture);
            return totals;
        }

        /// <summary>
        /// Adds every sample of every data set in the session into the totals the caller passes in,
        /// so the same object can gather several sessions.
        /// </summary>
        static void SessionTotals(Session session, HarvestStats totals, double dryMoisture)
        {
            foreach (DataSet dataSet in session.DataSets)
            {
                foreach (Sample sample in dataSet.Samples)
                {
                    HarvestValues values = CalculateValues(sample, dryMoisture);

                    // The first non-null value assigns and later ones add, since null plus a
                    // number would stay null in nullable arithmetic.
                    if (values.Area != null)
                    {
                        if (totals.Area != null)
                        {
                            totals.Area += values.Area;
                        }
                        else
                        {
                            totals.Area = values.Area;
                        }
                    }

                    if (values.WetMass != null)
                    {
                        if (totals.WetMass != null)
                        {
                            totals.WetMass += values.WetMass;
                        }
                        else
                        {
                            totals.WetMass = values.WetMass;
                        }
                    }

                    if (values.DryMass != null)
                    {
                        if (totals.DryMass != null)
                        {
                            totals.DryMass += values.DryMass;
                        }
                        else
                        {
                            totals.DryMass = values.DryMass;
                        }
                    }

                    // Moisture is weighted by the sample's wet mass so that AverageMoisture can
                    // divide by the total wet mass; a sample lacking either value adds nothing
                    // here.
                    if (values.WetMass != null && values.Moisture != null)
                    {
                        var moisture = values.Moisture.Value * values.WetMass.Value;
                        if (totals.Moisture != null)
                            totals.Moisture += moisture;
                        else
                            totals.Moisture = moisture;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Per-sample quantities, each null until read from a sensor or derived by CalculateValues.
    /// </summary>
    public class HarvestValues
    {
        public double? Duration { get; set; }
        public double? Width { get; set; }
        public double? Distance { get; set; }
        public double? Area { get; set; }
        public double? Speed { get; set; }
        public double? Flow { get; set; }
        public double? Moisture { get; set; }
        public double? WetMass { get; set; }
        public double? DryMass { get; set; }
        public double? WetMassYield { get; set; }
        public double? DryMassYield { get; set; }
    }
}
