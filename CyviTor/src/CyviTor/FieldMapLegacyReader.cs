using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using com.climate.fieldview.protobuf;

using precision.protobuf;

namespace CyviTor
{
    /// <summary>
    /// Reads fixed-layout binary records after the text header; the layout grows with the header's
    /// file_format version.
    /// </summary>
    internal class FieldMapLegacyReader : IFieldMapReader
    {
        /// <summary>
        /// Caps the RUM index used for downforce history; more RUMs than this would overflow the
        /// arrays.
        /// </summary>
        private const int _max_row_count = 160;
        private double[,] _downforceMinValues = new double[_max_row_count, 10];
        private long _bytesRead;
        private long _fileLength;
        private int _downforceMarginIndex;
        private int[] PreviousDFMinValue = new int[_max_row_count];
        public FieldMapHeader fieldMapHeader;
        private FileStream _fin;
        private BinaryReader _binary;

        public FieldMapLegacyReader(FieldMapHeader header, FileInfo file)
        {
            fieldMapHeader = header;
            _fileLength = file.Length;
            _fin = file.OpenRead();
            // Starts reading right after the "[Data]" line whose byte offset the header computed.
            _fin.Seek(fieldMapHeader.seekToGPS, SeekOrigin.Begin);
            _binary = new BinaryReader(_fin);
            _bytesRead = fieldMapHeader.seekToGPS;
        }

