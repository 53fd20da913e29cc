/*
 * Post-processes the harvest samples of a task or session to model combine timing. Samples are
 * gathered into runs in the order they are read. Grain flow values outside the configured limits
 * are dropped from tracking, and moisture is clamped to 0 to 100. When a run ends, ApplyDynamics()
 * shifts grain flow and moisture back by the yield delay; if any sample carried an engaged value,
 * it then zeroes the engaged value of start-of-pass and end-of-pass samples. Per-run state lives
 * in instance fields and is reset at each public call and after every flush, so one instance
 * serves one call at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Extensions;

namespace Brimeto.Ag.FarmModel.CombineDynamics
{
    public class CombineDynamicsHandler
    {
        /// <summary>
        /// Samples of the run being built; cleared after each flush, so values never move between
        /// runs.
        /// </summary>
        private readonly List<CombineDynamicsSample> _samples = new List<CombineDynamicsSample>();
        /// <summary>
        /// Set when any sample of the current run has an engaged value; without it the start and
        /// stop delays are skipped.
        /// </summary>
        private bool _hasEngagedFlag;
        /// <summary>
        /// Time the current harvest state began; StartOfPass measures elapsed seconds against
        /// StartDelay from here.
        /// </summary>
        private DateTime _currentStateStart;
        /// <summary>
        /// State carried from one sample to the next in ApplyStartStopDelays; Unknown lets the next
        /// sample set it from its own engaged value.
        /// </summary>
        private CombineDynamicsHarvestState _currentHarvestState;
        /// <summary>
        /// Settings of the current public call, read by every private step.
        /// </summary>
        private CombineDynamicsSetup _setup;

        /// <summary>
        /// Processes each task on its own; each task call resets the run state, so nothing carries
        /// between tasks.
        /// </summary>
        public void ApplyDynamics(CombineDynamicsSetup setup, Summary fmSummary)
        {
            foreach (var fmTask in fmSummary.Tasks)
            {
                ApplyDynamics(setup, fmTask);
            }
        }

        /// <summary>
        /// Merges the samples of all sessions and data sets of the task into one stream, in listed
        /// order, and splits it into runs on long time gaps.
        /// </summary>
        public void ApplyDynamics(CombineDynamicsSetup setup, Task task)
        {
            _setup = setup;
            _samples.Clear();
            _hasEngagedFlag = false;
            _currentHarvestState = CombineDynamicsHarvestState.Unknown;

            // The final flush below sits inside this using block, so every run is processed before
            // the opened sample sets are disposed.
            using (var samples = task.Sessions
                .SelectMany(o => o.DataSets)
                .Select(o => o.Samples.Open())
                .ToDisposableList())
            {
                SampleBuilder prevSample = null;
                foreach (var sample in samples.SelectMany(dataSet => dataSet))
                {
                    if (prevSample != null)
                    {
                        // With a yield delay set, a gap longer than twice the delay starts a new
                        // run, so values never shift across a break. Example: with a 12 s delay,
                        // a 25 s gap splits the run and a 20 s gap does not.
                        if (_setup.YieldDelay > 0
                            && (sample.CreatedUTC - prevSample.CreatedUTC).TotalSeconds > 2.0 * _setup.YieldDelay)
                        {
                            // Flushes the run gathered so far before this sample is added, so this
                            // sample begins the next run.
                            ApplyDynamics();
                        }
                    }

                    AddSample(sample);
                    prevSample = sample;
                }
                // Flushes the last run; an empty run changes nothing because both steps loop over
                // no samples.
                ApplyDynamics();
            }
        }

        /// <summary>
        /// Same steps as the task version but for one session, with no gap splitting: the whole
        /// session is a single run.
        /// </summary>
        public void ApplyDynamics(CombineDynamicsSetup setup, Session fmSession)
        {
            _setup = setup;
            _samples.Clear();
            _hasEngagedFlag = false;
            _currentHarvestState = CombineDynamicsHarvestState.Unknown;

            using (var samples = fmSession.DataSets
                .Select(o => o.Samples.Open())
                .ToDisposableList())
            {
                foreach (var sample in samples.SelectMany(fmDataset => fmDataset))
                {
                    AddSample(sample);
                }

                ApplyDynamics();
            }
        }

        /// <summary>
        /// Wraps a sample for the run, picking the first grain flow, moisture and engaged values it
        /// holds.
        /// </summary>
        private void AddSample(SampleBuilder fmSample)
        {
            var sampleInfo = new CombineDynamicsSample()
            {
                Sample = fmSample,
                HarvestValue = fmSample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.GrainFlow)
            };
            if (sampleInfo.HarvestValue != null)
            {
                var value = sampleInfo.HarvestValue.SensorUseValue.Value;
                // A NaN or out-of-range grain flow is only dropped from tracking; its value object
                // stays in the sample's own list. Example: with limits 0 and 50, a reading of 60
                // is ignored.
                if (double.IsNaN(value) || value < _setup.MinimumHarvestValue || value > _setup.MaximumHarvestValue)
                {
                    sampleInfo.HarvestValue = null;
                }
            }

            sampleInfo.MoistureValue = fmSample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.GrainMoisture);
            if (sampleInfo.MoistureValue != null)
            {
                var value = sampleInfo.MoistureValue.SensorUseValue.Value;
                // Moisture is clamped in place to 0 to 100; a NaN moisture passes both tests and
                // is kept.
                if (value < 0) sampleInfo.MoistureValue.SensorUseValue.Value = 0;
                else if (value > 100) sampleInfo.MoistureValue.SensorUseValue.Value = 100;
            }

            sampleInfo.EngagedValue = fmSample.SampleValues.FirstOrDefault(sv => sv.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.Engaged);
            if (sampleInfo.EngagedValue != null)
            {
                _hasEngagedFlag = true;
            }

            _samples.Add(sampleInfo);
        }

        /// <summary>
        /// Flushes the run. The yield shift runs first, then the start and stop delays, which
        /// change only engaged values. Afterwards all run state is reset.
        /// </summary>
        private void ApplyDynamics()
        {
            if (_setup.YieldDelay > 0)
            {
                ApplyYieldDelay();
            }

            if (_hasEngagedFlag)
            {
                // Start and stop marking works on engaged values, so a run with none skips it
                // whatever the delays.
                if (_setup.StartDelay > 0 || _setup.StopDelay > 0)
                {
                    ApplyStartStopDelays();
                }
            }

            _samples.Clear();
            _hasEngagedFlag = false;
            _currentHarvestState = CombineDynamicsHarvestState.Unknown;
            _currentStateStart = DateTime.MinValue;
        }

        /// <summary>
        /// For each sample, finds the grain flow and moisture measured YieldDelay seconds later and
        /// puts them on this sample. Samples are walked forward and each one reads only itself and
        /// later samples, so it always sees values not yet shifted.
        /// </summary>
        private void ApplyYieldDelay()
        {
            for (var iCur = 0; iCur < _samples.Count; ++iCur)
            {
                var curSample = _samples[iCur];
                // Target time is this sample's time plus the delay: 100 s plus 11 s gives 111 s.
                var prevActiveSensorTime = curSample.Sample.CreatedUTC.AddSeconds(_setup.YieldDelay);
                var isFinished = false;

                // Stops at the first later sample at or past the target.
                for (var iNext = iCur + 1; !isFinished && iNext < _samples.Count; ++iNext)
                {
                    var nextSample = _samples[iNext];
                    // An exact time match takes copies of the later sample's value objects.
                    if (prevActiveSensorTime == nextSample.Sample.CreatedUTC)
                    {
                        // Copies keep each sample's value objects separate, because the later
                        // sample's own object can be changed in place when its turn comes.
                        ReplaceSampleValue(curSample.Sample, curSample.HarvestValue, CopySampleValue(nextSample.HarvestValue));
                        ReplaceSampleValue(curSample.Sample, curSample.MoistureValue, CopySampleValue(nextSample.MoistureValue));
                        isFinished = true;
                    }
                    else if (nextSample.Sample.CreatedUTC > prevActiveSensorTime)
                    {
                        // The sample just before the target. It may be the current sample itself,
                        // and it lies strictly before the target, since an exact match would
                        // already have ended the scan.
                        var prevSample = _samples[iNext - 1];
                        var nextValue = nextSample;

                        if (prevSample.HarvestValue != null
                            && nextValue.HarvestValue != null)
                        {
                            // Linear interpolation between the two neighbours. Example: 4 at 110 s
                            // and 6 at 112 s with a 111 s target give 2/2000 per ms times 1000 ms,
                            // so 4 + 1 = 5.
                            var totalTime = (double)(nextValue.Sample.CreatedUTC - prevSample.Sample.CreatedUTC).TotalMilliseconds;
                            var dValueMillis = (nextValue.HarvestValue.SensorUseValue.Value - prevSample.HarvestValue.SensorUseValue.Value) / totalTime;
                            var dElapsedTimeMillis = (double)(prevActiveSensorTime - prevSample.Sample.CreatedUTC).TotalMilliseconds;
                            var dValue = dValueMillis * dElapsedTimeMillis;
                            var val = prevSample.HarvestValue.SensorUseValue.Value + dValue;

                            // An existing value is overwritten in place. Otherwise a new value is
                            // added that takes product, section and sensor use from the earlier
                            // neighbour.
                            if (curSample.HarvestValue != null)
                            {
                                curSample.HarvestValue.SensorUseValue.Value = val;
                            }
                            else
                            {
                                var fmValue = new SampleValueBuilder()
                                {
                                    Product = prevSample.HarvestValue.Product,
                                    Section = prevSample.HarvestValue.Section,
                                    SensorUseValue = new SensorUseValueBuilder()
                                    {
                                        Value = val,
                                        SensorUse = prevSample.HarvestValue.SensorUseValue.SensorUse
                                    }
                                };
                                curSample.Sample.SampleValues.Add(fmValue);
                            }
                        }
                        else if (prevSample.HarvestValue != null)
                        {
                            ReplaceSampleValue(curSample.Sample, curSample.HarvestValue, CopySampleValue(prevSample.HarvestValue));
                        }
                        else if (nextValue.HarvestValue != null)
                        {
                            ReplaceSampleValue(curSample.Sample, curSample.HarvestValue, CopySampleValue(nextValue.HarvestValue));
                        }


                        // Moisture goes through the same steps as grain flow.
                        if (prevSample.MoistureValue != null
                            && nextValue.MoistureValue != null)
                        {
                            var totalTime = (double)(nextValue.Sample.CreatedUTC - prevSample.Sample.CreatedUTC).TotalMilliseconds;
                            var dValueMillis = (nextValue.MoistureValue.SensorUseValue.Value - prevSample.MoistureValue.SensorUseValue.Value) / totalTime;
                            var dElapsedTimeMillis = (double)(prevActiveSensorTime - prevSample.Sample.CreatedUTC).TotalMilliseconds;
                            var dValue = dValueMillis * dElapsedTimeMillis;
                            var val = prevSample.MoistureValue.SensorUseValue.Value + dValue;

                            if (curSample.MoistureValue != null)
                            {
                                curSample.MoistureValue.SensorUseValue.Value = val;
                            }
                            else
                            {
                                var fmValue = new SampleValueBuilder()
                                {
                                    Product = prevSample.MoistureValue.Product,
                                    Section = prevSample.MoistureValue.Section,
                                    SensorUseValue = new SensorUseValueBuilder()
                                    {
                                        Value = val,
                                        SensorUse = prevSample.MoistureValue.SensorUseValue.SensorUse
                                    }
                                };
                                curSample.Sample.SampleValues.Add(fmValue);
                            }
                        }
                        else if (prevSample.MoistureValue != null)
                        {
                            ReplaceSampleValue(curSample.Sample, curSample.MoistureValue, CopySampleValue(prevSample.MoistureValue));
                        }
                        else if (nextValue.MoistureValue != null)
                        {
                            ReplaceSampleValue(curSample.Sample, curSample.MoistureValue, CopySampleValue(nextValue.MoistureValue));
                        }
                        isFinished = true;
                    }
                }

                // No later sample reaches the target, as happens for samples within YieldDelay of
                // the run's end, so both values are removed from the sample.
                if (!isFinished)
                {
                    ReplaceSampleValue(curSample.Sample, curSample.HarvestValue, null);
                    ReplaceSampleValue(curSample.Sample, curSample.MoistureValue, null);
                }
            }
        }

        /// <summary>
        /// Builds new value and sensor value objects that share the same product, section and
        /// sensor use. Null stays null, so a replace with it only removes.
        /// </summary>
        private static SampleValueBuilder CopySampleValue(SampleValueBuilder value)
        {
            if (value == null)
            {
                return null;
            }

            return new SampleValueBuilder()
            {
                Product = value.Product,
                Section = value.Section,
                SensorUseValue = new SensorUseValueBuilder()
                {
                    Value = value.SensorUseValue.Value,
                    SensorUse = value.SensorUseValue.SensorUse
                }
            };
        }

        /// <summary>
        /// Swaps one value object in the sample's list. The fields of CombineDynamicsSample are not
        /// updated and keep pointing at the removed object.
        /// </summary>
        private void ReplaceSampleValue(SampleBuilder sample, SampleValueBuilder oldValue, SampleValueBuilder newValue)
        {
            if (oldValue != null)
            {
                sample.SampleValues.Remove(oldValue);
            }

            if (newValue != null)
            {
                sample.SampleValues.Add(newValue);
            }
        }

        /// <summary>
        /// Walks the run as a state machine. Samples are marked StartOfPass for StartDelay seconds
        /// after engaging and EndOfPass for the StopDelay seconds before disengaging, and the
        /// engaged value of those samples is zeroed.
        /// </summary>
        private void ApplyStartStopDelays()
        {
            for (var i = 0; i < _samples.Count; ++i)
            {
                var sampleInfo = _samples[i];
                // A sample without an engaged value counts as engaged; a nonzero value also counts
                // as engaged.
                var isEngaged = true;

                if (sampleInfo.EngagedValue != null)
                {
                    isEngaged = Convert.ToBoolean(sampleInfo.EngagedValue.SensorUseValue.Value);
                }

                // The first sample sets the state directly, so a run that starts engaged gets no
                // start delay.
                if (_currentHarvestState == CombineDynamicsHarvestState.Unknown)
                {
                    _currentHarvestState = isEngaged ? CombineDynamicsHarvestState.Engaged : CombineDynamicsHarvestState.Disengaged;
                    _currentStateStart = sampleInfo.Sample.CreatedUTC;
                }

                if (isEngaged)
                {
                    switch (_currentHarvestState)
                    {
                        case CombineDynamicsHarvestState.Engaged:
                            sampleInfo.HarvestState = CombineDynamicsHarvestState.Engaged;
                            break;

                        // Engaging after being disengaged opens a start-of-pass window timed from
                        // this sample.
                        case CombineDynamicsHarvestState.Disengaged:
                            if (_setup.StartDelay > 0)
                            {
                                sampleInfo.HarvestState = CombineDynamicsHarvestState.StartOfPass;
                                _currentStateStart = sampleInfo.Sample.CreatedUTC;
                                SetDisengaged(sampleInfo);
                            }
                            else
                            {
                                sampleInfo.HarvestState = CombineDynamicsHarvestState.Engaged;
                                _currentStateStart = sampleInfo.Sample.CreatedUTC;
                            }
                            break;

                        case CombineDynamicsHarvestState.StartOfPass:
                            // Example: StartDelay 5 s, engaging at 100 s with a sample every
                            // second: samples 100 to 104 stay StartOfPass and 105 becomes Engaged.
                            if ((sampleInfo.Sample.CreatedUTC - _currentStateStart).TotalSeconds < _setup.StartDelay)
                            {
                                sampleInfo.HarvestState = CombineDynamicsHarvestState.StartOfPass;
                                SetDisengaged(sampleInfo);
                            }
                            else
                            {
                                sampleInfo.HarvestState = CombineDynamicsHarvestState.Engaged;
                                _currentStateStart = sampleInfo.Sample.CreatedUTC;
                            }
                            break;
                    }
                }
                else if (_currentHarvestState == CombineDynamicsHarvestState.Engaged && _setup.StopDelay > 0)
                {
                    // Disengaging from Engaged marks the earlier samples lying strictly inside the
                    // last StopDelay seconds. Example: StopDelay 3 s, disengaged at 50 s with a
                    // sample each second: the window starts at 47 s, so 49 and 48 are marked and
                    // 47 is not.
                    var endOfPassStart = sampleInfo.Sample.CreatedUTC.AddSeconds(-_setup.StopDelay);
                    var previousSamples = _samples.ReverseFrom(i - 1).TakeWhile(o => endOfPassStart < o.Sample.CreatedUTC);
                    foreach (var previousSample in previousSamples)
                    {
                        previousSample.HarvestState = CombineDynamicsHarvestState.EndOfPass;
                        SetDisengaged(previousSample);
                    }

                    sampleInfo.HarvestState = CombineDynamicsHarvestState.Disengaged;
                    _currentStateStart = sampleInfo.Sample.CreatedUTC;
                }
                else
                {
                    // Any other non-engaged case, including disengaging during StartOfPass, is
                    // plain Disengaged with no end-of-pass marking.
                    sampleInfo.HarvestState = CombineDynamicsHarvestState.Disengaged;
                    _currentStateStart = sampleInfo.Sample.CreatedUTC;
                }

                // The state carries to the next sample; only earlier samples ever get EndOfPass,
                // so the carried state is never EndOfPass.
                _currentHarvestState = sampleInfo.HarvestState;
            }
        }

        /// <summary>
        /// Only the engaged value changes and grain flow stays. A new sensor value object with
        /// value 0 replaces the old one instead of editing it.
        /// </summary>
        private void SetDisengaged(CombineDynamicsSample sample)
        {
            if (sample.EngagedValue != null)
            {
                sample.EngagedValue.SensorUseValue = new SensorUseValueBuilder()
                {
                    SensorUse = sample.EngagedValue.SensorUseValue.SensorUse,
                    Value = 0
                };
            }
        }
    }
}
