/*
 * Lazily turns a sequence of LiquidData files into ADAPT SpatialRecords, one per
 * LiquidApplicationRecord, walking each file's RecordsList in order and skipping files with no
 * records. MoveNext only advances the two nested enumerators; Current builds a new record each
 * time it is read, from the record the inner enumerator points at. Building fills machine meters
 * from the GPS block, implement meters from GPS and per-row application data, and per-section
 * meters, giving sections absent from every application zero or inactive values. The MeterSetup
 * passed in decides which meters are filled and is only read.
 */
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;
using CyviTor.Translator.shuttle;
using com.climate.fieldview.protobuf;
using precision.protobuf;
using System;
using System.Collections.Generic;

namespace CyviTor
{
    class AsAppliedSpatialRecordEnumerator : IEnumerator<SpatialRecord>, IDisposable
    {
        /// <summary>
        /// Base for Timestamp: the GPS time, read as microseconds, is added to the Unix epoch.
        /// </summary>
        protected static DateTime EPOCH = new DateTime(1970, 1, 1);

        protected IEnumerator<LiquidData> liquidDatas;
        /// <summary>
        /// Enumerator over the records of the file currently being walked; null before the first
        /// MoveNext and after Reset.
        /// </summary>
        protected IEnumerator<LiquidApplicationRecord> currentFileRecords;
        protected MeterSetup meterSetup;

        public AsAppliedSpatialRecordEnumerator(IEnumerable<LiquidData> liquidDatas, MeterSetup meterSetup)
        {
            this.liquidDatas = liquidDatas.GetEnumerator();

            this.meterSetup = meterSetup;
        }

        public void Reset()
        {
            liquidDatas.Reset();
            currentFileRecords = null;
        }

        /// <summary>
        /// Advances to the next record across all files by first trying the current file, then
        /// pulling files from liquidDatas until one yields a first record. Files whose RecordsCount
        /// is 0 are skipped without creating an enumerator. Returns false only once the file
        /// sequence is exhausted.
        /// </summary>
        public bool MoveNext()
        {
            // First see if there are more records in the current file.
            if (currentFileRecords != null && currentFileRecords.MoveNext()) {
                return true;
            }

            while (liquidDatas.MoveNext()) {
                LiquidData liquidData = liquidDatas.Current;

                if (liquidData.RecordsCount > 0) {
                    currentFileRecords = liquidData.RecordsList.GetEnumerator();

                    if (currentFileRecords.MoveNext()) {
                        return true;
                    }
                }
            }
            return false;
        }

        object System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }
        /// <summary>
        /// Computed on every read, so reading Current twice builds two separate SpatialRecord
        /// objects from the same record. MoveNext must have returned true first, since
        /// currentFileRecords is otherwise null or not positioned on a record.
        /// </summary>
        public SpatialRecord Current {
            get {
                return buildSpatialRecord();
            }
        }

        /// <summary>
        /// Disposes the inner record enumerator and drops the file enumerator reference; MoveNext
        /// cannot be called afterwards because liquidDatas is then null.
        /// </summary>
        public void Dispose()
        {
            liquidDatas = null;
            if (currentFileRecords != null) {
                currentFileRecords.Dispose();
                currentFileRecords = null;
            }
        }

        /// <summary>
        /// Fills one SpatialRecord in three passes: machine meters only when the record has GPS,
        /// implement meters always (they still receive liquidRecord.Gps), and section meters keyed
        /// by row index.
        /// </summary>
        private SpatialRecord buildSpatialRecord()
        {
            LiquidApplicationRecord liquidRecord = currentFileRecords.Current;
            SpatialRecord record = new SpatialRecord();

            if (liquidRecord.HasGps) {
                setGpsProperties(record, liquidRecord.Gps);

                foreach (WorkingData meter in meterSetup.metersForMachine) {
                    setNumericMeterValue(liquidRecord, liquidRecord.Gps, meter, record);
                }
            }

            foreach (WorkingData meter in meterSetup.metersForImplement) {
                setNumericMeterValue(liquidRecord, liquidRecord.Gps, meter, record);
            }

            // Starts with every configured section marked inactive and removes each one named in
            // any application's RowsList; whatever remains gets zero or inactive values below.
            // Removing an absent or already-removed index does nothing, and row indices with no
            // entry in metersBySection are ignored. A section listed by two applications has its
            // meters set once for each listing.
            List<int> sectionsInactive = new List<int>(meterSetup.metersBySection.Keys);
            foreach (LiquidApplication app in liquidRecord.ApplicationsList) {
                foreach (int sectionIndex in app.RowsList) {
                    sectionsInactive.Remove(sectionIndex);

                    if (meterSetup.metersBySection.ContainsKey(sectionIndex)) {
                        foreach (WorkingData meter in meterSetup.metersBySection[sectionIndex]) {
                            setNumericSubMeterValue(app, meter, record);
                        }
                    }
                }
            }

            // Every index left here came from metersBySection.Keys, so this lookup cannot miss.
            foreach (int sectionIndex in sectionsInactive) {
                foreach (WorkingData meter in meterSetup.metersBySection[sectionIndex]) {
                    setInactiveSubMeterValue(meter, record);
                }
            }

            return record;
        }