        public FieldMapRecord NextRecord()
        {
            if (_fin == null)
            {
                return null;
            }

            if (_bytesRead >= _fin.Length)
            {
                return null;
            }

            if (_binary.BaseStream.Position >= _fileLength)
            {
                return null;
            }

            // Any read error, such as a truncated final record, gives null and the partly filled
            // record is dropped, as the protobuf reader does.
            FieldMapRecord fmr = new FieldMapRecord();
            
            try
            {
                GpsPoint.Builder gpsBuilder = new GpsPoint.Builder();
                SystemLocationData.Types.GpsReading.Builder gpsReadingBuilder = new SystemLocationData.Types.GpsReading.Builder();
                SystemLocationData.Builder sldBuilder = SystemLocationData.CreateBuilder();

                Int32 temp1 = _binary.ReadInt32();
                Int32 temp2 = _binary.ReadInt32();

                Int64 gpsTime = _binary.ReadInt32();
                // The time is read in whole seconds and scaled to microseconds.
                gpsReadingBuilder.SetGpsTimeUsec(gpsTime * 1000000);
                
                double latitude = _binary.ReadDouble();
                double longitude = _binary.ReadDouble();
                double speed = _binary.ReadSingle();
                gpsBuilder.SetLatitude(latitude);
                gpsBuilder.SetLongitude(longitude);
                gpsReadingBuilder.SetSpeedX1000((int)(speed * 1000));

                Int16 planterSpacing = _binary.ReadInt16();
                byte rowCount = _binary.ReadByte();
                byte rumCount = _binary.ReadByte();
                byte planterSpacingQuality = _binary.ReadByte();
                sldBuilder.SetPlanterNominalSpacing((uint)planterSpacing);
                sldBuilder.SetPlanterSpacingQuality(planterSpacingQuality);

                byte satandMode = _binary.ReadByte();
                // Low 3 bits hold the data mode, the next 4 bits the satellite count.
                uint dataMode = (uint)satandMode & 0x07;
                uint satCount = ((uint)satandMode >> 3) & 0x0F;
                gpsReadingBuilder.SetSatelliteCount(satCount);
                gpsReadingBuilder.SetDataMode(dataMode);

                _binary.ReadInt16();

                if (fieldMapHeader.fileVersion >= 7)
                {
                    Int16 directManagementHeading = _binary.ReadInt16();
                    Int16 elevation = _binary.ReadInt16();
                    fmr.engaged = _binary.ReadByte() != 0;
                    gpsReadingBuilder.SetHeadingX10(directManagementHeading);
                    gpsReadingBuilder.SetAltitudeX10(elevation);

                    double pdop, vdop;
                    pdop = _binary.ReadInt16();
                    vdop = _binary.ReadInt16();
                    double hdop = _binary.ReadInt16() / 10.0;
                    Byte hdopInByte = _binary.ReadByte();
                    gpsReadingBuilder.SetHdopX10(hdopInByte);
                }
                else
                {
                    _binary.ReadBytes(12); //all unknown!
                    fmr.engaged = true;
                }

                _binary.ReadSingle();
                ulong valueLastSectionChanged = _binary.ReadUInt64();

                for (int i = 0; i < rowCount; ++i)
                {
                    fmr.RowCalcs.Add(new RowCalc());

                    // Bit i of this mask mutes row i; only 64 rows can be flagged.
                    if (((valueLastSectionChanged >> i) & 0x01) == 0x01)
                    {
                        fmr.RowCalcs[i].Muted = true;
                        fmr.RowCalcs[i].IgnoreRow = true;
                        fmr.IgnoredRows = fmr.IgnoredRows + 1;
                    }
                    LoadRowCalc(fmr.RowCalcs[i]);
                }

                fmr.RUMDatas = new RUMDatas(rumCount);
                for (int i = 0; i < rumCount; ++i)
                {
                    LoadRUMData(fmr.RUMDatas[i], fmr.engaged, i);
                }

                // Cycles 0,1,2 so each RUM keeps its last three minimum downforce values.
                _downforceMarginIndex = (_downforceMarginIndex + 1) % 3;  //wrap arround 0-2 continuously

                for (int i = 0; i < rowCount; ++i)
                {
                    fmr.RowCalcs[i].Population = _binary.ReadInt32();
                }

                Int32 population_count = 0;
                double newSeedsSum = 0;
                for (int i = 0; i < rowCount; i++)
                {
                    fmr.RowCalcs[i].NewSeeds = _binary.ReadInt16();
                    if (fmr.RowCalcs[i].NewSeeds > 1)
                    {
                        population_count++;
                    }
                    newSeedsSum += fmr.RowCalcs[i].NewSeeds;
                }

                // The record is not engaged when too few rows are planting.
                if (population_count < rowCount / 3)
                {
                    fmr.engaged = false;
                }
        
                // Older formats carry no engaged byte, so engagement depends only on the total of
                // new seeds.
                if (fieldMapHeader.fileVersion < 7)
                {
                    fmr.engaged = newSeedsSum > 4;
                }

                List<Int16> planterMeters = new List<Int16>();
                for (int i = 0; i <rowCount; ++i)
                {
                    planterMeters.Add(_binary.ReadInt16());
                }

                List<Int32> seedPopulations = new List<Int32>();
                for (int i = 0; i <rowCount; ++i)
                {
                    seedPopulations.Add(_binary.ReadInt32());
                }

                double[] RRHopperWeightArray = new double[4];
                for (int i = 0; i < 4; i++)
                {
                    RRHopperWeightArray[i] = _binary.ReadSingle();
                }

                if (fieldMapHeader.fileVersion >= 10)
                {
                    _binary.ReadByte();
                    _binary.ReadByte();
                    _binary.ReadByte();
                    _binary.ReadByte();
                    _binary.ReadByte();
                    _binary.ReadByte();
                    _binary.ReadByte();
                    _binary.ReadByte();
                    _binary.ReadByte();
                    _binary.ReadByte();
                    _binary.ReadByte();
                    _binary.ReadByte();
                    _binary.ReadInt16();
                    _binary.ReadInt16();
                    _binary.ReadInt16();
                    _binary.ReadInt16();
                    _binary.ReadBytes(6);
                    _binary.ReadInt32();
                    _binary.ReadInt32();
                    _binary.ReadBytes(2);
                    
                    // This running count is only incremented on these version paths and feeds the
                    // end-of-data check in NextRecord.
                    _bytesRead += 80 + 36; 
                    _bytesRead += 20 * rowCount;
                    _bytesRead += 32 * rumCount;

                    if (fieldMapHeader.fileVersion >= 11)
                    {
                        byte[] tempBytes;
                        if (fieldMapHeader.fileVersion >= 13)
                        {
                            tempBytes = _binary.ReadBytes(26);
                            double maxLatitude = _binary.ReadDouble();
                            double maxLongitude = _binary.ReadDouble();
                            double minLatitude = _binary.ReadDouble();
                            double minLongitude = _binary.ReadDouble();
                            if (latitude != 0)
                            {
                                // Replaces the point with the midpoint of the max/min bounds,
                                // unless the coordinate read was zero.
                                latitude = maxLatitude + (minLatitude - maxLatitude)/2;
                                gpsBuilder.SetLatitude(latitude);
                            }
                            if (longitude != 0)
                            {
                                longitude = maxLongitude + (minLongitude - maxLongitude)/2;
                                gpsBuilder.SetLongitude(longitude);
                            }
                            tempBytes = _binary.ReadBytes(5);

                            _bytesRead += 26 + 32 + 5;
                        }
                        else
                        {
                            tempBytes = _binary.ReadBytes(15);
                            _bytesRead += 15;
                        }

                        tempBytes[0] = _binary.ReadByte();

                        _bytesRead += 1;

                        byte s2mDriveCount = (byte)(tempBytes[0] & 0x03);

                        //sideband drive sections start at 0, serial drive sections at 6
                        int sidebandCommandedPopulationSectionBaseReadIdx = 0; 
                        // Each drive takes three sideband sections and two serial sections, so
                        // indexes run on across drives: drive 0 gets 0–2 and 6–7, drive 1 gets 3–5
                        // and 8–9.
                        int serialCommandedPopulationSectionBaseReadIdx = 6; 

                        for (int driverIndex = 0; driverIndex < s2mDriveCount; driverIndex++)
                        {
                            tempBytes = _binary.ReadBytes(28);
                            _binary.ReadByte();

                            _bytesRead += 29;
                            
                            if (fieldMapHeader.fileVersion < 14)
                            {
                                tempBytes = _binary.ReadBytes(59);
                                _bytesRead += 59;
                            }
                            else
                            {
                                tempBytes = _binary.ReadBytes(65);
                                _bytesRead += 65;
                            }

                            int sidebandSectionEnd = sidebandCommandedPopulationSectionBaseReadIdx + 3;
                            for (; sidebandCommandedPopulationSectionBaseReadIdx < sidebandSectionEnd; sidebandCommandedPopulationSectionBaseReadIdx++)
                            {
                                bool sectionUsed = false;
                                var commandedPopulation = _binary.ReadUInt16();
                                for (int rowIdx = 0; rowIdx < rowCount; rowIdx++)
                                {
                                    if (fieldMapHeader.PlanterSetup.RowControlSection[rowIdx]
                                        == sidebandCommandedPopulationSectionBaseReadIdx)
                                    {
                                        // Stored population is in hundreds; a stored 340 becomes
                                        // 34000.
                                        fmr.RowCalcs[rowIdx].CommandedPopulation = (int)(commandedPopulation * 100);
                                        sectionUsed = true;
                                    }
                                }

                                if (sectionUsed)
                                {
                                    var driveBuilder = new SystemLocationData.Types.VRDriveData.Builder();
                                    driveBuilder.SetCommandedPopulation(commandedPopulation * 100u);
                                    driveBuilder.SetDriveIndex(sidebandCommandedPopulationSectionBaseReadIdx);
                                    sldBuilder.AddVrDrive(driveBuilder.Build());
                                }
                            }

                            int serialSectionEnd = serialCommandedPopulationSectionBaseReadIdx + 2;
                            for (; serialCommandedPopulationSectionBaseReadIdx < serialSectionEnd; serialCommandedPopulationSectionBaseReadIdx++)
                            {
                                bool sectionUsed = false;
                                var commandedPopulation = _binary.ReadUInt16();
                                for (int rowIdx = 0; rowIdx < rowCount; rowIdx++)
                                {
                                    if (fieldMapHeader.PlanterSetup.RowControlSection[rowIdx] ==
                                        serialCommandedPopulationSectionBaseReadIdx)
                                    {
                                        fmr.RowCalcs[rowIdx].CommandedPopulation = (int)(commandedPopulation * 100);
                                        sectionUsed = true;
                                    }
                                }

                                if (sectionUsed)
                                {
                                    var driveBuilder = new SystemLocationData.Types.VRDriveData.Builder();
                                    driveBuilder.SetCommandedPopulation(commandedPopulation * 100u);
                                    driveBuilder.SetDriveIndex(serialCommandedPopulationSectionBaseReadIdx);
                                    sldBuilder.AddVrSerialDrive(driveBuilder.Build());
                                }
                            }

                            tempBytes = _binary.ReadBytes(10);
                            // Advances 20 while reading 10 bytes: the ten bytes of the five
                            // commanded-population values are counted here too.
                            _bytesRead += 20;
                        }
                    }
                }
                else
                {
                    _bytesRead += 80;
                    _bytesRead += 20 * rowCount;
                    _bytesRead += 32 * rumCount;
                }
                checkFailedRows(fmr);

                gpsReadingBuilder.SetLocation(gpsBuilder.Build());
                sldBuilder.SetGps(gpsReadingBuilder.Build());
                fmr.sld = sldBuilder.Build();
            }
            catch (Exception)
            {
                return null;
            }

            return fmr;
        }

