/*
 * Turns one Oxbo harvest CSV into harvest regions and sites inside a field operation.
 * ReadAsHarvest loads the file through CsvReader.Read, gives each row a StartTime from its Date
 * and Time columns, drops rows that lack either, sorts by that time and takes units from headers
 * such as "Weight(lbs)". Rows are grouped into regions keyed by field and load. Each row with a
 * positive time gap and distance becomes a site that feeds the region's running statistics,
 * sensors and product use. PopulateOpRegion fills a region's descriptive properties while it has
 * no product uses.
 */
using log4net;
using TorraNor.LandeFen.CardManager;
using TorraNor.FieldOps;
using TorraNor.FieldOps.Enumerations;
using TorraNor.FieldOps.FCD;
using TorraNor.Utilities;
using TorraNor.Utilities.UI;
using TorraNor.Core.UOM;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace TorraNor.LandeFen.CardManagers.Oxbo
{
    /// <summary>
    /// Represents one Oxbo harvest file within a card
    /// </summary>
    internal class CardFile : mpnCardFile
    {       
        #region Constants

        // Property names
        internal const string DatePropertyName = "Date";
        internal const string CropPropertyName = "Crop";
        internal const string SeasonPropertyName = "Season";
        internal const string ProductPropertyName = "Product";
        internal const string FileSizePropertyName = "Size";

        // Columns necessary to validate the file as being good
        internal const string LatitudeColumn = "Latitude";
        internal const string LongitudeColumn = "Longitude";
        internal const string DateColumn = "Date";
        internal const string TimeStampColumn = "Time";
        /// <summary>
        /// A new list is built on each get. CardReader accepts a file only when each name matches a
        /// column exactly or as a case-insensitive prefix, so "Weight(lbs)" satisfies "Weight".
        /// </summary>
        internal static List<string> RequiredColumns
        {
            get
            {
                return new List<string>() { LatitudeColumn, LongitudeColumn, DateColumn, TimeStampColumn, SpeedColumn, WeightColumn, EngagedColumn, LoadColumn, WidthColumn, CommodityColumn, FieldColumn, FieldNameColumn };
            }
        }

        // Columns for harvest data
        internal const string SpeedColumn = "GroundSpeed";
        /// <summary>
        /// The _real* fields name the headers actually read for values. ReadAsHarvest replaces each
        /// default with the last column that starts with the matching constant and carries a unit
        /// in parentheses.
        /// </summary>
        internal string _realSpeedColumn = "GroundSpeed(mph)";          
        internal const string WeightColumn = "Weight";
        internal string _realWeightColumn = "Weight(lbs)";
        internal const string EngagedColumn = "Active";
        internal const string LoadColumn = "Load";
        internal const string WidthColumn = "SwathWidth";
        internal string _realWidthColumn = "SwathWidth(in)";
        internal const string CommodityColumn = "Crop";
        internal const string FieldColumn = "Field";
        internal const string FieldNameColumn = "FieldName";
        internal const string HarvestYieldColumn = "Yield";
        internal string _realHarvestYieldColumn = "Yield(lbs/acr)";
        internal const string MachineColumn = "Machine";

        #endregion

        #region Computed Columns

        /// <summary>
        /// ReadAsHarvest adds this as a DateTime column and sorts the table on it. Each site's
        /// duration is the gap between consecutive values within a region.
        /// </summary>
        internal const string StartTimeColumn = "StartTime";

        #endregion

        #region Members

        private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        internal mpnUnits YieldUOM { get; set; } = mpnUOM.GetUnit("lbs/acre");
        internal mpnUnits WidthUOM { get; set; } = mpnUOM.GetUnit("inch");
        internal mpnUnits WeightUOM { get; set; } = mpnUOM.GetUnit("lbs");
        internal mpnUnits SpeedUOM { get; set; } = mpnUOM.GetUnit("mph");
        
        /// <summary>
        /// Nothing here changes CurrentSrcCrop, so the Crop property and every region's crop name
        /// use its default. CurrentSrcCommodity is overwritten from the CSV's Crop column when that
        /// column is non-empty.
        /// </summary>
        internal string CurrentSrcCrop { get; set; } = "Corn";
        internal string CurrentSrcCommodity { get; set; } = "Seed Corn";
        #endregion

        #region Constructor

        /// <summary>
        /// Size is whole kilobytes by integer division, so 1,500 bytes shows "1 KB" and anything
        /// under 1,024 bytes shows "0 KB". Season is copied from the inherited property as it
        /// stands at construction.
        /// </summary>
        internal CardFile(string key, FileInfo fileInfo)
            : base(key)
        {
            FileInfo = fileInfo;
            FullPath = fileInfo.FullName;
            Task = "Harvest";
            Selected = true;
            Name = Path.GetFileName(FullPath);
            Properties[CropPropertyName] = CurrentSrcCrop;
            Properties[SeasonPropertyName] = Season;
            Properties[FileSizePropertyName] = String.Format("{0} KB", FileInfo.Length / 1024);
        }

        #endregion

        #region Properties

        internal FileInfo FileInfo { get; set; }
        internal DateTime Date { get; set; }
        internal bool IsValid
        {
            get
            {
                return FileInfo != null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the callback's continue flag as read on entry, so a cancelled callback gives
        /// false. It also gives false when no dated row remains or when anything throws. A missing
        /// file is not an error: nothing is read.
        /// </summary>
        internal bool ReadAsHarvest(ImpnCallback cb, FieldOps.mpnFieldOpRow fieldOp)
        {
            bool bSuccess = cb.Continue;

            // This is reassigned on every region change, so the finally block accepts changes and
            // resets mappable state only for the sites of the region opened last.
            FieldOps.FCD.mpnFCDSites harvestedSites = null;

            mpnCardRegions sectionedRegions = new mpnCardRegions(fieldOp);

            try
            {
                #region Read source CSV file
                
                if (File.Exists(FullPath))
                {
                    using (var csvData = CsvReader.Read(FullPath))
                    {
                        // Build a start time for each row and drop rows without date or time
                        csvData.Columns.Add(StartTimeColumn, typeof(DateTime));
                        // Walks backwards so that removing a row does not shift rows still to be
                        // visited. Missing values are DBNull, never null, and DBNull.ToString() is
                        // empty, so the empty-string tests do the filtering.
                        for (int i = csvData.Rows.Count - 1; i >= 0; i--)
                        {
                            DataRow dr = csvData.Rows[i];
                            // Date (may not exist)
                            if (dr[DateColumn] != null && dr[TimeStampColumn] != null &&
                                dr[DateColumn].ToString().IsNotNullOrEmpty() && dr[TimeStampColumn].ToString().IsNotNullOrEmpty())
                            {
                                // Date and Time are joined with a space and parsed with the
                                // current culture. Text that cannot be parsed throws, which ends
                                // the whole read through the outer catch and returns false.
                                dr[StartTimeColumn] = Convert.ToDateTime(dr[DateColumn] + " " + dr[TimeStampColumn]);
                                                               
                            }
                            else
                                csvData.Rows.Remove(dr);
                        }
                        if (csvData.Rows.Count > 0)
                        {
                            DataView dv = csvData.DefaultView;
                            dv.Sort = StartTimeColumn;

                            var csvDataSorted = dv.ToTable();

                            foreach (DataColumn col in csvDataSorted.Columns)
                            {
                                if (col.ColumnName.Contains("(") && col.ColumnName.Contains(")")) {
                                    // Takes the text between the first pair of parentheses, so
                                    // "Weight(lbs)" gives "lbs". A header such as "Weight()" gives
                                    // an empty unit and is ignored.
                                    string UOM = col.ColumnName.Split('(', ')')[1];
                                    if (UOM.IsNotNullOrEmpty()) {
                                        if (col.ColumnName.StartsWith(HarvestYieldColumn)) {
                                            _realHarvestYieldColumn = col.ColumnName;
                                            if (UOM.Right( 4 ) == "/acr")
                                                UOM += "e";
                                            YieldUOM = mpnUOM.GetUnit(UOM);
                                        } else if (col.ColumnName.StartsWith(WidthColumn)) {
                                            _realWidthColumn = col.ColumnName;
                                            WidthUOM = mpnUOM.GetUnit(UOM);
                                        } else if (col.ColumnName.StartsWith(SpeedColumn)) {
                                            _realSpeedColumn = col.ColumnName;
                                            if (UOM == "mph")
                                                UOM = "miles/hour";
                                            SpeedUOM = mpnUOM.GetUnit(UOM);
                                        } else if (col.ColumnName.StartsWith(WeightColumn)) {
                                            _realWeightColumn = col.ColumnName;
                                            WeightUOM = mpnUOM.GetUnit(UOM);
                                        }
                                    }
                                }
                            }

                            // Where we left off
                            mpnCardRegion currentRegion = null;
                            mpnOpRegionRow currentOpRegion = null;

                            // The load and field values hold the key of the region that rows are
                            // going into. opRegionEnd is the previous kept row's time in that
                            // region, and MinValue means none yet.
                            string currentOpRegionLoad = string.Empty;
                            string currentOpRegionField = string.Empty;
                            DateTimeOffset opRegionEnd = DateTimeOffset.MinValue;

                            // Speed converts to cm/sec and width to cm, so distance times width is
                            // an area in cm². For mph the factor is 44.704, so 5 mph for 2 s
                            // covers 447.04 cm.
                            double msToCmPerSec = mpnUOMConverter.ConvertUnits(1.0, SpeedUOM, "cm/sec");
                            double inchesToCm = mpnUOMConverter.ConvertUnits(1.0, WidthUOM, "cm");
                            // With the width in inches this is 0.0254, which turns swathWidth into
                            // metres.
                            double feetToM = inchesToCm * 0.01;
                            
                            mpnFCDSites.FCDSite h = null;
                            // Rows[0] exists because the count was checked above. Only this first
                            // row's Crop value picks the commodity, and so the harvester, for
                            // every region.
                            DataRow rowFirst = csvDataSorted.Rows[0];
                                
                            if (rowFirst[CommodityColumn].ToString().IsNotNullOrEmpty())
                                CurrentSrcCommodity = rowFirst[CommodityColumn].ToString();
                                
                            if (CurrentSrcCommodity.IsNotNullOrEmpty()) {
							    mpnCardMachine harvester = ResourceFactory.GetHarvester(CurrentSrcCommodity);
							    for (int i = 0; i < csvDataSorted.Rows.Count; i++) {
								    DataRow row = csvDataSorted.Rows[i];

								    // Unparseable coordinates become 0 and fail the test below,
								    // which keeps only positive latitude with negative longitude.
								    // Skipped rows leave opRegionEnd unchanged, so the next kept
								    // row's gap spans them.
								    double.TryParse(row[LatitudeColumn].ToString(), out double lat);
								    double.TryParse(row[LongitudeColumn].ToString(), out double lon);

								    // If coordinates are not valid, move on
								    if (lon < 0 && lat > 0) {
									    string field = row[FieldColumn].ToString();
									    string load = row[LoadColumn].ToString();
									    // Field 12 and load 3 give "12~3". A change in either
									    // value requests the region from GetRegion again, even
									    // when the key was seen earlier.
									    string regionKey = field + "~" + load;

									    // OpRegion key is field & load
									    if (load != currentOpRegionLoad || field != currentOpRegionField || currentRegion == null) {
										    // Clearing the previous time makes the region's first
										    // row give zero seconds below. That row therefore
										    // creates no site and only sets the starting time.
										    opRegionEnd = DateTimeOffset.MinValue;

										    currentRegion = sectionedRegions.GetRegion(regionKey, 1, Task);

										    // 100 feet
										    currentRegion.SmallAreaQualifierWidth = 100 * 0.3048;
										    currentRegion.SmallAreaQualifierDistance = 100 * 0.3048;
										    currentRegion.MaximumGrainFlow = 500;
										    currentRegion.MaximumGrainMoisture = 70;

										    currentOpRegion = currentRegion.OpRegionRow;
										    harvestedSites = currentRegion.FCDSites;

                                            // ProductUses[0] and ComponentUses[0] are read for
                                            // every site below, so a region must hold one of each
                                            // by then.
                                            if (currentOpRegion.ProductUses.Count == 0)
											    PopulateOpRegion(row, currentRegion, harvester);

										    currentOpRegionLoad = load;
										    currentOpRegionField = field;
									    }

									    DateTimeOffset currentTime = DateTimeOffset.MinValue;
									    DateTimeOffset.TryParse(row[StartTimeColumn].ToString(), out currentTime);

									    if (opRegionEnd == DateTimeOffset.MinValue)
										    opRegionEnd = currentTime;

									    if (currentOpRegion.SafeStartTime > currentTime)
										    currentOpRegion.StartTime = currentTime;
									    if (currentOpRegion.SafeEndTime < currentTime)
										    currentOpRegion.EndTime = currentTime;

									    // Rows 2 s apart give seconds = 2. Rows that share a
									    // timestamp give 0 and no site, but they still advance
									    // opRegionEnd.
									    double seconds = (currentTime - opRegionEnd).TotalSeconds;
									    opRegionEnd = currentTime;

									    double.TryParse(row[_realSpeedColumn].ToString(), out double speed);
									    double distance = speed * msToCmPerSec * seconds;

									    if (seconds > 0 && distance > 0) {
										    h = harvestedSites.NewSite();
										    h.Longitude = lon;
										    h.Latitude = lat;

										    TimeSpan diff = currentTime.DateTime.Subtract(UnixEpochDate);
										    h.UTC = diff.TotalSeconds;

										    h.Duration = seconds;

										    h.Pass = 1;

										    // Grab from previous
										    h.Heading = currentRegion.GetHeadingFromPreviousSite();

										    double.TryParse(row[_realWidthColumn].ToString(), out double swathWidth);
										    // A 240 in swath is 609.6 cm. With the 447.04 cm
										    // distance above, area = 447.04 * 609.6 ≈ 272,516 cm²,
										    // which is the weight each statistic below receives.
										    h.Width = swathWidth * inchesToCm;
										    h.Distance = distance;
										    h.Elevation = 0;

										    double area = h.Distance * h.Width;

										    // Collect Moisture info
										    double moisture = 35;

										    // Moisture is not read from the file. Every site gets
										    // 35, so the region's area-weighted moisture stays 35.
										    h[currentRegion.AdjustmentIndex] = moisture;

										    currentRegion.MoistureStats.Increment(moisture, area);

										    // Collect area/flow info
										    double.TryParse(row[_realWeightColumn].ToString(), out double flow);
										    // Each row's weight is converted to kg and spread over
										    // its seconds: 10 lbs over 2 s is 4.536 kg / 2 ≈ 2.268
										    // kg/s. FlowStats is weighted by area, so its Weight
										    // is the region's summed area in cm².
										    flow = mpnUOMConverter.ConvertUnits(flow, WeightUOM, "kg");
										    double flowRate = flow / seconds;
										    h[currentRegion.FlowIndex] = flowRate;
										    currentRegion.FlowStats.Increment(flowRate, area);

										    // Collect Engaged state
										    int.TryParse(row[EngagedColumn].ToString(), out int engagedValue);
										    h.Engaged = engagedValue == 1;

										    // Determine if it is mappable        
										    h.Mappable = currentRegion.DetermineMappableState(h);
										    SetPass(h, h.Engaged, currentRegion);

										    currentRegion.SetLastProperties(h);

										    harvestedSites.Add(h);

										    //it means that we received some harvested data in this region
										    currentOpRegion.DateCreated = currentOpRegion.SafeStartTime;

										    // The accumulated area weight from FlowStats is
										    // in cm² (distance and width are in cm).
										    currentOpRegion.Acres = mpnUOMConverter.ConvertUnits(currentRegion.FlowStats.Weight, mpnUnits.cm2, mpnUnits.acres);

										    // The component width only grows, keeping the widest
										    // swath seen so far in metres, for example 240 in *
										    // 0.0254 = 6.096 m.
										    var comp = currentOpRegion.ComponentUses[0];
										    if (comp.Width < (swathWidth * feetToM))
											    comp.Width = swathWidth * feetToM;

										    var adjustSensor = currentRegion.GetSensorValue(currentRegion.AdjustmentIndex);
										    adjustSensor.Value = currentRegion.MoistureStats.WeightedAverage;
										    adjustSensor.SrcValue = currentRegion.MoistureStats.WeightedAverage;

										    var flowSensor = currentRegion.GetSensorValue(currentRegion.FlowIndex);
										    flowSensor.Value = currentRegion.FlowStats.WeightedAverage;
										    flowSensor.SrcValue = currentRegion.FlowStats.WeightedAverage;

										    var useRow = currentOpRegion.ProductUses[0];
										    useRow.SrcQuantity = currentRegion.FlowStats.Sum;
										    useRow.Acres = mpnUOMConverter.ConvertUnits(currentRegion.FlowStats.Weight, mpnUnits.cm2.ToString(), mpnUnits.acres.ToString());
										    useRow.SrcArea = currentRegion.FlowStats.Weight;
										    useRow.SrcAreaUnit = mpnUnits.cm2.ToString();

										    // The rate and its unit, SrcQuantityUnit over cm², are
										    // set only once the area converts to more than zero
										    // acres.
										    if (useRow.Acres > 0) {
											    var rate = useRow.SrcQuantity / useRow.SrcArea;
											    useRow.SrcRate = rate;
											    useRow.SrcRateUnit = mpnUOM.CombineNumeratorAndDenominator(mpnUOM.GetUnit(useRow.SrcQuantityUnit), mpnUOM.GetUnit(useRow.SrcAreaUnit)).ToString();
										    }
									    }

								    }
							    }
						    }
                        }
                        else
                        {
                            _logger.Error("Error reading Oxbo Harvest Shapefile: No rows found with valid data.");
                            bSuccess = false;
                        }
                    } // using
                }

                #endregion

                // Delete sparse regions now they are complete (no longer subject to appends)
                sectionedRegions.DeleteSparseRegions();
            }
            catch (Exception ex)
            {
                // Any exception, including a bad Date and Time pair, is logged and makes the
                // result false. The finally block still runs.
                _logger.Error("Error reading Oxbo Harvest CSV file: " + ex.Message, ex);
                bSuccess = false;
            }

            finally
            {
                if (harvestedSites != null)
                {
                    harvestedSites.AcceptChanges();

                    ResetFCDMappableState(harvestedSites);
                }
            }
            return bSuccess;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills a region's descriptive properties from the row that opened it. Grower and farm are
        /// placeholders, and field name, field number and machine are added only when present.
        /// Crop, commodity, Load and LoadVar are always added, with placeholder text or empty
        /// strings as fallbacks. It also updates CurrentSrcCommodity, which later regions use as
        /// their fallback.
        /// </summary>
        private void PopulateOpRegion(DataRow dataRow, mpnCardRegion region, mpnCardMachine machine)
        {
            mpnOpRegionRow rowOpRegion = region.OpRegionRow;

            rowOpRegion.Name = string.Empty;
            rowOpRegion.Acres = 0.0;
            // Stays MinValue until ReadAsHarvest writes the first site and sets it to the region's
            // start time.
            rowOpRegion.DateCreated = DateTimeOffset.MinValue;
            rowOpRegion.DatePosted = DateTime.Now;
            rowOpRegion.SrcCropName = CurrentSrcCrop;
            int currentYear;
            if (int.TryParse(Season, out currentYear))
                rowOpRegion.SrcCropYear = currentYear;
            region.AddTaskPropertyUse("Grower", "Unknown Grower", false);
            region.AddTaskPropertyUse("Farm", "Unknown Farm", false);
            if (dataRow[FieldNameColumn].ToString().IsNotNullOrEmpty())
                region.AddTaskPropertyUse("Field", dataRow[FieldNameColumn].ToString(), false);
            if (dataRow[FieldColumn].ToString().IsNotNullOrEmpty())
            {
                region.AddTaskPropertyUse("Field Number", dataRow[FieldColumn].ToString(), false);
            }
            region.AddTaskPropertyUse("Crop", rowOpRegion.SrcCropName.IsNotNullOrEmpty() ? rowOpRegion.SrcCropName : "Unknown Crop", false);
            if (dataRow[CommodityColumn].ToString().IsNotNullOrEmpty())
                CurrentSrcCommodity = dataRow[CommodityColumn].ToString();
            region.AddTaskPropertyUse("Commodity", CurrentSrcCommodity.IsNotNullOrEmpty() ? CurrentSrcCommodity : "Unknown Commodity", false);

            if (dataRow[MachineColumn].ToString().IsNotNullOrEmpty())
                region.AddTaskPropertyUse("MachineID", dataRow[MachineColumn].ToString(), false);
            string variety = String.Empty;
            string load = dataRow[LoadColumn].ToString();
            if (variety.IsNotNullOrEmpty())
            {
                region.AddTaskPropertyUse("Variety", variety, false);
                region.AddTaskPropertyUse("LoadVar", variety, false);
            }

            // With variety empty, LoadVar gets the same value as Load, which is an empty string
            // when the row has no load.
            if (load.IsNotNullOrEmpty())
            {
                region.AddTaskPropertyUse("Load", load, false);
                if (variety.IsNullOrEmpty())
                    region.AddTaskPropertyUse("LoadVar", load, false);
            }
            else
            {
                region.AddTaskPropertyUse("Load", String.Empty, false);
                if (variety.IsNullOrEmpty())
                    region.AddTaskPropertyUse("LoadVar", String.Empty, false);
            }
            rowOpRegion.SrcName = load;


            region.PopulateMachineUseHierarchy(machine);
        }


        #endregion
    }
}