        /// <summary>
        /// Example: Time 2,500,000 gives 2.5 seconds after the epoch. Time is preferred over
        /// MonotonicTime; with neither, the timestamp is the epoch itself.
        /// </summary>
        private void setGpsProperties(SpatialRecord record, GpsData gpsData)
        {
            double seconds = 0.0; // microseconds since epoch
            if (gpsData.HasTime) {
                seconds = (gpsData.Time / 1000 / 1000.0);
            } else if (gpsData.HasMonotonicTime) {
                seconds = (gpsData.MonotonicTime / 1000 / 1000.0);
            }

            record.Timestamp = EPOCH.AddSeconds(seconds);

            // Altitude is divided by 10, as in the elevation meter, and is used even when
            // HasAltitude is false.
            record.Geometry = new Point {
                Y = gpsData.Latitude,
                X = gpsData.Longitude,
                Z = gpsData.Altitude / 10.0
            };
        }

        /// <summary>
        /// Works out one machine- or implement-level meter value from the GPS block and the
        /// record's applications. For numeric meters a missing input leaves metricValue null, which
        /// is still written as 0.0, and an unknown numeric representation code throws. Enumerated
        /// meters are set only for recording status when SystemApplying is present; other
        /// enumerated codes leave the meter unset.
        /// </summary>
        private void setNumericMeterValue(LiquidApplicationRecord liquidRecord, GpsData gpsData, WorkingData meter, SpatialRecord record)
        {
            AgGateway.ADAPT.ApplicationDataModel.Representations.RepresentationValue repValue = null;
            int count = 0;

            if (meter is NumericWorkingData) {
                NumericWorkingData nwdMeter = (NumericWorkingData)meter;

                double? metricValue = null;

                switch (nwdMeter.Representation.Code) {
                    case RepresentationInstanceIds.vrEquipmentLogFrequency: 
                        if (gpsData.HasDataFrequency) { 
                            metricValue = gpsData.DataFrequency; 
                        } 
                        break;
                    case RepresentationInstanceIds.vrEquipmentWidth: 
                        if (gpsData.HasActiveHeadWidth) { 
                            // Example: ActiveHeadWidth 1200 gives 12.
                            double meters = (gpsData.ActiveHeadWidth / 100.0);
                            metricValue = meters; 
                        } 
                        break;
                    case RepresentationInstanceIds.vrDistanceTraveled:
                        // With AcresDistance present, distance is area divided by width:
                        // AcresDistance 0.5 and ActiveHeadWidth 300 give 0.5 * 43560 / 3 = 7260. A
                        // non-positive area or a missing width gives 0, and a width of 0 gives
                        // infinity under double division.
                        if (gpsData.HasAcresDistance) {
                            if (gpsData.AcresDistance <= 0)
                            {
                                metricValue = 0;
                            } else {
                                double acres = gpsData.AcresDistance;
                                if (gpsData.HasActiveHeadWidth)
                                {
                                    double feetWide = (gpsData.ActiveHeadWidth / 100.0);

                                    double feetTravled = acres * 43560;

                                    metricValue = feetTravled / feetWide;
                                } else
                                {
                                    metricValue = 0;
                                }
                            }
                        } else {
                            // Without AcresDistance, distance per sample is speed times
                            // 1.466666666 divided by the sample rate, which is 5 unless
                            // DataFrequency is positive and lower. Example: speed 3 with
                            // DataFrequency 1 gives 4.4, while speed 10 with DataFrequency 10
                            // keeps 5 and gives about 2.93. A negative speed leaves metricValue
                            // null.
                            double hertz = 5;
                            if (gpsData.HasDataFrequency && gpsData.DataFrequency > 0) {
                                hertz = Math.Min(hertz, gpsData.DataFrequency);
                            }

                            double speedMetersPerSecond = 0;
                            if (gpsData.HasFilteredSpeed) {
                                speedMetersPerSecond = gpsData.FilteredSpeed;
                            } else if (gpsData.HasSpeed) {
                                speedMetersPerSecond = gpsData.Speed;
                            }

                            if (speedMetersPerSecond >= 0) {
                                metricValue = speedMetersPerSecond * 1.466666666 / hertz;
                            }
                        }
                        break;
                    case RepresentationInstanceIds.vrHeading: 
                        if (gpsData.HasHeading) { 
                            // Heading is stored in tenths; adding 360 before the modulo folds
                            // values from -360 upward into 0..360, so -50 becomes 355 and 3605
                            // becomes 0.5.
                            metricValue = (gpsData.Heading / 10.0); 
                            metricValue = (metricValue + 360.0) % 360; 
                        } 
                        break;
                    case RepresentationInstanceIds.vrVehicleSpeed: 
                        if (gpsData.HasFilteredSpeed) { 
                            metricValue = gpsData.FilteredSpeed; 
                        } else if (gpsData.HasSpeed) { 
                            metricValue = gpsData.Speed; 
                        } 
                        break;
                    case RepresentationInstanceIds.vrElevation: 
                        if (gpsData.HasAltitude) { 
                            metricValue = (gpsData.Altitude / 10.0); 
                        } 
                        break;
                    case RepresentationInstanceIds.vrDeltaArea:
                        metricValue = 0.0;
                        // Adds each application's RowAcres once per row it lists, so an
                        // application with RowAcres 0.01 over rows 1, 2 and 3 adds 0.03;
                        // applications without RowAcres add nothing.
                        foreach (LiquidApplication app in liquidRecord.ApplicationsList) {
                            if (app.HasRowAcres) {
                                foreach (int rowNum in app.RowsList) {
                                    metricValue += app.RowAcres;
                                } 
                            }
                        }
                        break;
                    case RepresentationInstanceIds.vrAppRateVolumeActual:
                    case RepresentationInstanceIds.vrAppRateMassActual:
                        count = 0;
                        double totalGal = 0;
                        double totalAcres = 0;

                        double rowRates = 0;
                        // Applications with RowRate are averaged; the others contribute gallons
                        // and acres only when RowAcres is positive. Any RowRate wins: rates 10 and
                        // 20 give 15 even if other applications carry gallons. With no rates, 2 +
                        // 3 gallons over 0.1 + 0.15 acres gives 20.
                        foreach (LiquidApplication app in liquidRecord.ApplicationsList) {
                            if (app.HasRowRate) {
                                rowRates += app.RowRate;
                                ++count;
                            } else if (app.HasRowGallons && app.HasRowAcres && app.RowAcres > 0) {
                                totalGal += app.RowGallons;
                                totalAcres += app.RowAcres;
                            }
                        }

                        if (count > 0) {
                            metricValue = rowRates / count;
                        } else if (totalAcres > 0) {
                            metricValue = totalGal / totalAcres;
                        }
                        break;
                    case RepresentationInstanceIds.vrAppRateVolumeTarget:
                    case RepresentationInstanceIds.vrAppRateMassTarget:
                        double commanded = 0.0;
                        count = 0;
                        // Averages only commanded rates above zero, so rates 0, 8 and 12 give 10;
                        // with none, the value written is 0.0.
                        foreach (LiquidApplication app in liquidRecord.ApplicationsList) {
                            if (app.HasRowCommandedRate && app.RowCommandedRate > 0.0) {
                                commanded += app.RowCommandedRate;
                                ++count;
                            }
                        }

                        if (count > 0) {
                            metricValue = commanded / count;
                        }
                        break;
                    default:
                        throw new Exception("Unhandled representation: " + nwdMeter.Representation.Code);
                }

                double value = 0.0;
                if (metricValue != null) {
                    value = (double)metricValue;
                }

                repValue = UnitSystemMapper.getNumericRepresentationValue(nwdMeter.Representation as NumericRepresentation, nwdMeter.UnitOfMeasure, value);
            } else if (meter is EnumeratedWorkingData) {
                EnumeratedWorkingData ewdMeter = (EnumeratedWorkingData)meter;

                string enumValue = null;
                // Status comes from SystemApplying: true maps to 5003, false to 5004.
                if (ewdMeter.Representation.Code == RepresentationInstanceIds.dtRecordingStatus && liquidRecord.HasSystemApplying) {
                    if (liquidRecord.SystemApplying) {
                        enumValue = "5003";
                    } else {
                        enumValue = "5004";
                    }
                }

                if (enumValue != null) {
                    repValue = RepresentationMapper.getEnumeratedRepresentationValue(ewdMeter.Representation as EnumeratedRepresentation, enumValue);
                }
            }

            if (repValue != null) {
                record.SetMeterValue(meter, repValue);
            }
        }