        private void checkFailedRows(FieldMapRecord fmr)
        {
            // Averages new seeds over non-ignored rows; if every row is ignored the average stays
            // 0 and no more rows are flagged.
            int average = 0;
            int rowCount = fmr.RowCalcs.Count;
            
            if (rowCount - fmr.IgnoredRows > 0)
            {
                double sum = 0;
                foreach (RowCalc rc in fmr.RowCalcs)
                {
                    if (!rc.IgnoreRow)
                    {
                        sum += rc.NewSeeds;
                    }
                }
                average = (int)(sum / (rowCount - fmr.IgnoredRows));
            }

            // Rows at or below a third of the average are treated as failed.
            int lowerRowBound = (int)(average * 0.33);

            for (int row = 0; row < rowCount; row++)
            {
                if (fmr.RowCalcs[row].NewSeeds <= lowerRowBound && !fmr.RowCalcs[row].IgnoreRow)
                {
                    fmr.IgnoredRows++; 
                    fmr.RowCalcs[row].IgnoreRow = true;
                }
            }     
        }

        private void LoadRowCalc(RowCalc rowCalc)
        {
            try
            {
                byte[] datablk = _binary.ReadBytes(5);
                // The 5 bytes pack four 10-bit values, least significant bits first, each in
                // tenths.
                rowCalc.Skips = ((((datablk[1] & 3) << 8) + datablk[0]) * 0.1);
                rowCalc.Doubles = ((((datablk[2] & 15) << 6) + ((datablk[1] & 252) >> 2)) * 0.1);
                rowCalc.Moderate = ((((datablk[3] & 63) << 4) + ((datablk[2] & 240) >> 4)) * 0.1);
                rowCalc.Severe = (((datablk[4] << 2) + ((datablk[3] & 192) >> 6)) * 0.1);

                byte SRI = _binary.ReadByte();
                if (fieldMapHeader.fileVersion <= 12)
                {
                    rowCalc.SRI = (SRI * 0.1); //in older versions SRI is stored in tenths
                }
                else
                {
                    rowCalc.SRI = (SRI * 0.5); //in newer versions SRI is stored in half depth additive values
                }

                _binary.ReadBytes(2);
            }
            catch (Exception)
            {
            }
        }

