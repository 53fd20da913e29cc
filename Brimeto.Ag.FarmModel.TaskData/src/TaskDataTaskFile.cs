/*
 * Reads one task from task data into a shared Summary. Read sets the summary and calls ReadTask,
 * which builds a Task, resolves its field and crop, collects comment markers and then groups the
 * task's time records and logs into sessions. For each session, ReadSessions sets
 * _currentLogSession, _logSensorSetup and _mainDevice. It then adds operators, products and
 * machines, reads every log record into samples, and derives session properties from the maximum
 * totals per DDI; Reset clears that state before the next session. Combine tasks get combine
 * dynamics applied once all sessions are read. Crops, products, markers and implements are looked
 * up by key in the summary and added only when absent, so tasks read into the same summary share
 * them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Brimeto.Ag.FarmModel.CombineDynamics;
using Brimeto.Ag.FarmModel.Spatial;
using Brimeto.Ag.FarmModel.Spatial.Utilities;
using Brimeto.Ag.FarmModel.TaskData.CNH;

namespace Brimeto.Ag.FarmModel.TaskData
{
    internal class TaskDataTaskFile : TaskDataBaseFile
    {
        /// <summary>
        /// Main device of the session being read; set from the sensor setup in ReadSessions and
        /// cleared by Reset, so IsBalerData and AddMachines only give session-specific answers
        /// while a session is processed.
        /// </summary>
        protected IsoDevice _mainDevice;
        /// <summary>
        /// Session currently being read; every AddSession* method and ReadDataSet reads its totals
        /// and logs, so they must only run between its assignment in ReadSessions and Reset.
        /// </summary>
        protected TaskDataLogSession _currentLogSession;
        /// <summary>
        /// Sensor mapping for the current session, built from the log session and the task's
        /// connections; products and the commodity are assigned to it before records are read, so
        /// samples pick them up.
        /// </summary>
        private TaskDataLogSensorSetup _logSensorSetup;
        /// <summary>
        /// Crop resolved once per task by GetCrop and reused afterwards, including by seed products
        /// and the combine commodity.
        /// </summary>
        private Crop _crop;
        /// <summary>
        /// Markers of the task, kept across all sessions; a marker's Processed flag stays set once
        /// it is attached, so it is not added again by a later log or session.
        /// </summary>
        private readonly List<TaskDataMarker> _markers = new List<TaskDataMarker>();
        private Summary _summary;
        /// <summary>
        /// Delays taken from the first session whose logs report them; later sessions never
        /// overwrite a value once set, and ApplyCombineDynamics reads them after every session is
        /// read.
        /// </summary>
        private double? _yieldDelay;
        private double? _startDelay;
        private double? _stopDelay;

        public TaskDataTaskFile(IsoTask task)
            : base(task)
        {
        }

        /// <summary>
        /// When true, totals are loaded from the logs in AddSessionTotals; derived readers can
        /// return false when totals already come from time nodes.
        /// </summary>
        protected virtual bool UseLogTotals => true;

        protected override string GetFileType() => "Completed";

        /// <summary>
        /// Returns false and adds nothing when summary is null; in both cases the per-session state
        /// is cleared afterwards so no log session or sensor setup stays referenced.
        /// </summary>
        public override bool Read(Summary summary)
        {
            var result = false;

            if (summary != null)
            {
                _summary = summary;
                result = ReadTask();
            }

            _currentLogSession = null;
            _logSensorSetup = null;
            return result;
        }

        private bool ReadTask()
        {
            // The field is looked up by the ISO field id among fields already in the summary and
            // stays null when it is not there.
            var task = new Task(IsoTask.Id)
            {
                Field = IsoField != null ? _summary.Fields.FirstOrDefault(f => f.Key == IsoField.Id) : null,
                Name = Name,
                Type = TaskType,
                Crop = GetCrop()
            };

            // Markers must be read before sessions, because each record read in ReadSessions is
            // matched against them.
            ReadMarkers();
            ReadSessions(task);

            if (task.Type == TaskType.Combine)
            {
                // Runs after all sessions exist, because it needs the delays gathered across
                // sessions and writes its properties onto every session.
                ApplyCombineDynamics(task);
            }

            _summary.Tasks.Add(task);

            return true;
        }

        private Crop GetCrop()
        {
            // The crop type wins over the product group, and the combine fallback is only used
            // when both are absent; once _crop is set the later branches are skipped and the
            // cached crop is returned on every call.
            if (_crop == null && IsoCropType != null)
            {
                _crop = _summary.Crops.FirstOrDefault(c => c.Key == IsoCropType.Id);
                if (_crop == null)
                {
                    _crop = new Crop(IsoCropType.Id)
                    {
                        Name = IsoCropType.Name
                    };
                    _summary.Crops.Add(_crop);
                }
            }

            if (_crop == null && IsoCropProductGroup != null)
            {
                _crop = _summary.Crops.FirstOrDefault(c => c.Key == IsoCropProductGroup.Id);
                if (_crop == null)
                {
                    _crop = new Crop(IsoCropProductGroup.Id)
                    {
                        Name = IsoCropProductGroup.Name
                    };
                    _summary.Crops.Add(_crop);
                }
            }

            // if no crop assigned and this is yield data then assign a default crop to force creation of commodity
            if (TaskType == TaskType.Combine && _crop == null)
            {
                // A shared placeholder key, so every combine task without a crop reuses the same
                // crop and, through GetOrCreateCommodity, the same commodity. Non-combine tasks
                // without crop information get null.
                var cropKey = "TASKDATA_UNKNOWNCROP";
                _crop = _summary.Crops.FirstOrDefault(c => c.Key == cropKey);
                if (_crop == null)
                {
                    _crop = new Crop(cropKey)
                    {
                        Name = "Unknown Crop"
                    };
                    _summary.Crops.Add(_crop);
                }
            }

            return _crop;
        }

        private void ApplyCombineDynamics(Task task)
        {
            // Each task works on its own copy of the reader's setup; when no reader settings exist,
            // a default setup is built, so the delays then come only from the logs.
            var settings = TaskDataHelper.ReaderSettings.CombineDynamicsSetup?.Copy() ?? new CombineDynamicsSetup();
            // With Override set, the delays read from the logs are ignored and the values of the
            // reader setup are kept.
            if (!settings.Override)
            {
                if (_yieldDelay.HasValue)
                {
                    settings.YieldDelay = _yieldDelay.Value;
                }

                if (_startDelay.HasValue)
                {
                    settings.StartDelay = _startDelay.Value;
                }

                if (_stopDelay.HasValue)
                {
                    settings.StopDelay = _stopDelay.Value;
                }
            }

            // The start delay is made relative to the yield delay only when it is larger; for
            // example a start delay of 12 and a yield delay of 8 become a start delay of 4, while
            // 5 and 8 are left unchanged.
            if (settings.StartDelay > settings.YieldDelay)
            {
                settings.StartDelay -= settings.YieldDelay;
            }

            new CombineDynamicsHandler().ApplyDynamics(settings, task);

            // record lag, yield and lead autofix properties as options used....
            var kvpYieldDelay = new KeyValuePair<string, object>("YIELD_DELAY", settings.YieldDelay);
            var kvpStartDelay = new KeyValuePair<string, object>("START_DELAY", settings.StartDelay);
            var kvpStopDelay = new KeyValuePair<string, object>("STOP_DELAY", settings.StopDelay);
            // The values recorded are the ones passed to the handler, so the start delay here is
            // the adjusted one; the same three pairs are added to every session of the task.
            foreach (var session in task.Sessions)
            {
                session.Properties.Add(kvpYieldDelay);
                session.Properties.Add(kvpStartDelay);
                session.Properties.Add(kvpStopDelay);
            }
        }

        /// <summary>
        /// Clears the per-session state after each grouped session, including skipped ones, so no
        /// values leak into the next session.
        /// </summary>
        private void Reset()
        {
            _currentLogSession = null;
            _logSensorSetup = null;
            _mainDevice = null;
        }

        private void ReadMarkers()
        {
            foreach (var iso in IsoTask.CommentAllocations)
            {
                // Create can return null for an allocation it cannot use; such entries are
                // skipped.
                var marker = TaskDataMarker.Create(iso);
                if (marker != null)
                {
                    _markers.Add(marker);
                }
            }
        }

        private void ReadSessions(Task summaryTask)
        {
            foreach (var logSession in GroupSessions())
            {
                // Sessions without logs and without totals produce nothing, but Reset still runs
                // for them.
                if (logSession.Logs.Any() || logSession.Totals.Any())
                {
                    _currentLogSession = logSession;

                    // The key combines the task name with the session start in invariant culture,
                    // so it does not vary with the machine's locale; the name uses the log's own
                    // name only when there is exactly one log.
                    var session = new Session(IsoTask.Name + "::" + logSession.StartUTC.ToString(CultureInfo.InvariantCulture))
                    {
                        StartUTC = logSession.StartUTC,
                        EndUTC = logSession.StopUTC,
                        Name = (_currentLogSession.Logs.Count() == 1) ? _currentLogSession.Logs.First().Name : IsoTask.Name
                    };

                    // The order matters: the sensor setup and main device must exist before inputs
                    // are assigned, inputs before records are read so samples carry products, and
                    // totals come after the data set.
                    _logSensorSetup = TaskDataLogSensorSetup.Create(logSession, IsoTask.Connections);
                    _mainDevice = _logSensorSetup.MainDevice?.Device;
                    AddSessionProperties(session);
                    AddInputs(session);
                    ReadDataSet(session);
                    AddSessionTotals(session);

                    // The inline offset is applied only when the reader settings ask for it and
                    // the sensor setup reports a non-zero offset.
                    if (TaskDataHelper.ReaderSettings.ApplyInLineOffset)
                    {
                        var inlineOffset = _logSensorSetup.InlineOffset;
                        if (inlineOffset != 0)
                        {
                            session.ApplyInlineOffset(inlineOffset);
                        }
                    }

                    summaryTask.Sessions.Add(session);
                }

                Reset();
            }
        }

        protected virtual List<TaskDataLogSession> GroupSessions()
        {
            // If there are any effective times then reading as totals only. Effective time nodes don't have geometry.
            var effectiveTimes = IsoTask.Times.Where(o => o.Type == IsoTimeType.Effective);
            // No effective times means sessions come from the logs alone; more than one effective
            // time gives one session per time; exactly one gives a single session that collects
            // all logs.
            if (!effectiveTimes.Any())
            {
                return GroupSessionsByLog();
            }

            if (effectiveTimes.Count() > 1)
            {
                return GroupSessionsByIsoTime();
            }

            return GroupSessionsByLastIsoTime();
        }

        protected List<TaskDataLogSession> GroupSessionsByLog()
        {
            var list = new List<TaskDataLogSession>();

            foreach (var isoTimeLog in IsoTask.TimeLogs)
            {
                if (isoTimeLog.Load())
                {
                    list.Add(new TaskDataLogSession(isoTimeLog));
                }
            }

            return list;
        }

        protected List<TaskDataLogSession> GroupSessionsByIsoTime(bool hasRunningTotals = true)
        {
            // build sessions from summary times, attaching totals then data logs....
            var list = new List<TaskDataLogSession>();
            // With running totals, one dictionary is handed to every session built from a time, so
            // those sessions share it.
            var transientTotalValues = new Dictionary<TaskDataVariable, double>();
            foreach (var isoTime in IsoTask.Times.OrderBy(t => t.StartUTC))
            {
                if (isoTime.Type == IsoTimeType.Effective)
                {
                    // A time with both the minimum start and the maximum stop is skipped as
                    // unbounded, and a bounded one is only used when it has total values.
                    if (isoTime.StartUTC != DateTime.MinValue || isoTime.StopUTC != DateTime.MaxValue)
                    {
                        // if the session has no total values it probably is not usable unless it has logs...
                        if (isoTime.Values.Any())
                        {
                            if (hasRunningTotals)
                            {
                                list.Add(new TaskDataLogSession(isoTime, transientTotalValues));
                            }
                            else
                            {
                                list.Add(new TaskDataLogSession(isoTime));
                            }
                        }
                    }
                }
            }

            foreach (var isoTimeLog in IsoTask.TimeLogs)
            {
                if (!isoTimeLog.Load())
                {
                    continue;
                }

                // A log joins the first session, in start order, whose window contains the log's
                // start and stop rounded to seconds; a log that fits none becomes its own session,
                // and logs that fail to load are dropped.
                var matchingSession = list.FirstOrDefault(s =>
                    s.StartUTC <= isoTimeLog.StartUTC.RoundToSecond() && s.StopUTC >= isoTimeLog.StopUTC.RoundToSecond());
                if (matchingSession != null)
                {
                    matchingSession.AddLog(isoTimeLog);
                }
                else
                {
                    list.Add(new TaskDataLogSession(isoTimeLog));
                }
            }

            return list;
        }

        /// <summary>
        /// Keeps the effective time with the latest start, ignoring those with the minimum start;
        /// on equal starts the first one found is kept. Every loaded log is attached to it, and if
        /// no such time exists the sessions are grouped by log instead.
        /// </summary>
        protected List<TaskDataLogSession> GroupSessionsByLastIsoTime()
        {
            var list = new List<TaskDataLogSession>();
            IsoTime isoTime = null;
            foreach (var item in IsoTask.Times)
            {
                if (item.Type == IsoTimeType.Effective)
                {
                    if (item.StartUTC != DateTime.MinValue)
                    {
                        if (isoTime == null || isoTime.StartUTC < item.StartUTC)
                        {
                            isoTime = item;
                        }
                    }
                }
            }

            if (isoTime != null)
            {
                var session = new TaskDataLogSession(isoTime);
                foreach (var log in IsoTask.TimeLogs)
                {
                    if (!log.Load())
                    {
                        continue;
                    }

                    session.AddLog(log);
                }

                list.Add(session);
            }
            else
            {
                list = GroupSessionsByLog();
            }

            return list;
        }

        /// <summary>
        /// Only combine tasks gather delays; each delay takes the maximum value reported by the
        /// current session and is set only while still null.
        /// </summary>
        protected virtual void AddSessionProperties(Session session)
        {
            if (TaskType == TaskType.Combine)
            {
                if (_yieldDelay == null)
                {
                    var lastValue = _currentLogSession.GetMaximumValue(EntityType.YieldDelay);
                    if (lastValue.HasValue)
                    {
                        _yieldDelay = lastValue.Value;
                    }
                }

                if (_startDelay == null)
                {
                    var lastValue = _currentLogSession.GetMaximumValue(EntityType.LeadTime);
                    if (lastValue.HasValue)
                    {
                        _startDelay = lastValue.Value;
                    }
                }

                if (_stopDelay == null)
                {
                    var lastValue = _currentLogSession.GetMaximumValue(EntityType.LagTime);
                    if (lastValue.HasValue)
                    {
                        _stopDelay = lastValue.Value;
                    }
                }
            }
        }

        protected virtual void AddSessionTotals(Session session)
        {
            // process and load totals from logs if not read from time nodes.... 
            if (UseLogTotals)
            {
                // Must run before the totals are read below, because the DDI list and maximum
                // totals come from the session's totals.
                _currentLogSession.LoadLogTotals();
            }

            // Each distinct DDI is reported once with its maximum total; DDIs without a key from
            // GetPropertyKey produce no property.
            var ddis = _currentLogSession.Totals.Select(o => o.Variable.DeviceProcessData.DDI).Distinct();
            foreach (var ddi in ddis)
            {
                var pidKey = GetPropertyKey(ddi);
                if (!string.IsNullOrEmpty(pidKey))
                {
                    var maximumTotal = _currentLogSession.Totals.GetMaximumTotal(ddi);
                    if (maximumTotal != null)
                    {
                        session.Properties.Add(new KeyValuePair<string, object>(pidKey, maximumTotal.Value));
                    }
                }
            }

            // add some summaries based on DDI....
            AddSessionAreaTotals(session);
            // Area is set before the combine block below, which copies the reported area or falls
            // back to the estimated area.
            AddSessionTimeTotals(session);
            AddSessionFuelTotals(session);

            // miscellaneous operation specifics for combines and balers....
            if (IsBalerData())
            {
                // Baler detection depends on the current main device, so a task can report baling
                // totals for some sessions only.
                AddSessionBalingTotals(session);
            }

            // combines without crop assignment have virtual items as grown crops...
            if (TaskType == TaskType.Combine)
            {
                // The mass is the maximum total for the DDI that GetPropertyKey maps to
                // YIELD_TOTAL_DRY_MASS, or 0 when missing. _crop is never null here, because
                // GetCrop assigns the placeholder crop to combine tasks.
                var mass = _currentLogSession.Totals.GetMaximumTotal(183)?.Value ?? 0;
                var commodity = GetOrCreateCommodity();
                // The commodity's product use is created once per session and then overwritten
                // with the totals, so a second call does not add a duplicate entry.
                var groupUse = session.Products.FirstOrDefault(o => o.Product == commodity);
                if (groupUse == null)
                {
                    groupUse = new ProductUse { Product = commodity };
                    session.Products.Add(groupUse);
                }

                groupUse.QuantityTotals.Reported = mass;
                groupUse.AreaTotals.Reported = session.AreaHectares.Reported ?? session.AreaHectares.Estimated;
            }
        }

        protected virtual void AddSessionAreaTotals(Session session)
        {
            var gpsAccumTotal = _currentLogSession.Totals.GetMaximumTotal(116);
            // A negative total is ignored, while zero is kept; for example a total of 25000 gives
            // 2.5 hectares.
            if (gpsAccumTotal != null && gpsAccumTotal.Value >= 0)
            {
                session.AreaHectares.Reported = gpsAccumTotal.Value * 0.0001;
            }
        }

        protected virtual void AddSessionTimeTotals(Session session)
        {
            // data may have many logs... need to view totals as time continues across logs.....
            var workStateTotal = _currentLogSession.Totals.GetMaximumTotal(119);
            var nonWorkStateTotal = _currentLogSession.Totals.GetMaximumTotal(120);
            // With a work total of 3600 and a non-work total of 600, TOTAL_SECONDS becomes 4200
            // and WORKED_SECONDS 3600; a non-work total alone produces neither property.
            if (workStateTotal != null && nonWorkStateTotal != null)
            {
                var totalSeconds = workStateTotal.Value + nonWorkStateTotal.Value;
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_SECONDS", totalSeconds));
                session.Properties.Add(new KeyValuePair<string, object>("WORKED_SECONDS", workStateTotal.Value));
            }
            else if (workStateTotal != null)
            {
                session.Properties.Add(new KeyValuePair<string, object>("WORKED_SECONDS", workStateTotal.Value));
            }
        }

        protected virtual void AddSessionFuelTotals(Session session)
        {
            var fuelUsage = _currentLogSession.Totals.GetMaximumTotal(148);
            var fuelInWork = _currentLogSession.Totals.GetMaximumTotal(316);
            var fuelOutWork = _currentLogSession.Totals.GetMaximumTotal(317);
            // Priority: the in-work plus out-of-work sum, then the usage total, then the in-work
            // total on its own; an out-of-work total alone produces no TOTAL_FUEL.
            if (fuelInWork != null && fuelOutWork != null)
            {
                var fuelTotal = fuelInWork.Value + fuelOutWork.Value;
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_FUEL", fuelTotal));
                session.Properties.Add(new KeyValuePair<string, object>("INWORK_FUEL", fuelInWork.Value));
            }
            else if (fuelUsage != null)
            {
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_FUEL", fuelUsage.Value));
            }
            else if (fuelInWork != null)
            {
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_FUEL", fuelInWork.Value));
                session.Properties.Add(new KeyValuePair<string, object>("INWORK_FUEL", fuelInWork.Value));
            }
            // The calculated fuel usage is added unconditionally, next to whichever reported total
            // was chosen above.
            session.Properties.Add(new KeyValuePair<string, object>("TOTAL_FUEL_CALC", _currentLogSession.GetFuelUsage()));

            var defFuelInWork = _currentLogSession.Totals.GetMaximumTotal(318);
            var defFuelOutWork = _currentLogSession.Totals.GetMaximumTotal(319);
            // Same pattern as fuel: both parts give a sum, the in-work part alone stands for the
            // total, and the out-of-work part alone adds nothing.
            if (defFuelOutWork != null && defFuelInWork != null)
            {
                var fuelTotal = defFuelOutWork.Value + defFuelInWork.Value;
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_DEF", fuelTotal));
                session.Properties.Add(new KeyValuePair<string, object>("INWORK_DEF", defFuelInWork.Value));
            }
            else if (defFuelInWork != null)
            {
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_DEF", defFuelInWork.Value));
                session.Properties.Add(new KeyValuePair<string, object>("INWORK_DEF", defFuelInWork.Value));
            }
        }

        protected virtual void AddSessionBalingTotals(Session session)
        {
            // The produced count is the sum of the two count totals, each converted to an integer;
            // for example 12 and 3 give 15. TOTAL_BALES_PRODUCED is added even when both are
            // missing, as 0.
            var bale = 0;
            var countTotal = _currentLogSession.Totals.GetMaximumTotal(283);
            if (countTotal != null)
            {
                var total = Convert.ToInt32(countTotal.Value);
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_BALES_PRODUCED_CUT", total));
                bale += total;
            }

            countTotal = _currentLogSession.Totals.GetMaximumTotal(284);
            if (countTotal != null)
            {
                var total = Convert.ToInt32(countTotal.Value);
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_BALES_PRODUCED_NONCUT", total));
                bale += total;
            }

            session.Properties.Add(new KeyValuePair<string, object>("TOTAL_BALES_PRODUCED", bale));

            var totalWetMass = _currentLogSession.Totals.GetMaximumTotal(90);
            if (totalWetMass != null)
            {
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_BALES_PRODUCED_WET_WEIGHT",
                    totalWetMass.Value));
            }

            var totalDryMass = _currentLogSession.Totals.GetMaximumTotal(183);
            if (totalDryMass != null)
            {
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_BALES_PRODUCED_DRY_WEIGHT",
                    totalDryMass.Value));
            }

            var totalBaleLength = _currentLogSession.Totals.GetMaximumTotal(362);
            if (totalBaleLength != null)
            {
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_BALES_PRODUCED_LENGTH",
                    totalBaleLength.Value));
            }

            var avgMoisture = _currentLogSession.Totals.GetMaximumTotal(262);
            if (avgMoisture != null)
            {
                session.Properties.Add(new KeyValuePair<string, object>("AVG_BALES_PRODUCED_MOISTURE",
                    avgMoisture.Value));
            }

            // Unlike the totals above, the work rate is taken from the session's last value, not
            // from a maximum total.
            var avgRate = _currentLogSession.GetLastValue(88);
            if (avgRate.HasValue)
            {
                session.Properties.Add(new KeyValuePair<string, object>("AVG_BALES_WORK_RATE", avgRate.Value));
            }

            // some non-infield records to process
            if (_currentLogSession.GetTotalBaleDrops() > 0)
            {
                // Dropped-bale properties are only written when at least one drop was counted.
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_BALES_DROPPED",
                    _currentLogSession.GetTotalBaleDrops()));
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_BALES_DROPPED_WET_WEIGHT",
                    _currentLogSession.GetTotalBaleDropWeightWet()));
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_BALES_DROPPED_DRY_WEIGHT",
                    _currentLogSession.GetTotalBaleDropWeightDry()));
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_BALES_DROPPED_LENGTH",
                    _currentLogSession.GetTotalBaleDropLength()));
                session.Properties.Add(new KeyValuePair<string, object>("TOTAL_BALES_DROPPED_MOISTURE",
                    _currentLogSession.GetTotalBaleDropMoisture()));
            }
        }

        /// <summary>
        /// Returns null for any DDI not listed, which tells AddSessionTotals to skip it; derived
        /// readers can override this to report more or other DDIs.
        /// </summary>
        protected virtual string GetPropertyKey(ushort ddi)
        {
            switch (ddi)
            {
                case 184:
                    return "CROP_TARGET_MOISTURE";
                case 183:
                    return "YIELD_TOTAL_DRY_MASS";
                case 90:
                    return "YIELD_TOTAL_WET_MASS";
                case 89:
                    return "YIELD_TOTAL_VOLUME";
                case 91:
                    return "YIELD_TOTAL_COUNT";
                case 262:
                    return "YIELD_WAVG_MOISTURE";
                case 315:
                    return "AVG_CROP_DRY_MATTER";
                case 75:
                    return "ACTUAL_MASS_CONTENT";
                case 80:
                    return "APP_TOTAL_VOLUME";
                case 81:
                    return "APP_TOTAL_MASS";
                case 82:
                    return "APP_TOTAL_COUNT";
                case 324:
                    return "CHOPPER_SECONDS";
            }

            return null;
        }

        private void ReadDataSet(Session session)
        {
            foreach (var timeLog in _currentLogSession.GetOrderedLogs())
            {
                // for balers unload moving just causes the time log to end incorrectly....
                timeLog.UseLastValidPosition = IsBalerData();

                // process the data log records.... converting into SummaryNet with markers and applying position....
                if (timeLog.Open())
                {
                    // One data set is built per log that opens; logs that fail to open are
                    // skipped. The key uses the session key and the log session's start.
                    var dataSet = new DataSet(session.Key + "::" + _currentLogSession.StartUTC.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                    using (var builder = dataSet.Samples.Open())
                    {
                        // Unprocessed markers are added after all records, inside the using block,
                        // so they land in the same sample list before the builder is disposed.
                        ReadRecords(builder, session, timeLog);
                        AddUnprocessedMarkers(builder);
                    }

                    session.DataSets.Add(dataSet);
                }
            }
        }

        /// <summary>
        /// Reads records until ReadRecord returns null, building one sample per record; the log is
        /// closed once the loop ends.
        /// </summary>
        private void ReadRecords(SampleListBuilder builder, Session session, IsoTimeLog log)
        {
            var record = log.ReadRecord();
            while (record != null)
            {
                // Hook for derived readers to adjust a record before the sensor setup reads it.
                FinalizeDataRecord(record);

                var sampleBuilder = new SampleBuilder
                {
                    CreatedUTC = record.Time,
                    Geometry = record.Position.Point
                };

                // complete all parts of the sample...
                _logSensorSetup.UpdateFromRecord(record);
                // The sensor setup has to be updated with the record first, so the sample values
                // reflect this record.
                _logSensorSetup.GetSampleValues(sampleBuilder);
                AddSampleMarkers(sampleBuilder, record.Time);

                // any product associations to the session so propagate up....
                foreach (var product in sampleBuilder.SampleValues.Where(o => o.Product != null).Select(o => o.Product)
                    .Distinct())
                {
                    // use the tank mix rules to insert the primary product....
                    if (session.Products.All(o => o.Product != product))
                    {
                        // Each distinct product in the sample is added to the session once; tank
                        // mixes are wrapped in a tank mix use and any other product in a plain
                        // product use.
                        session.Products.Add(product is TankMix mix
                            ? (ProductUse) new TankMixProductUse(mix)
                            : new ProductUse {Product = product});
                    }
                }

                builder.Add(sampleBuilder);
                record = log.ReadRecord();
            }

            log.Close();
        }

        private void AddSampleMarkers(SampleBuilder sample, DateTime recordTime)
        {
            // A marker applies when the record time, rounded to seconds, lies within its window,
            // both ends included; marking it processed stops AddUnprocessedMarkers from adding it
            // again.
            foreach (var taskMarker in _markers.Where(o =>
                o.StartUTC <= recordTime.RoundToSecond() && recordTime.RoundToSecond() <= o.StopUTC))
            {
                var summaryMarker = GetOrAddMarker(taskMarker);
                if (summaryMarker != null)
                {
                    if (!sample.Markers.Contains(summaryMarker))
                    {
                        sample.Markers.Add(summaryMarker);
                    }

                    taskMarker.Processed = true;
                }
            }
        }

        /// <summary>
        /// Looks the marker up by key in the summary and adds it when missing, so markers with the
        /// same key share one summary marker across tasks.
        /// </summary>
        private Marker GetOrAddMarker(TaskDataMarker taskMarker)
        {
            var marker = _summary.Markers.FirstOrDefault(o => o.Key == taskMarker.Key);
            if (marker != null) return marker;
            marker = new Marker(taskMarker.Key)
            {
                Name = taskMarker.Name
            };

            _summary.Markers.Add(marker);
            return marker;
        }

        private void AddUnprocessedMarkers(SampleListBuilder builder)
        {
            // Only markers that no record hit, that have a position, and whose window covers the
            // whole log session are added, each as its own sample at the marker's start time and
            // position.
            foreach (var taskMarker in _markers.Where(o =>
                o.Processed == false && o.Position != null && o.Position.Point != null &&
                o.StartUTC <= _currentLogSession.StartUTC.RoundToSecond() &&
                _currentLogSession.StopUTC.RoundToSecond() <= o.StopUTC))
            {
                var summaryMarker = GetOrAddMarker(taskMarker);
                if (summaryMarker != null)
                {
                    var sample = new SampleBuilder
                    {
                        CreatedUTC = taskMarker.StartUTC,
                        Geometry = taskMarker.Position.Point
                    };

                    sample.Markers.Add(summaryMarker);
                    builder.Add(sample);
                    taskMarker.Processed = true;
                }
            }
        }

        protected virtual void FinalizeDataRecord(TaskDataRecord record)
        {
        }

        // some important associations to inputs....
        private void AddInputs(Session session)
        {
            // Workers, then products, then machines; products must be assigned to the sensor setup
            // here, before ReadDataSet reads the records.
            AddWorkers(session);
            AddProducts(session);
            AddMachines(session);
        }

        private void AddWorkers(Session session)
        {
            // the logic is complicated by workers assigned to root device not to the targeted device.....
            // find a worker assigned to the 1st device with ...during time for this session take 1st one.....

            foreach (var workerAllocation in IsoTask.WorkerAllocations)
            {
                // An allocation counts only when its time overlaps the session, and only when it
                // is missing or effective; worker ids that are not operators in the summary are
                // skipped.
                if (SessionDuration(session, workerAllocation.Allocation) > 0)
                {
                    // just effective, as status workers are usually elsewhere or not working when in progress....
                    if (workerAllocation.Allocation == null ||
                        workerAllocation.Allocation.Type == IsoAllocationStampType.Effective)
                    {
                        var summaryOperator = _summary.Operators.FirstOrDefault(o => o.Key == workerAllocation.WorkerId);
                        if (summaryOperator != null)
                        {
                            var summaryUser = new OperatorUse
                            {
                                Operator = summaryOperator
                            };
                            session.Operators.Add(summaryUser);
                        }
                    }
                }
            }

            // should be covered above, but make sure there is at least one worker if task has a responsible worker....
            if (session.Operators.Count == 0 && !string.IsNullOrEmpty(IsoTask.ResponsibleWorkerId))
            {
                // The task's responsible worker is used only when no allocation added an operator.
                var summaryOperator = _summary.Operators.FirstOrDefault(o => o.Key == IsoTask.ResponsibleWorkerId);
                if (summaryOperator != null)
                {
                    var summaryUser = new OperatorUse
                    {
                        Operator = summaryOperator
                    };
                    session.Operators.Add(summaryUser);
                }
            }
        }

        private void AddProducts(Session session)
        {
            foreach (var isoPAN in IsoTask.ProductAllocations)
            {
                // An allocation is used only when it overlaps the session, is missing or
                // effective, has a known device element and refers to a known ISO product.
                if (SessionDuration(session, isoPAN.Allocation) > 0)
                {
                    // just effective allocations are used....
                    if (isoPAN.Allocation == null || isoPAN.Allocation.Type == IsoAllocationStampType.Effective)
                    {
                        var deviceElement = TaskDataHelper.IsoRepository.GetDeviceElement(isoPAN.ElementId);
                        if (deviceElement != null)
                        {
                            var isoProduct = TaskDataHelper.IsoRepository.Products.FirstOrDefault(p => p.Id == isoPAN.ProductId);
                            if (isoProduct != null)
                            {
                                // first find if the product has already been added, if not add it....
                                var summaryProduct = _summary.Products.FirstOrDefault(p => p.Key == isoPAN.ProductId);
                                if (summaryProduct == null)
                                {
                                    summaryProduct =
                                        AddProduct(isoProduct, isoPAN.QuantityDDI, deviceElement);
                                }

                                // assign only if valid
                                if (summaryProduct != null)
                                {
                                    // A seed without a crop takes the task's crop; a seed that
                                    // already has a crop keeps it.
                                    if (summaryProduct is Seed summarySeed)
                                    {
                                        if (summarySeed.Crop == null)
                                        {
                                            summarySeed.Crop = GetCrop();
                                        }
                                    }

                                    // default the time period to the session if not specified....
                                    var startTime = isoPAN.Allocation?.StartUTC ?? session.StartUTC;
                                    var stopTime = isoPAN.Allocation?.StopUTC ?? session.EndUTC;
                                    // A missing allocation gives the whole session as the period
                                    // during which the product is assigned to the element.
                                    _logSensorSetup.AssignProduct(deviceElement, summaryProduct, startTime, stopTime);
                                }
                            }
                        }
                    }
                }
            }

            // Ensures a combine task with a crop has its commodity assigned to the sensor setup
            // before records are read.
            if (TaskType == TaskType.Combine && _crop != null)
            {
                GetOrCreateCommodity();
            }
        }

        /// <summary>
        /// The product is created with the task's crop and the rate units the sensor setup reports
        /// for the element; the repository returns an existing product when one is found.
        /// </summary>
        private Product AddProduct(IsoProduct isoProduct, ushort? quantityDDI, IsoDeviceElement deviceElement)
        {
            var crop = GetCrop();
            var units = _logSensorSetup.GetProductRateUnits(deviceElement);
            return TaskDataHelper.IsoRepository.GetOrAddProduct(_summary, isoProduct, crop, quantityDDI, units);
        }

        /// <summary>
        /// Needs a non-null _crop. The commodity is keyed by the crop key, measured in kilograms,
        /// and assigned to the sensor setup on every call, so each session's setup receives it.
        /// </summary>
        private Product GetOrCreateCommodity()
        {
            var grownCommodity = _summary.Products.FirstOrDefault(p => p.Key == _crop.Key);
            if (grownCommodity == null)
            {
                grownCommodity = new Commodity(_crop.Key)
                {
                    Name = _crop.Name,
                    Units = Units.Kilogram,
                    Form = ProductForm.HarvestedCrop,
                    CropGrown = _crop
                };
                _summary.Products.Add(grownCommodity);
            }

            _logSensorSetup.AssignCommodity(grownCommodity);
            return grownCommodity;
        }

        /// <summary>
        /// Returns the seconds of the allocation's overlap with the session, clamped to both ends.
        /// For a session from 08:00 to 10:00 and an allocation from 09:30 to 11:00 the result is
        /// 1800; an allocation ending before the session starts gives a negative value, which
        /// callers treat as no overlap.
        /// </summary>
        private static double SessionDuration(Session session, IsoAllocationStamp allocation)
        {
            if (allocation == null)
            {
                return session.Duration.TotalSeconds;
            }

            var from = allocation.StartUTC;
            var to = allocation.StopUTC;
            // An allocation without bounds on either side counts as covering the whole session.
            if (from == DateTime.MinValue && to == DateTime.MaxValue)
            {
                return session.Duration.TotalSeconds;
            }

            var fromTime = from < session.StartUTC ? session.StartUTC : from;
            var toTime = to > session.EndUTC ? session.EndUTC : to;
            return toTime.Subtract(fromTime).TotalSeconds;
        }

        // machinery requirements....
        private void AddMachines(Session session)
        {
            // balers currently are recorded as work devices in ISO (bug?), need to modify these for SummaryNet....
            if (_mainDevice != null && _mainDevice.IsBaler() && _mainDevice is CnhIsoDevice)
            {
                // Only baler main devices of the CnhIsoDevice type become implements; one
                // implement per device id is kept in the summary, marked by a BALER property with
                // an empty value, and each session gets its own use of it.
                var implement = _summary.Implements.FirstOrDefault(o => o.Key == _mainDevice.Id);
                if (implement == null)
                {
                    implement = new Implement(_mainDevice.Id)
                    {
                        Name = _mainDevice.Name,
                        SerialNumber = _mainDevice.SerialNumber
                    };

                    implement.Properties.Add(new KeyValuePair<string, object>("BALER", string.Empty));

                    _summary.Implements.Add(implement);
                }

                session.Implements.Add(new ImplementUse
                {
                    Implement = implement
                });
            }
        }

        /// <summary>
        /// Depends on _mainDevice, so the answer is only meaningful while a session is being read;
        /// after Reset it is false.
        /// </summary>
        private bool IsBalerData()
        {
            return _mainDevice != null && _mainDevice.IsBaler();
        }
    }
}