        /// <summary>
        /// Sets one section meter from the single application that lists the section, using that
        /// application's own row values rather than an average. Numeric codes other than area and
        /// rate, and enumerated codes other than recording status, throw; a recording status meter
        /// is always set to 5003 here.
        /// </summary>
        private void setNumericSubMeterValue(LiquidApplication sectionApp, WorkingData meter, SpatialRecord record)
        {
            RepresentationValue repValue = null;

            if (meter is NumericWorkingData) {
                NumericWorkingData nwdMeter = (NumericWorkingData)meter;

                double? metricValue = null;

                switch (nwdMeter.Representation.Code) {
                    case RepresentationInstanceIds.vrDeltaArea:
                        if (sectionApp.HasRowAcres) { 
                            metricValue = sectionApp.RowAcres; 
                        } 
                        break;
                    case RepresentationInstanceIds.vrAppRateVolumeActual:
                    case RepresentationInstanceIds.vrAppRateMassActual: 
                        if (sectionApp.HasRowRate) {
                            metricValue = sectionApp.RowRate;
                        } else if (sectionApp.HasRowGallons && sectionApp.HasRowAcres && sectionApp.RowAcres > 0) {
                            metricValue = sectionApp.RowGallons / sectionApp.RowAcres; 
                        }
                        break;
                    case RepresentationInstanceIds.vrAppRateVolumeTarget:
                    case RepresentationInstanceIds.vrAppRateMassTarget: 
                        if (sectionApp.HasRowCommandedRate) { 
                            metricValue = sectionApp.RowCommandedRate; 
                        } 
                        break;
                    default:
                        throw new Exception("Unhandled representation: " + nwdMeter.Representation.Code);
                }

                double value = 0.0;
                if (metricValue != null) {
                    value = (double)metricValue;
                }

                repValue = UnitSystemMapper.getNumericRepresentationValue(nwdMeter.Representation as NumericRepresentation, nwdMeter.UnitOfMeasure, value);
            } else if (meter is EnumeratedWorkingData) {
                EnumeratedWorkingData ewdMeter = (EnumeratedWorkingData)meter;

                string enumValue = null;
                if (ewdMeter.Representation.Code == RepresentationInstanceIds.dtRecordingStatus) {
                    enumValue = "5003";
                } else {
                    throw new Exception("Unhandled representation: " + ewdMeter.Representation.Code);
                }

                if (enumValue != null) {
                    repValue = RepresentationMapper.getEnumeratedRepresentationValue(ewdMeter.Representation as EnumeratedRepresentation, enumValue);
                }
            }

            if (repValue != null) {
                record.SetMeterValue(meter, repValue);
            }
        }