        private void LoadRUMData(RUMDatas.RUMData rumData, bool engaged, int idx)
        {
            if (fieldMapHeader.fileVersion >= 15)
            {
                LoadNewRUMData(rumData);
            }
            else
            {
                rumData.Row = _binary.ReadByte();
                rumData.AuxDataTypes = _binary.ReadInt16();
                rumData.VelocityTooHigh = _binary.ReadByte();
                rumData.RUMVoltage = (double)_binary.ReadByte() * .1;
                rumData.DownForce = _binary.ReadUInt16();
                rumData.DownForceLow = _binary.ReadByte();
                rumData.DownForceMin = _binary.ReadUInt16();
                rumData.Resets = _binary.ReadByte();
                rumData.DownForceStdDev = _binary.ReadInt16();
                rumData.AccelerationX = _binary.ReadByte();
                rumData.AccelerationY = _binary.ReadByte();
                rumData.AuxData = _binary.ReadByte();
                _binary.ReadBytes(15);
                rumData.CommErrPct = _binary.ReadByte();
            }

            // Row is read from the file and used as an index, so it must lie within the
            // calibration arrays.
            int zeroVal = fieldMapHeader.PlanterSetup.DownforceZeroValues[rumData.Row];
            double calVal = fieldMapHeader.PlanterSetup.DownforceCalValues[rumData.Row];

            // Readings below the zero offset clamp to 0 rather than going negative.
            if (rumData.DownForce >= zeroVal)
                rumData.DownForce = (rumData.DownForce - zeroVal) * calVal;
            else
                rumData.DownForce = 0;

            if (rumData.DownForceMin >= zeroVal)
                rumData.DownForceMin = (rumData.DownForceMin - zeroVal) * calVal;
            else
                rumData.DownForceMin = 0;

            if (engaged)
            {
                _downforceMinValues[idx, _downforceMarginIndex] = rumData.DownForceMin;
                PreviousDFMinValue[idx] = (int)rumData.DownForceMin;
            }
            else
            {
                // use the same value as before because we don't want the triming to peak too often
                _downforceMinValues[idx, _downforceMarginIndex] = PreviousDFMinValue[idx];
            }


            // To make the margin value smoother - find the median of 3
            int[] buff = new int[3];
            for (int i = 0; i < 3; i++)
            {
                buff[i] = (int)_downforceMinValues[idx, i];
            }
            Array.Sort(buff);
            // The middle of the three sorted values is the median.
            rumData.DownForceMargin = buff[1];

        }

