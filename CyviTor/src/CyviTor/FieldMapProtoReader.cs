/*
 * Reads length-prefixed protobuf data sets from a field map file, starting past its header, and
 * bundles up to a GPS-rate count of them into one FieldMapRecord. NextRecord merges location,
 * planting and air force messages by keeping the latest one and appends list data. It attaches GPS
 * to liquid records that lack it, then derives per-row seed figures in UpdateRowCalcs and row unit
 * figures in UpdateRUMData. State kept between calls includes the byte position, the GPS rate and
 * a three-slot per-row history of minimum downforce used for a running median. After Close,
 * NextRecord returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using precision.protobuf;

namespace CyviTor
{
    internal class FieldMapProtoReader : IFieldMapReader
    {
        private const int _max_row_count = 160;

        /// <summary>
        /// File offset of the next unread message. It starts at the header's GPS offset and is
        /// compared with the file length to detect the end.
        /// </summary>
        private long _bytesRead;
        private FieldMapHeader fieldMapHeader;
        private FileStream _fin;
        private Google.ProtocolBuffers.CodedInputStream _input;
        protected const string DATAINBOXSERIAL = "8000001";
        protected bool isDataInbox;
        protected const string SIMULATORSERIAL = "8000002";
        protected bool isSimulated;
        private int _downforceMarginIndex;
        /// <summary>
        /// How many located data sets go into one record. It starts at 5 and is lowered to the
        /// reported GPS frequency, never above 5.
        /// </summary>
        private uint _gpsRate = 5;
        /// <summary>
        /// Per row, the last three minimum downforce values, written in turn at
        /// _downforceMarginIndex so that a median can be taken.
        /// </summary>
        private double[,] _downforceMinValues = new double[_max_row_count, 3];
        /// <summary>
        /// Per row, the minimum downforce from the last engaged record, reused while not planting.
        /// </summary>
        private int[] PreviousDFMinValue = new int[_max_row_count];

        public FieldMapProtoReader(FieldMapHeader header, FileInfo file)
        {
            if (header == null)
            {
                fieldMapHeader = new FieldMapHeader(file);
            }
            else
            {
                fieldMapHeader = header;
            }
            // The stream seek and _bytesRead must start at the same offset, or the end-of-file
            // check drifts from the real position.
            _fin = file.OpenRead();
            _fin.Seek(fieldMapHeader.seekToGPS, SeekOrigin.Begin);
            _bytesRead = fieldMapHeader.seekToGPS;
            _input = Google.ProtocolBuffers.CodedInputStream.CreateInstance(_fin);
            _input.SetSizeLimit(int.MaxValue);

            isSimulated = fieldMapHeader.SerialNumber == SIMULATORSERIAL;
            isDataInbox = fieldMapHeader.SerialNumber == DATAINBOXSERIAL;
        }

        public FieldMapRecord NextRecord()
        {
            if (_fin == null || _input == null)
            {
                return null;
            }

            if (_bytesRead >= _fin.Length)
            {
                return null;
            }

            FieldMapRecord ret = new FieldMapRecord();
            ret.isAirSeeder = fieldMapHeader.PlanterSetup.AirSeeder;

            int padding = 0;
            // Each pass reads one message: a 4-byte little-endian length, then that many bytes of
            // FieldMapDataSet. Only data sets with a location count toward padding. Example: with
            // a GPS frequency of 1, the first located data set sets _gpsRate to 1 and the loop
            // stops after it.
            while (padding < _gpsRate && _bytesRead < _fin.Length)
            {
                // Limits are pushed so the parser cannot read past the length prefix or past the
                // message body.
                int limit = _input.PushLimit(4);
                int message_size = 0;
                FieldMapDataSet dataSet = null;
                try
                {
                    message_size = (int)_input.ReadRawLittleEndian32();
                    _input.PopLimit(limit);
                    limit = _input.PushLimit(message_size);
                    dataSet = FieldMapDataSet.ParseFrom(_input);
                }
                catch(Exception)
                {
                    // A truncated or malformed message drops the partly built record and returns
                    // null, which the enumerator treats as the end of this file.
                    return null;
                }
                _input.PopLimit(limit);

                // Counted before the location check, so skipped data sets still advance the
                // position.
                _bytesRead += 4 + message_size;

                // Data sets without a location are consumed but contribute nothing, including
                // their seed and liquid data.
                if (dataSet.LocationCount < 1)
                {
                    continue;
                }
                // ret.sld is always assigned here before it is read below, because data sets
                // without a location never reach this point.
                MergeInMessage<SystemLocationData>(ref ret.sld, dataSet.LocationList);

                if(ret.sld.Status.SystemPlanting)
                {
                    ret.engaged = true;
                }

                if (dataSet.SeedsCount > 0)
                    ret.sd.AddRange(dataSet.SeedsList);
                if (dataSet.RowUnitsCount > 0)
                    ret.ru.AddRange(dataSet.RowUnitsList);

                MergeInMessage<AirForceData>(ref ret.af, dataSet.AirForceList);
                MergeInMessage<PlantingData>(ref ret.pd, dataSet.PlantingDataList);
                if (dataSet.InsecticideCount > 0)
                    ret.insecticide.AddRange(dataSet.InsecticideList);
                if (dataSet.RowLiquidCount > 0)
                    ret.row_liquid_data_list.AddRange(dataSet.RowLiquidList);
                if (dataSet.FirmerDataCount > 0)
                    ret.firmer_data_list.AddRange(dataSet.FirmerDataList);

                padding++;
                if (ret.sld.Gps.DataFrequency > 0)
                {
                    // Takes effect at the very next loop check, so a lower frequency can end the
                    // current record early.
                    _gpsRate = Math.Min(ret.sld.Gps.DataFrequency, 5);
                }

                if (dataSet.HasFieldViewAdditions)
                {
                    // One GPS value built from the latest location is shared by every liquid
                    // record in this data set that lacks its own.
                    GpsData gps = GetAsAppliedGps(ret.sld);

                    foreach (var liquidData in dataSet.FieldViewAdditions.LiquidDataList)
                    {
                        var builder = liquidData.ToBuilder();
                        // Records are cleared and re-added in order, so those without GPS can be
                        // replaced by copies that carry it.
                        builder.ClearRecords();

                        foreach (var record in liquidData.RecordsList)
                        {
                            if(record.HasGps)
                            {
                                builder.AddRecords(record);
                            }
                            else
                            {
                                builder.AddRecords(record.ToBuilder().MergeGps(gps).Build());
                            }
                        }
                        ret.liquid_data_list.Add(builder.Build());
                    }
                }
            }

            UpdateRowCalcs(ret);

            if (ret.ru != null)
            {
                UpdateRUMData(ret);
            }

            return ret;
        }

        /// <summary>
        /// Location, altitude and both clocks are copied only when present, so absent fields stay
        /// unset in the result.
        /// </summary>
        private GpsData GetAsAppliedGps(SystemLocationData sld)
        {
            GpsData.Builder b = GpsData.CreateBuilder();
            if (sld.Gps.HasLocation)
            {
                b.Latitude = sld.Gps.Location.Latitude;
                b.Longitude = sld.Gps.Location.Longitude;
                b.Altitude = (uint)sld.Gps.AltitudeX10;
            }
            if (sld.Gps.HasGpsTimeUsec)
            {
                b.Time = sld.Gps.GpsTimeUsec;
            }
            if (sld.HasMonotonicTimeUsec)
            {
                b.MonotonicTime = (long)sld.MonotonicTimeUsec;
            }
            return b.Build();
        }

        /// <summary>
        /// Creates one RowCalc per configured row and flags rows from the planting bitmasks. It
        /// then fills seed figures, applies commanded population, and finally ignores rows with no
        /// population.
        /// </summary>
        internal void UpdateRowCalcs(FieldMapRecord fmr)
        {
            int rowCount = fieldMapHeader.PlanterSetup.RowCount;
            for (int ii = 0; ii < rowCount; ++ii)
            {
                // The bitmasks hold 64 rows, so rows past 63 wrap around: row 66 reads bit 2.
                int index = ii % 64;
                fmr.RowCalcs.Add(new RowCalc());

                if (fmr.pd != null)
                {
                    if (fmr.pd.HasRowMuted)
                    {
                        if ((fmr.pd.RowMuted >> index & 0x1) == 0x1)
                        {
                            fmr.RowCalcs[ii].Muted = true;
                            fmr.RowCalcs[ii].IgnoreRow = true;
                            fmr.IgnoredRows++;
                        }
                    }

                    if (fmr.pd.HasRowClutchNotPlanting)
                    {
                        if ((fmr.pd.RowClutchNotPlanting >> index & 0x1) == 0x1)
                        {
                            fmr.RowCalcs[ii].NotPlanting = true;
                        }
                    }
                }
            }

            try
            {
                // A simulator record with no seed data still loads every row from empty details,
                // so population falls back to the planting data list.
                if (isSimulated && fmr.sd.Count == 0)
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        RowSeedData.Types.RowSeedDataDetails data = new RowSeedData.Types.RowSeedDataDetails.Builder()
                        {
                            PlanterRow = i
                        }.Build();
                        RowCalc rowCalc = fmr.RowCalcs[i];
                        LoadRowCalc(rowCalc, data, fmr.pd, fmr.sld);
                    }
                }
                foreach (RowSeedData rsd in fmr.sd)
                {
                    for (int i = 0; i < rsd.RowCount; ++i)
                    {
                        RowSeedData.Types.RowSeedDataDetails rowData = rsd.RowList[i];
                        // A row is loaded if it reported new seeds, carries no seed count at all,
                        // or comes from the simulator or data inbox. Otherwise rows reporting zero
                        // new seeds keep their defaults.
                        if (rowData.NewSeeds > 0 || !rowData.HasNewSeeds || isSimulated || isDataInbox)
                        {
                            // Rows numbered beyond the configured row count are skipped.
                            if (rowData.PlanterRow < fmr.RowCalcs.Count)
                            {
                                RowCalc rowCalc = fmr.RowCalcs[rowData.PlanterRow];
                                LoadRowCalc(rowCalc, rowData, fmr.pd, fmr.sld);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Commanded population sources are applied in order, and each later one overwrites the
            // earlier ones. VR drive values set every row, and the last drive wins.
            if (fmr.sld != null && fmr.sld.VrDriveCount > 0)
            {
                foreach (SystemLocationData.Types.VRDriveData vrddr in fmr.sld.VrDriveList)
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        fmr.RowCalcs[i].CommandedPopulation = vrddr.CommandedPopulation;
                    }
                }

            }
            if (fmr.sld != null && fmr.sld.VrSerialDriveCount > 0)
            {
                foreach (SystemLocationData.Types.VRDriveData vrddr in fmr.sld.VrSerialDriveList)
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        // Serial drives set only the rows whose control section matches the drive
                        // index.
                        if (fieldMapHeader.PlanterSetup.RowControlSection[i] == vrddr.DriveIndex)
                        {
                            fmr.RowCalcs[i].CommandedPopulation = vrddr.CommandedPopulation;
                        }
                    }
                }

            }
            // Per-row control status values override both drive sources.
            if (fmr.sld != null && fmr.sld.ControlStatus.CommandedPopulationD10Count > 0)
            {
                // Values are stored divided by ten unless the display software major version is
                // 2022 or later. For example, 3400 becomes 34000 with older versions.
                int div = 10;
                if (fieldMapHeader.displaySoftwareVersion?.Major >= 2022)
                {
                    div = 1;
                }
                for (int i = 0; i < fmr.sld.ControlStatus.CommandedPopulationD10Count; ++i)
                {
                    if (i < fmr.RowCalcs.Count)
                    {
                        fmr.RowCalcs[i].CommandedPopulation = fmr.sld.ControlStatus.CommandedPopulationD10List[i] * div;

                        if (fmr.sld.ControlStatus.VselectTankBCommandedPopulationD10Count > 0)
                        {
                            fmr.RowCalcs[i].CommandedPopulationB = fmr.sld.ControlStatus.VselectTankBCommandedPopulationD10List[i] * div;
                        }
                    }
                }
            }

            // Runs after all sources so that rows without population are ignored. Rows already
            // muted keep IgnoreRow set and are not counted twice.
            foreach (RowCalc rowCalc in fmr.RowCalcs)
            {
                if (!rowCalc.IgnoreRow && rowCalc.Population <= 0)
                {
                    rowCalc.IgnoreRow = true;
                    fmr.IgnoredRows++;
                }
            }
        }

        /// <summary>
        /// Exceptions are swallowed, so a failure leaves the row with whatever fields were set
        /// before it.
        /// </summary>
        private void LoadRowCalc(RowCalc rowCalc, RowSeedData.Types.RowSeedDataDetails sdd, PlantingData pd, SystemLocationData sld)
        {
            try
            {
                // Percentages arrive multiplied by ten: a SkipsPctX10 of 25 becomes 2.5.
                rowCalc.Skips = sdd.SkipsPctX10 / 10.0;
                rowCalc.Doubles = sdd.DoublesPctX10 / 10.0;
                rowCalc.Moderate = sdd.MisplacedModeratePctX10 / 10.0;
                rowCalc.Severe = sdd.MisplacedSeverePctX10 / 10.0;
                rowCalc.SRI = sdd.SpacingSriX10 / 10.0;

                // Population prefers the seed detail and falls back to the planting data list
                // indexed by planter row.
                if (sdd.HasPopulation)
                {
                    rowCalc.Population = sdd.Population;
                }
                else if (pd != null && sdd.PlanterRow >= 0 && sdd.PlanterRow < pd.RowPopulationCount)
                {
                    rowCalc.Population = pd.RowPopulationList[sdd.PlanterRow];
                }

                // NewSeeds is added rather than assigned, so several seed messages in one record
                // sum into the same row.
                if (sdd.HasNewSeeds)
                {
                    rowCalc.NewSeeds += sdd.NewSeeds;
                }
                else
                {
                    if (sdd.PlanterRow >= 0 && sdd.PlanterRow < sld.RowNewSeedsCount)
                    {
                        rowCalc.NewSeeds += sld.RowNewSeedsList[sdd.PlanterRow];
                    }
                }
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Builds one RUMData per configured row, indexed by position in each row unit list rather
        /// than by planter row. Later messages in the record overwrite earlier ones at the same
        /// position.
        /// </summary>
        private void UpdateRUMData(FieldMapRecord currentFileRecord)
        {
            int rowCount = fieldMapHeader.PlanterSetup.RowCount;
            currentFileRecord.RUMDatas = new RUMDatas(rowCount);
            foreach (RowUnitData rud in currentFileRecord.ru)
            {
                for (int i = 0; i < rud.RowCount; ++i)
                {
                    RowUnitData.Types.RowUnitDataDetails data = rud.RowList[i];
                    if (i < currentFileRecord.RUMDatas.Count)
                    {
                        LoadRUMData(currentFileRecord.RUMDatas[i], currentFileRecord.engaged, data, i, rud.SequenceNumber);
                    }
                }
            }

            // Advanced once per record, after every row, so each record fills one slot of the
            // three-slot history. Rows skipped this time keep their old slot value.
            _downforceMarginIndex = (_downforceMarginIndex + 1) % 3;
        }

        /// <summary>
        /// The early return below leaves the row untouched when there is neither minimum nor
        /// average downforce.
        /// </summary>
        private void LoadRUMData(RUMDatas.RUMData rumData, bool engaged, RowUnitData.Types.RowUnitDataDetails rud, int idx, uint sequenceNumber)
        {
            uint downforceTooLowTotal = 0;

            // Check if all counts are zero with no data
            if (rud.DownForceMinimumLbsCount == 0 && rud.DownForceAverageBits == 0)
            {
                return;
            }

            // This is not consistently populated
            if (rud.HasPlanterRow)
            {
                // Rows are reported one-based.
                rumData.Row = rud.PlanterRow + 1;
            }
            else
            {
                rumData.Row = idx + 1;
            }
            rumData.AuxDataTypes = (int)rud.AuxiliaryDataType;
            if (rud.DownForceMinimumLbsCount > 0 || rud.DownForceAverageBits > 0)
            {
                // Bit 64 flags that downforce data is present, while the lower six bits hold the
                // auxiliary data type.
                rumData.AuxDataTypes |= 64;
            }

            uint min = 0;
            // Only positive minimums are summed, but the average below divides by the full count
            // with integer division: [100, 0, 80] gives 180 / 3 = 60.
            for (int i = 0; i < rud.DownForceMinimumLbsCount; ++i)
            {
                if (rud.DownForceMinimumLbsList[i] > 0)
                {
                    min += (uint)rud.DownForceMinimumLbsList[i];
                }
            }

            for (int i = 0; i < rud.DownForceTooLowPctCount; ++i)
            {
                downforceTooLowTotal += rud.DownForceTooLowPctList[i];
            }

            if (rud.HasVelocityTooHighPct)
            {
                rumData.VelocityTooHigh = rud.VelocityTooHighPct;
            }

            rumData.DownForceMin = rud.DownForceMinimumLbsCount > 0 ? min / rud.DownForceMinimumLbsCount : 0;
            rumData.DownForceLow = rud.DownForceTooLowPctCount > 0 ? downforceTooLowTotal / rud.DownForceTooLowPctCount : 0;

            PlanterSetup ps = fieldMapHeader.PlanterSetup;
            // Average bits are offset by the row's zero value divided by 32, then scaled by the
            // row's calibration value and a fixed factor. Negative results are clamped to zero.
            rumData.DownForce = 4.561176470588235 * ps.DownforceCalValues[idx] * (rud.DownForceAverageBits - (ps.DownforceZeroValues[idx] / 32.0));
            if (rumData.DownForce < 0)
                rumData.DownForce = 0;

            // When not planting, set df_margin back to previous value
            if (engaged)
            {
                // While not planting, the last engaged minimum is written instead, so the history
                // holds that value.
                _downforceMinValues[idx, _downforceMarginIndex] = rumData.DownForceMin;
                PreviousDFMinValue[idx] = (int)rumData.DownForceMin;
            }
            else
            {
                _downforceMinValues[idx, _downforceMarginIndex] = PreviousDFMinValue[idx];
            }

            int[] temp = new int[3];
            for (int i = 0; i < 3; ++i)
            {
                temp[i] = (int)_downforceMinValues[idx, i];
            }
            // The margin is the median of the three slots: 80, 95, 90 sorts to 80, 90, 95 and
            // gives 90.
            Array.Sort(temp);
            rumData.DownForceMargin = temp[1];

            rumData.Resets = (int)rud.UnexpectedResets;
            rumData.RUMVoltage = rud.RumVoltageX10 / 10.0;

            rumData.DownForceStdDev = rud.DownForceStdDevBits;

            // For the listed channels, with a nonzero sequence number, raw millivolts pass
            // through. Otherwise millivolts are scaled to 0–256 with rounding: 2500 mV gives
            // 642500 / 5000 = 128.
            int value = 0;
            if (sequenceNumber > 0)
            {
                byte chan = (byte)(rumData.AuxDataTypes & 0x3F);
                if (chan == 7 || chan == 13 || chan == 14 || chan == 6 || chan == 9 || chan == 4)
                {
                    value = (int)rud.AuxiliaryDataMv;
                }
                else
                {
                    value = (int)(256 * rud.AuxiliaryDataMv + 2500) / 5000;
                }
            }
            else
            {
                value = (int)(256 * rud.AuxiliaryDataMv + 2500) / 5000;
            }

            // Clamped so the value fits in a byte.
            if (value < 255)
                rumData.AuxData = (byte)value;
            else
                rumData.AuxData = 255;

            rumData.AccelerationX = rud.AccelerationX;
            rumData.AccelerationY = rud.AccelerationY;

            rumData.CommErrPct = rud.CommPercentage;
        }

        /// <summary>
        /// Keeps only the last element of a non-empty list; an empty list leaves cur unchanged.
        /// </summary>
        protected void MergeInMessage<T>(ref T cur, IList<T> newList)
        {
            if (newList.Count == 0) return;

            cur = newList[newList.Count - 1];
        }

        /// <summary>
        /// Both fields become null, so any later NextRecord call returns null.
        /// </summary>
        public void Close()
        {
            _input = null;
            if (_fin != null)
            {
                _fin.Close();
                _fin = null;
            }
        }
    }
}