        /// <summary>
        /// Gives a section that no application lists a numeric value of 0.0 and a recording status
        /// of 5004, throwing on any other representation.
        /// </summary>
        private void setInactiveSubMeterValue(WorkingData meter, SpatialRecord record)
        {
            RepresentationValue repValue = null;

            if (meter is NumericWorkingData) {
                NumericWorkingData nwdMeter = (NumericWorkingData)meter;

                double metricValue = 0.0;

                switch (nwdMeter.Representation.Code) {
                    case RepresentationInstanceIds.vrDeltaArea:
                    case RepresentationInstanceIds.vrAppRateVolumeActual:
                    case RepresentationInstanceIds.vrAppRateVolumeTarget:
                    case RepresentationInstanceIds.vrAppRateMassActual:
                    case RepresentationInstanceIds.vrAppRateMassTarget: 
                        // 0.0
                        break;
                    default:
                        throw new Exception("Unhandled representation: " + nwdMeter.Representation.Code);
                }

                repValue = UnitSystemMapper.getNumericRepresentationValue(nwdMeter.Representation as NumericRepresentation, nwdMeter.UnitOfMeasure, metricValue);
            } else if (meter is EnumeratedWorkingData) {
                EnumeratedWorkingData ewdMeter = (EnumeratedWorkingData)meter;

                string enumValue = null;
                if (ewdMeter.Representation.Code == RepresentationInstanceIds.dtRecordingStatus) {
                    enumValue = "5004";
                } else {
                    throw new Exception("Unhandled representation: " + ewdMeter.Representation.Code);
                }

                if (enumValue != null) {
                    repValue = RepresentationMapper.getEnumeratedRepresentationValue(ewdMeter.Representation as EnumeratedRepresentation, enumValue);
                }
            }

            if (repValue != null) {
                record.SetMeterValue(meter, repValue);
            }
        }
    }
}