        private void LoadNewRUMData(RUMDatas.RUMData rumData)
        {
            // Version 15+ stores five low/minimum downforce samples per RUM; the record keeps
            // their averages.
            List<double> downforceMins = new List<double>();
            List<double> downforceLow = new List<double>();
            rumData.Row = _binary.ReadByte();
            downforceLow.Add(_binary.ReadByte());
            downforceMins.Add(_binary.ReadUInt16());
            rumData.AuxDataTypes = _binary.ReadByte();
            rumData.Resets = _binary.ReadByte();
            rumData.VelocityTooHigh = _binary.ReadByte(); 
            downforceLow.Add(_binary.ReadByte());
            downforceMins.Add(_binary.ReadUInt16()); 
            // Unlike older formats, voltage here is not scaled by 0.1.
            rumData.RUMVoltage = (double)_binary.ReadByte();
            rumData.DownForce = _binary.ReadUInt16(); 
            downforceLow.Add(_binary.ReadByte());
            downforceMins.Add(_binary.ReadUInt16()); 
            _binary.ReadByte();
            rumData.DownForceStdDev = _binary.ReadUInt16(); 
            downforceLow.Add(_binary.ReadByte());
            downforceMins.Add(_binary.ReadUInt16()); 
            rumData.AuxData = _binary.ReadByte();
            _binary.ReadBytes(2); 
            downforceLow.Add(_binary.ReadByte());
            downforceMins.Add(_binary.ReadUInt16());
            rumData.AccelerationX = _binary.ReadByte();
            rumData.AccelerationY = _binary.ReadByte();
            _binary.ReadByte();
            rumData.CommErrPct = _binary.ReadByte();
            rumData.DownForceLow = downforceLow.Average();
            rumData.DownForceMin = downforceMins.Average();
        }        

        public void Close()
        {
            if (_fin != null)
            {
                _fin.Close();
                _fin = null;
            }
        }

    }
}
