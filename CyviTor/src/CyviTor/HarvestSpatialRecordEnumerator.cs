/*
 * Turns a sequence of harvest .dat files into ADAPT SpatialRecord objects, walking the files in
 * order and the records inside each file. The constructor samples the first file to decide whether
 * data is logged at about five records per second, then rewinds so enumeration starts again at the
 * first file. MoveNext loads each file, takes head row spacing, a calibration K value and a
 * simulator flag from its configuration, and stops on records with usable GPS. Current builds the
 * record and carries the previous point, times and distance in fields, so records must be read in
 * order and Current read once per step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;
using VALLELOR.Shp;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using CyviTor;

namespace CyviTor
{
    /// <summary>
    /// Simple enumerator for .dat files comprised of the data protocol buffer format
    /// </summary>
    class HarvestSpatialRecordEnumerator : IEnumerator<SpatialRecord>
    {
        protected IEnumerator<FileInfo> files;
        /// <summary>
        /// Records of the file being walked; null before the first file loads and after Reset,
        /// which tells MoveNext it must open the next file.
        /// </summary>
        protected IEnumerator<precision.protobuf.HarvestDataRecord> currentFileRecords;
        protected MeterSetup meterSetup;
        protected VALLELOR.CropSetup cropSetup;
        /// <summary>
        /// Base for logged times, which are counts of microseconds from it and are divided by one
        /// million before being added as seconds.
        /// </summary>
        protected static DateTime EPOCH = new DateTime(1970, 1, 1);
        /// <summary>
        /// Display unit serial number that marks a file as simulator output; a match sets
        /// isSimulated, which changes how timestamps, distances and speeds are derived.
        /// </summary>
        protected const uint SIMULATORSERIAL = 8000002;
        protected bool isSimulated;
        /// <summary>
        /// Set once by setIsFiveHz in the constructor; when true, buildSpatialRecord forces
        /// dataFrequency to 5 for every record.
        /// </summary>
        protected bool isFiveHz;

        HarvestScales scaler = new HarvestScales();
        /// <summary>
        /// Row spacing of the first selected head in the latest configuration; stays 0 until a file
        /// with a configuration is read, so the section-count width fallback gives 0 before then.
        /// </summary>
        private double _rowSpacingInches;
        /// <summary>
        /// Calibration multiplier applied to scaled mass values; 1.0 until a selected crop
        /// calibration is found, and kept across later files that lack a configuration.
        /// </summary>
        private double _kValue = 1.0;

        /// <summary>
        /// Records per second used to turn speed and time gaps into per-sample distance; starts at
        /// 1, drops only when a record reports a lower frequency, and becomes 5 for five-hertz
        /// data.
        /// </summary>
        private double dataFrequency = 1.0;
        /// <summary>
        /// Upper bound on the frequency derived from time gaps; nothing in this class changes it
        /// from 1.0.
        /// </summary>
        private double harvestDataFrequency = 1.0;
        private VALLELOR.Shp.ShpPoint lastPoint;
        /// <summary>
        /// GPS distance in feet between the last two points, possibly spread over a long gap; read
        /// by the distance and speed meters of the same record.
        /// </summary>
        private double measuredDistanceFt = 0;
        /// <summary>
        /// Holds the possibly shifted record timestamp, while lastHarvestTime holds the raw harvest
        /// time; MinValue means there is no previous record.
        /// </summary>
        private DateTime lastTime = DateTime.MinValue;
        private DateTime lastHarvestTime = DateTime.MinValue;

        /// <summary>
        /// Reads up to 20 records of the first file and flags five-hertz data when more than 70% of
        /// them follow the previous one by under 0.3 s. For example, 20 records 0.2 s apart give 19
        /// short gaps, since the first has no predecessor, and 19 &gt; 14, so isFiveHz is true.
        /// When the first file has records it then rewinds the files and clears currentFileRecords
        /// so MoveNext reopens that file, which needs a file enumerator that supports Reset.
        /// </summary>
        private void setIsFiveHz()
        {
            if (!files.MoveNext()) { return; }
            var precDat = MapHarvest2ADAPT.loadDATFile(files.Current);
            if (precDat != null && precDat.DataCount > 0)
            {
                currentFileRecords = precDat.DataList.GetEnumerator();
            }
            if (currentFileRecords == null) { return; }

            // This local shadows the lastTime field, so sampling leaves the field at MinValue.
            DateTime lastTime = DateTime.MinValue;
            int fiveHzCount = 0;
            int checkedCount = 0;
            for (int i=0; i<20; i++)
            {
                // Records that come back null are not counted in checkedCount.
                currentFileRecords.MoveNext();
                var harvestRecord = currentFileRecords.Current;
                if (harvestRecord != null)
                {
                    checkedCount++;

                    SpatialRecord record = new SpatialRecord();
                    var gpsData = harvestRecord.Delayed;
                    this.setGpsProperties(record, gpsData);

                    DateTime harvestTime = record.Timestamp;
                    if (harvestRecord.HasTimeSec)
                    {
                        // TimeSec, when present, overrides the GPS time; dividing by one million
                        // turns microseconds since the epoch into seconds.
                        harvestTime = EPOCH.AddSeconds(harvestRecord.TimeSec / 1000 / 1000d);
                    }

                    double timeSpan = (harvestTime - lastTime).TotalSeconds;
                    // The first counted record has no predecessor, so at most checkedCount minus
                    // one short gaps can be found.
                    if (timeSpan < .3 && lastTime != DateTime.MinValue)
                    {
                        fiveHzCount++;
                    }
                    lastTime = harvestTime;
                }
            }
            isFiveHz = fiveHzCount > (.7 * checkedCount);
            files.Reset();
            currentFileRecords = null;
        }

        /// <summary>
        /// Detection runs here, before any MoveNext, so isFiveHz is fixed for the whole
        /// enumeration, including after Reset.
        /// </summary>
        public HarvestSpatialRecordEnumerator(IEnumerable<FileInfo> datFileCollection, MeterSetup meterSetup, VALLELOR.CropSetup cropSetup)
        {
            this.files = datFileCollection.GetEnumerator();
            this.meterSetup = meterSetup;
            this.cropSetup = cropSetup;
            setIsFiveHz();
        }

        /// <summary>
        /// Rewinds to the first file and clears the point, time and distance history; values read
        /// from file configurations, isSimulated and dataFrequency are kept.
        /// </summary>
        public void Reset()
        {
            files.Reset();
            this.currentFileRecords = null;
            lastPoint = null;
            lastTime = DateTime.MinValue;
            lastHarvestTime = DateTime.MinValue;
            measuredDistanceFt = 0;
        }

        /// <summary>
        /// Returns the next record of the open file as it is; when the file is exhausted, opens the
        /// following files, reads their configuration and stops on the first record with usable
        /// delayed GPS. Files that fail to load or hold no records are passed over.
        /// </summary>
        public bool MoveNext()
        {
            // move within the current file
            if (this.currentFileRecords != null && this.currentFileRecords.MoveNext())
            {
                return true;
            }

            // if that doesn't work, move to the next file and try again
            lastPoint = null;
            lastTime = DateTime.MinValue;
            while (this.files.MoveNext())
            {
                var precDat = MapHarvest2ADAPT.loadDATFile(this.files.Current);
                if (precDat != null && precDat.DataCount > 0)
                {
                    currentFileRecords = precDat.DataList.GetEnumerator();

                    // Configuration values persist into later files that have no configuration of
                    // their own.
                    if (precDat.HasHarvestConfiguration)
                    { 
                        foreach (var head in precDat.HarvestConfiguration.HeadConfigList)
                        {
                            if (head.Selected)
                            {
                                _rowSpacingInches = head.HeadRowSpacing;
                                // Only the first selected head sets the row spacing.
                                break;
                            }
                        }
                        // There is no break here, so when several calibrations are selected the
                        // last one sets _kValue.
                        foreach (var calib in precDat.HarvestConfiguration.CropCalibrationConfigList)
                        {
                            if (calib.Selected)
                            {
                                _kValue = calib.KValue;
                            }
                        }
                        if (precDat.HarvestConfiguration.HasDisplayUnitConfig && precDat.HarvestConfiguration.DisplayUnitConfig.HasDisplayUnitSerialNumber)
                        {
                            isSimulated = precDat.HarvestConfiguration.DisplayUnitConfig.DisplayUnitSerialNumber == SIMULATORSERIAL;
                        }
                    }

                    // Invalid leading records are skipped; if none in the file is valid, the outer
                    // loop moves on to the next file.
                    while (this.currentFileRecords.MoveNext())
                    {
                        if (CurrentRecordValid)
                        {
                            return true;
                        }
                    }
                }
            }

            // if we got here, there are no records left
            return false;
        }

        public bool FiveHz()
        {
            return this.isFiveHz;
        }
        /// <summary>
        /// True when the record exists, has delayed GPS, and its latitude and longitude lie within
        /// ±90 and ±180 degrees.
        /// </summary>
        private bool CurrentRecordValid
        {
            get { return currentFileRecords.Current != null && currentFileRecords.Current.HasDelayed && Math.Abs(currentFileRecords.Current.Delayed.Latitude) <= 90.0 && Math.Abs(currentFileRecords.Current.Delayed.Longitude) <= 180.0; }
        }

        object IEnumerator.Current { get { return this.Current; } }

        /// <summary>
        /// Builds a new record on every read and updates lastPoint, the times, measuredDistanceFt
        /// and dataFrequency, so a second read at the same position measures zero distance from
        /// itself.
        /// </summary>
        public SpatialRecord Current
        {
            get { return this.buildSpatialRecord(); }
        }

        /// <summary>
        /// Disposes the record enumerator; the file enumerator is only dropped, not disposed.
        /// </summary>
        public void Dispose()
        {
            this.files = null;
            if (this.currentFileRecords != null)
            {
                this.currentFileRecords.Dispose();
                this.currentFileRecords = null;
            }
        }

      /// <summary>
      /// Assembles one SpatialRecord from the current harvest record: timestamp and position from
      /// GPS, then values for machine, implement and section meters. It first updates the state the
      /// meter code reads for the same record, chiefly dataFrequency and measuredDistanceFt.
      /// </summary>
      private SpatialRecord buildSpatialRecord()
        {
            precision.protobuf.HarvestDataRecord harvestRecord = this.currentFileRecords.Current;
            var spatialRecord = new SpatialRecord();

            if (harvestRecord.HasDelayed)
            {
                // Reported frequencies can only lower dataFrequency: with 1 reported it stays 1,
                // with 0.5 it drops to 0.5, with 5 it stays 1.
                if (harvestRecord.Delayed.HasDataFrequency && harvestRecord.Delayed.DataFrequency > 0)
                {
                    dataFrequency = System.Math.Min(dataFrequency, harvestRecord.Delayed.DataFrequency);
                }
                if (isFiveHz)
                {
                    dataFrequency = 5;
                }
                var gpsData = harvestRecord.Delayed;
                // Falls back to the Gps fix only when the delayed fix is explicitly invalid and
                // the Gps fix explicitly valid.
                if (gpsData.HasValid && !gpsData.Valid && harvestRecord.HasGps && harvestRecord.Gps.HasValid && harvestRecord.Gps.Valid)
                {
                    gpsData = harvestRecord.Gps;
                }
                this.setGpsProperties(spatialRecord, gpsData);
                DateTime harvestTime = spatialRecord.Timestamp;
                if (harvestRecord.HasTimeSec)
                {
                    harvestTime = EPOCH.AddSeconds(harvestRecord.TimeSec / 1000 / 1000d);
                }

                // Gap to the previous record rounded to 0.1 s; with no previous record it is the
                // huge gap from MinValue.
                double dtTime = Math.Round((harvestTime - lastHarvestTime).TotalSeconds, 1);
                if (!isSimulated && dtTime > 0 && lastHarvestTime != DateTime.MinValue && isFiveHz)
                {
                    // The rate implied by the gap is capped at harvestDataFrequency: a 0.5 s gap
                    // implies 2 Hz, which the 1.0 cap turns into 1; the candidate is adopted only
                    // when not below the current dataFrequency.
                    double newHarvestDataFrequency = Math.Min(harvestDataFrequency, 1 / dtTime);
                    if (newHarvestDataFrequency >= dataFrequency)
                    {
                        dataFrequency = newHarvestDataFrequency;
                    }
                }

                Point point = spatialRecord.Geometry as Point;
                if (point != null)
                {
                    VALLELOR.Shp.ShpPoint p = new VALLELOR.Shp.ShpPoint { x = point.X, y = point.Y };
                    // Without a valid previous point, measuredDistanceFt keeps its earlier value.
                    if (lastPoint != null && lastPoint.validate())
                    {
                        double distanceMeters = VALLELOR.Shp.GeomUtility.ST_Distance(lastPoint, p);
                        measuredDistanceFt = distanceMeters * 3.28084; // meters to feet
                    }
                    // For simulated 1 Hz data, pushes the timestamp to at least lastTime plus a
                    // delay: 1 s normally, or the distance at 12 ft per second capped at 60 s. For
                    // example 120 ft gives 10 s, and 900 ft gives 75 s, capped to 60.
                    if (isSimulated && lastTime != DateTime.MinValue && dataFrequency == 1)
                    {
                        double timeDelta = 1;
                        if (measuredDistanceFt > 30)
                        {
                            timeDelta = measuredDistanceFt / 12;
                            timeDelta = Math.Min(60, timeDelta);
                        }
                        DateTime next = lastTime.AddSeconds(timeDelta);
                        if (spatialRecord.Timestamp < next)
                        {
                            spatialRecord.Timestamp = next;
                        }
                    }
                    else if (dtTime > 5 && measuredDistanceFt > 10)
                    {
                        // repeated samples can happen with header in transport, because it stops and can't refresh section tables
                        double frequencyS = dataFrequency * dtTime;
                        // Spreads a jump over the samples expected in the gap: at 1 Hz, 80 ft
                        // after an 8 s gap becomes 10 ft per sample.
                        measuredDistanceFt /= frequencyS;
                    }
                    lastPoint = p;
                    // lastTime takes the possibly shifted timestamp, so later simulated records
                    // are spaced from it.
                    lastTime = spatialRecord.Timestamp;
                    lastHarvestTime = harvestTime;
                }
                else
                {
                    // A record without a point breaks the distance chain, so the next point starts
                    // fresh.
                    lastPoint = null;
                }

                // Machine meters are filled only when delayed GPS exists; the else branch returns
                // before implement and section meters are reached.
                foreach (var meter in meterSetup.metersForMachine)
                {
                    // Meter values are read from harvestRecord.Delayed even when the position came
                    // from the Gps fix.
                    this.setNumericMeterValue(harvestRecord, harvestRecord.Delayed, meter, spatialRecord);
                }
            }
            else
            {
                lastPoint = null;
                // Because of this, Current can be null for a record that MoveNext stepped onto
                // within a file.
                return null;
            }

            foreach (var meter in this.meterSetup.metersForImplement)
            {
                this.setNumericMeterValue(harvestRecord, harvestRecord.Delayed, meter, spatialRecord);
            }

            // Section ids are bit positions in the active-sections mask tested by
            // setNumericSubMeterValue.
            foreach (int sectionId in meterSetup.metersBySection.Keys)
            {
                foreach (var meter in this.meterSetup.metersBySection[sectionId])
                {
                    this.setNumericSubMeterValue(harvestRecord, meter, spatialRecord, sectionId);
                }
            }

            return spatialRecord;
        }

        /// <summary>
        /// Sets a per-section recording status: the section is recording when bit sectionId of the
        /// active-sections mask is set, with the mask taken from delayed GPS when present,
        /// otherwise from the combine. For example mask 5 (binary 101) and section 2 give 5 &amp; 4
        /// = 4, so recording. Numeric meters get no value, and any other enumerated code throws,
        /// which propagates out of Current.
        /// </summary>
        private void setNumericSubMeterValue(precision.protobuf.HarvestDataRecord harvestRecord, AgGateway.ADAPT.ApplicationDataModel.LoggedData.WorkingData meter, SpatialRecord record, int sectionId)
        {
            RepresentationValue representationValue = null;
            if (meter is EnumeratedWorkingData)
            {
                EnumeratedWorkingData pWd = (EnumeratedWorkingData)meter;

                string representationValueId = null;

                if (pWd.Representation.Code == "dtRecordingStatus")
                {
                    uint sections = harvestRecord.Delayed.HasActiveSections ? harvestRecord.Delayed.ActiveSections : harvestRecord.Combine.ActiveSections;
                    uint sectiontest = 1u << sectionId;
                    if ((sections & sectiontest) != 0)  // recording
                    {
                        representationValueId = "5003";
                    }
                    else // not recording
                    {
                        representationValueId = "5004";
                    }
                }
                else
                {
                    throw new Exception("Unhandled representation: " + pWd.Representation.Code);
                }

                if (representationValueId != null)
                {
                    representationValue = RepresentationMapper.getEnumeratedRepresentationValue(pWd.Representation as EnumeratedRepresentation, representationValueId);
                }
            }

            if (representationValue != null)
            {
                record.SetMeterValue(meter, representationValue);
            }
        }

        /// <summary>
        /// Timestamp comes from GPS Time, else MonotonicTime, both treated as microseconds; with
        /// neither, the record is stamped with the epoch itself.
        /// </summary>
        private void setGpsProperties(SpatialRecord record, precision.protobuf.GpsData gpsData)
        {
            double timeSec = 0;
            if (gpsData.HasTime)
            {
                timeSec = gpsData.Time / 1000 / 1000d;
            } else if (gpsData.HasMonotonicTime)
            {
                timeSec = gpsData.MonotonicTime / 1000 / 1000d;
            }
            record.Timestamp = EPOCH.AddSeconds(timeSec);

            Point point = new Point();
            point.Y = gpsData.Latitude;
            point.X = gpsData.Longitude;
            point.Z = gpsData.Altitude / 10d; // deciMeter to meter conversion
            record.Geometry = point;
        }

        /// <summary>
        /// Computes one meter value from the record by its representation code and stores it on the
        /// record; a code whose data is absent leaves null, which is still passed to the unit
        /// mapper, while an unknown numeric code throws. Enumerated meters other than recording
        /// status get no value.
        /// </summary>
        private void setNumericMeterValue(precision.protobuf.HarvestDataRecord harvestRecord, precision.protobuf.GpsData gpsData, AgGateway.ADAPT.ApplicationDataModel.LoggedData.WorkingData meter, SpatialRecord record)
        {
            RepresentationValue representationValue = null;
            if (meter is NumericWorkingData)
            {
                NumericWorkingData nwd = (NumericWorkingData)meter;
                double? numericValue = null;

                switch (nwd.Representation.Code)
                {
                    case "vrEquipmentLogFrequency":
                        if (gpsData.HasDataFrequency)
                        {
                            numericValue = gpsData.DataFrequency;
                        }
                        break;
                    case "vrEquipmentWidth":
                        // Width in feet from getWidth.
                        numericValue = getWidth(harvestRecord, gpsData);
                        break;
                    case "vrDistanceTraveled":
                        // With logged area per sample, distance is area over width: 0.001 acres
                        // times 43560 is 43.56 sq ft, which over a 30 ft width gives 1.452 ft. A
                        // zero or missing width gives 0.
                        if (gpsData.HasAcresDistance)
                        {
                            if (gpsData.AcresDistance > 0)
                            {
                                double acres = gpsData.AcresDistance;
                                double? widthFt = getWidth(harvestRecord, gpsData);
                                if (widthFt > 0)
                                {
                                    const uint squareFtInAcre = 43560;
                                    double squareFtPerSample = acres * squareFtInAcre;
                                    numericValue = (squareFtPerSample / widthFt);
                                }
                                else
                                {
                                    numericValue = 0;
                                }
                            }
                            else
                            {
                                numericValue = 0;
                            }
                        }
                        else
                        {
                            double speed = 0;
                            if (gpsData.HasFilteredSpeed)
                            {
                                speed = gpsData.FilteredSpeed;
                            }
                            else if (gpsData.HasSpeed)
                            {
                                speed = gpsData.Speed;
                            }

                            // Treating speed as mph, multiplying by 1.466666666 gives feet per
                            // second, which equals feet per sample only at 1 Hz; for example 5 mph
                            // gives 7.33 ft. At any other frequency the GPS-measured distance is
                            // used.
                            if (speed >= 0 && dataFrequency == 1)
                            {
                                numericValue = (speed*1.466666666) / dataFrequency;
                            }
                            else
                            {
                                numericValue = measuredDistanceFt;
                            }

                            // For simulated data, the measured distance replaces the speed-based
                            // value when it is below three times that value times the frequency.
                            if (isSimulated && measuredDistanceFt > 0)
                            {
                                if (measuredDistanceFt < numericValue * 3 * dataFrequency)
                                {
                                    numericValue = measuredDistanceFt;
                                }
                            }
                        }

                        // Values over 1000 ft per sample are zeroed; a null value stays null.
                        if (numericValue > 1000)
                        {
                            numericValue = 0;
                        }
                        break;
                    case "vrHeading":
                        if (gpsData.HasHeading)
                        {
                            // Heading is logged in tenths of a degree; adding 360 before the
                            // modulo maps values from -360 upward into 0 to 360, so -15 becomes
                            // 345.
                            numericValue = gpsData.Heading / 10d;
                            numericValue = (numericValue + 360) % 360;
                        }
                        break;
                    case "vrVehicleSpeed":
                        if (gpsData.HasFilteredSpeed)
                        {
                            numericValue = gpsData.FilteredSpeed;
                            if (isSimulated && measuredDistanceFt > 0)
                            {
                                // Converts measured feet per sample to mph: at 1 Hz, 22 ft gives
                                // 15 mph, which replaces a filtered speed of 6 because 15 is below
                                // 6 × 3 × 1 = 18.
                                double distanceMph = dataFrequency / 1d;
                                double mph = measuredDistanceFt * distanceMph / 1.466666666;
                                if (mph < gpsData.FilteredSpeed * 3.0f * dataFrequency)
                                {
                                    numericValue = mph;
                                }
                            }
                        }
                        else if (gpsData.HasSpeed)
                        {
                            numericValue = gpsData.Speed;
                        }
                        break;
                    case "vrElevation":
                        if (gpsData.HasAltitude)
                        {
                            numericValue = gpsData.Altitude / 10d;
                        }
                        break;
                    case "vrDeltaArea":
                        if (harvestRecord.Flow.HasAcresDistance)
                        {
                            numericValue = harvestRecord.Flow.AcresDistance;
                        }
                        break;
                    case "vrYieldWetMass":
                        if (harvestRecord.Flow.HasNewMassWetUnscaled)
                        {
                            numericValue = scaler.Scale("new_mass_wet_unscaled", harvestRecord.Flow.NewMassWetUnscaled) * _kValue;
                        }
                        break;
                    case "vrYieldVolume":
                        if (cropSetup == null)
                        {
                            break;
                        }

                        // Holds dry mass when the record has it, otherwise wet mass corrected to
                        // standard moisture.
                        double wetMass = 0;
                        if (harvestRecord.Flow.HasMassDryUnscaled)
                        {
                            wetMass = scaler.Scale("mass_dry_unscaled", harvestRecord.Flow.MassDryUnscaled) * _kValue;
                        }
                        else
                        {
                            double preMass = scaler.Scale("new_mass_wet_unscaled", harvestRecord.Flow.NewMassWetUnscaled) * _kValue;
                            double grainMoisture = scaler.Scale("grain_moisture_oem", harvestRecord.Flow.Moisture);
                            double massCorrection = 1;
                            if (grainMoisture > cropSetup.standard_moisture)
                            {
                                // Shrink to standard moisture: with standard 15 and measured 20,
                                // (20 − 15) × 100 / 85 = 5.88, so the factor is (100 − 5.88) / 100
                                // = 0.941. At or below standard moisture no correction is made.
                                massCorrection = (100 - (grainMoisture - cropSetup.standard_moisture) * (100.0 / (100.0 - cropSetup.standard_moisture))) / 100;
                            }
                            wetMass = preMass * massCorrection;
                        }
                        // Dividing the mass by cropSetup.lb_per_bushel gives bushels.
                        numericValue = wetMass / cropSetup.lb_per_bushel;
                        break;
                    case "vrHarvestMoisture":
                        numericValue = scaler.Scale("grain_moisture_oem", harvestRecord.Flow.Moisture);
                        break;
                    default:
                        // Unknown codes throw out of Current, so no record is produced for that
                        // step.
                        throw new Exception("Unhandled representation: " + nwd.Representation.Code);
                }

                representationValue = UnitSystemMapper.getNumericRepresentationValue(nwd.Representation as NumericRepresentation, nwd.UnitOfMeasure, numericValue);
            }
            else if (meter is EnumeratedWorkingData)
            {
                EnumeratedWorkingData pWd = (EnumeratedWorkingData)meter;
                string representationValueId = null;

                if (pWd.Representation.Code == "dtRecordingStatus")
                {
                    // If combine has reported any active sections in this entry, OR
                    // the fill sensor is enabled and has measured anything:
                    if (harvestRecord.Combine.ActiveSections > 0 || harvestRecord.Flow.YieldWet > 0)
                    {
                        representationValueId = "5003"; // recording
                    }
                    else
                    {
                        representationValueId = "5004"; // not recording (attempting to record data)
                    }
                }

                if (representationValueId != null)
                {
                    representationValue = RepresentationMapper.getEnumeratedRepresentationValue(pWd.Representation as EnumeratedRepresentation, representationValueId);
                }
            }

            if (representationValue != null)
            {
                record.SetMeterValue(meter, representationValue);
            }
        }

        /// <summary>
        /// Width in feet, preferring the delayed GPS head width, then the combine head width, each
        /// scaled and divided by 12. Otherwise it counts set bits of the 32-bit active-sections
        /// mask and multiplies by row spacing: 8 active rows at 30 in give 240 / 12 = 20 ft. It
        /// gives 0 before any row spacing is read.
        /// </summary>
        private double? getWidth(precision.protobuf.HarvestDataRecord harvestRecord, precision.protobuf.GpsData gpsData)
        {
            if (gpsData.HasActiveHeadWidth)
            {
                return scaler.Scale("width_head_active", gpsData.ActiveHeadWidth) / 12;
            }
            if (harvestRecord.Combine.HasWidthHeadActive)
            {
                return scaler.Scale("width_head_active", harvestRecord.Combine.WidthHeadActive) / 12;
            }

            // which sections are active?
            int nChannels = 0;
            foreach (bool channelActive in new BitArray(new Int32[] { (Int32)harvestRecord.Combine.ActiveSections }))
            {
                if (channelActive)
                {
                    nChannels++;
                }
            }

            return (nChannels * _rowSpacingInches) / 12;
        }
    }
}
