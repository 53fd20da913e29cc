/*
 * Turns a sequence of field-map data files into ADAPT SpatialRecords, one per logged record.
 * MoveNext takes the next record from the current file's reader. When that file runs out, it opens
 * the next file, picks a protobuf or legacy reader from the header's file version, and skips files
 * that yield no records. Reading Current builds the record in order: GPS time and position, then
 * machine-level meters, then implement-level meters fed by row averages, then per-row meters for
 * each active row. Some state is carried between records (last time, last point, measured
 * distance, derived data frequency), so each record's values depend on the records read before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;
using protobuf = precision.protobuf;

namespace CyviTor
{
internal class FieldMapSpatialRecordEnumerator : IEnumerator<SpatialRecord>
{
  /// <summary>
  /// Enumerator over the input files; only MoveToNextFile advances it and Reset rewinds it.
  /// </summary>
  protected IEnumerator<FileInfo> files;

  protected MeterSetup meterSetup;

  /// <summary>
  /// Index of the liquid product to read from row liquid data. When null, the machine-level rate
  /// falls back to RUM flow-sensor data and the per-row rate stays empty.
  /// </summary>
  protected int? liquidProductId;

  /// <summary>
  /// Reader for the file being consumed. It is null before the first file and after Reset or
  /// Dispose, which makes TryReadNextRecord report no record.
  /// </summary>
  protected IFieldMapReader currentFileReader;

  protected FieldMapHeader fieldMapHeader;

  /// <summary>
  /// Record that Current is built from. It is cleared at the start of every read attempt, so a
  /// failed read leaves it null and Current then returns null.
  /// </summary>
  protected FieldMapRecord currentFileRecord;

  protected const string SIMULATORSERIAL = "8000002";

  /// <summary>
  /// True when the current file's header serial equals SIMULATORSERIAL; it makes distance travelled
  /// use the position-measured distance.
  /// </summary>
  protected bool isSimulated = false;

  /// <summary>
  /// Position of the previous point record, used to measure distance; set back to null when a
  /// record has no point geometry.
  /// </summary>
  private VALLELOR.Shp.ShpPoint lastPoint;

  /// <summary>
  /// Distance between the last two point records in metres times 3.28084. It stays until the next
  /// pair of points replaces it, and simulated files clear it when it exceeds 30.
  /// </summary>
  private double? measuredDistanceFt;

  /// <summary>
  /// Timestamp of the previously built record; MinValue means none has been built yet, so the first
  /// record keeps the default frequency.
  /// </summary>
  private DateTime lastTime = DateTime.MinValue;

  /// <summary>
  /// Records per second derived from the gap between consecutive timestamps, 1.0 until a usable gap
  /// is seen. It is the log-frequency meter's value and the divisor that turns speed into distance
  /// per record.
  /// </summary>
  private double calculatedDataFrequency = 1.0;

  public FieldMapSpatialRecordEnumerator(IEnumerable<FileInfo> datFileCollection, MeterSetup meterSetup, int? liquidProductId = null)
  {
    files = datFileCollection.GetEnumerator();
    this.meterSetup = meterSetup;
    this.liquidProductId = liquidProductId;
  }

  object System.Collections.IEnumerator.Current => Current;

  /// <summary>
  /// Each read of Current rebuilds the record and advances the timing and distance state, so
  /// callers should read it once per MoveNext.
  /// </summary>
  public SpatialRecord Current =>buildSpatialRecord();

  public bool MoveNext()
  {
    // The open file is tried first, and the next file only when it has no more records;
    // MoveToNextFile has already loaded the new file's first record when it returns true.
    while (TryReadNextRecord() || MoveToNextFile())
    {
      return true;
    }
    return false;
  }

  private bool TryReadNextRecord()
  {
    currentFileRecord = null;
    if (currentFileReader != null)
    {
      currentFileRecord = currentFileReader.NextRecord();
    }

    return currentFileRecord != null;
  }

  private bool MoveToNextFile()
  {
    while (files.MoveNext())
    {
      if (currentFileReader != null)
      {
        // The previous file's reader is closed before the next one replaces it.
        currentFileReader.Close();
      }

      fieldMapHeader = new FieldMapHeader(files.Current);
      isSimulated = fieldMapHeader.SerialNumber == SIMULATORSERIAL;
      // Headers at version 30 or above use the protobuf reader; older ones use the legacy reader.
      if (fieldMapHeader.fileVersion >= 30d)
      {
        currentFileReader = new FieldMapProtoReader(fieldMapHeader, files.Current);
      }
      else
      {
        currentFileReader = new FieldMapLegacyReader(fieldMapHeader, files.Current);
      }

      // An empty file makes this false, so the loop goes on to the next file instead of ending the
      // enumeration.
      if (TryReadNextRecord())
      {
        return true;
      }
    }

    return false;
  }

  public void Reset()
  {
    // With the reader gone, the next MoveNext reads nothing from it and opens the first file
    // again.
    files.Reset();
    if (currentFileReader != null)
    {
      currentFileReader.Close();
      currentFileReader = null;
    }
  }

  public void Dispose()
  {
    files = null;
    if (currentFileReader != null)
    {
      currentFileReader.Close();
      currentFileReader = null;
    }
  }

  private SpatialRecord buildSpatialRecord()
  {
    if (currentFileRecord == null)
    {
      return null;
    }

    SpatialRecord spatialRecord = new SpatialRecord();
    setGpsProperties(spatialRecord, currentFileRecord.sld);
    if (lastTime != DateTime.MinValue)
    {
      TimeSpan elapsed = spatialRecord.Timestamp - lastTime;
      double seconds = elapsed.TotalSeconds;
      // Only gaps above 0 and under 3 s set the frequency: it is 1/seconds rounded to the nearest
      // 0.5 and kept within 0.5..10. A 0.5 s gap gives 2; 0.3 s gives 3.33, which rounds to 3.5;
      // 0.05 s gives 20, which is capped at 10.
      if (seconds > 0.0 && seconds < 3.0)
      {
        double frequency = 1.0 / seconds;
        calculatedDataFrequency = Math.Round(frequency * 2.0) / 2.0;
        calculatedDataFrequency = Math.Max(calculatedDataFrequency, 0.5);
        calculatedDataFrequency = Math.Min(calculatedDataFrequency, 10.0);
      }
      else
      {
        // Gaps of 3 s or more, and zero or negative gaps, reset the rate to 1 record per second.
        calculatedDataFrequency = 1.0;
      }
    }

    lastTime = spatialRecord.Timestamp;
    if (spatialRecord.Geometry as Point != null)
    {
      VALLELOR.Shp.ShpPoint currentPoint = new VALLELOR.Shp.ShpPoint
      {
        x = ((Point)spatialRecord.Geometry).X,
        y = ((Point)spatialRecord.Geometry).Y
      };
      if (lastPoint != null)
      {
        // ST_Distance is taken as metres and multiplied by 3.28084 into the feet-named field.
        double distanceMetres = VALLELOR.Shp.GeomUtility.ST_Distance(lastPoint, currentPoint);
        measuredDistanceFt = distanceMetres * 3.28084;
      }

      // For simulator files, a jump of more than 30 between points clears the measured distance,
      // so the speed-based value is used for this record.
      if (isSimulated && lastTime != DateTime.MinValue && measuredDistanceFt > 30)
      {
        measuredDistanceFt = null;
      }

      lastPoint = currentPoint;
      lastTime = spatialRecord.Timestamp;
    }
    else
    {
      // A record without a point breaks the chain, so no distance is measured across it.
      lastPoint = null;
    }

    foreach (WorkingData meter in meterSetup.metersForMachine)
    {
      setNumericMeterValue(currentFileRecord.sld, meter, spatialRecord);
    }

    double skips = 0.0;
    double doubles = 0.0;
    if (currentFileRecord.RowCalcs != null)
    foreach (RowCalc rowCalc in currentFileRecord.RowCalcs)
    {
      // Each row adds its share of the row count, so the sums are the mean over all RowCalcs;
      // skips of 1, 2 and 3 on three rows give 2.
      skips += rowCalc.Skips / currentFileRecord.RowCalcs.Count;
      doubles += rowCalc.Doubles / currentFileRecord.RowCalcs.Count;
    }
    
    // Only implement meters receive the averaged skips and doubles; machine meters get the
    // defaults of 0.
    foreach (WorkingData meter in meterSetup.metersForImplement)
    {
      setNumericMeterValue(currentFileRecord.sld, meter, spatialRecord, skips, doubles);
    }

    if (currentFileRecord.RowCalcs != null)
    {
      foreach (int rowId in fieldMapHeader.PlanterSetup.ActiveRows)
      {
        // Active row ids are 1-based; rows with no matching RowCalc are skipped.
        int rowIndex = rowId - 1;
        if (currentFileRecord.RowCalcs.Count <= rowIndex)
        {
          continue;
        }

        RowCalc rowCalc = currentFileRecord.RowCalcs[rowIndex];
        protobuf.SmartFirmerData.Types.RowFirmerDataDetails firmerData = null;
        if (currentFileRecord.firmer_data_list != null && currentFileRecord.firmer_data_list.Count > 0)
        {
          // A single firmer block with one entry per active row is indexed by active-row position
          // directly. Otherwise the first block whose entry lists this row as a source is used.
          if (currentFileRecord.firmer_data_list.Count == 1 && currentFileRecord.firmer_data_list[0].DataRowCount == fieldMapHeader.PlanterSetup.ActiveRows.Count())
          {
            // Example: with active rows 2 and 4, row 4 takes entry 1 of the single block.
            firmerData = currentFileRecord.firmer_data_list[0].DataRowList[fieldMapHeader.PlanterSetup.ActiveRows.ToList().IndexOf(rowId)];
          }
          else
          {
            foreach (protobuf.SmartFirmerData firmer_data in currentFileRecord.firmer_data_list)
            {
              // The checks DataRowCount >= rowId and rowId > 0 keep rowIndex inside DataRowList
              // before its source rows are checked.
              if (firmer_data.DataRowCount >= rowId && rowId > 0 && firmer_data.DataRowList[rowIndex].SourceRowsList.Contains(rowIndex))
              {
                firmerData = firmer_data.DataRowList[rowIndex];
                break;
              }
            }
          }
        }

        RUMDatas.RUMData rumData = null;
        if (currentFileRecord.RUMDatas != null)
        {
          // The per-row RUM entry is matched by row number and stays null when the row has none.
          rumData = currentFileRecord.RUMDatas.Find((RUMDatas.RUMData x) => x.Row == rowId);
        }

        
        // Each meter registered for this row id takes its value from this row's calc, RUM entry
        // and firmer entry.
        foreach (WorkingData meter in meterSetup.metersBySection[rowId])
        {
          setNumericSubMeterValue(rowCalc, rumData, firmerData, rowId, meter, spatialRecord);
        }
         
      }
    }

    return spatialRecord;
  }

  // HACK: this method is here to isolate the gRPC references to classes with the
  // same names as their ADAPT counterparts. Simply adding gRPC to this project
  // requires the entire parent namespace to be fully qualified to prevent name collisions.
  private void setNumericMeterValue(protobuf.SystemLocationData sld, WorkingData meter, SpatialRecord record, double skips = 0.0,double doubles = 0.0)
  {
    // Sets one machine- or implement-level meter on the record from the location data, the current
    // file record and the passed skip/double averages. Numeric meters with no data are stored as
    // 0, and unlisted numeric codes throw.
    RepresentationValue representationValue = null;
    if (meter is NumericWorkingData)
    {
      NumericWorkingData numericWorkingData = (NumericWorkingData)meter;
      double? meterValue = null;
      switch (numericWorkingData.Representation.Code)
      {
        // ADAPT REPRESENTATIONS
        case "vrEquipmentLogFrequency":
          {
            meterValue = calculatedDataFrequency;
          }
          break;
        case "vrDistanceTraveled":
          {
            if (sld != null && sld.Gps.HasSpeedX1000)
            {
              
              double value = sld.Gps.SpeedX1000 / 1000.0;
              if (value >= 0.0)
              {
                // Distance for one record interval is speed times 1.466666666 divided by records
                // per second, so speed 5.0 at 2 records per second gives about 3.67. A negative
                // speed leaves the value empty.
                meterValue = value * 1.466666666 / calculatedDataFrequency;
              }
            }

            // For simulator files the measured distance between points overrides the speed-based
            // value.
            if (isSimulated && measuredDistanceFt != null)
            {
              meterValue = measuredDistanceFt;
            }

            break;
          }
        case "vrHeading":
          {
            if (sld != null && sld.GpsElement.HasHeadingX100)
            {
              meterValue = sld.GpsElement.HeadingX100 / 100.0;
              // Adding 360 before the modulo maps negative headings into 0..360, so -90 becomes
              // 270. The X100 element heading is preferred over the X10 GPS heading.
              meterValue = (meterValue + 360.0) % 360.0;
            }
            else if (sld != null && sld.Gps.HasHeadingX10)
            {
              meterValue = sld.Gps.HeadingX10 / 10.0;
              meterValue = (meterValue + 360.0) % 360.0;
            }

            break;
          }
        case "vrVehicleSpeed":
          {
            if (sld != null && sld.Gps.HasSpeedX1000)
            {
              meterValue = sld.Gps.SpeedX1000 / 1000.0;
            }

            break;
          }
        case "vrElevation":
          {
            if (sld != null && sld.Gps.HasAltitudeX10)
            {
              meterValue = sld.Gps.AltitudeX10 / 10.0;
            }

            break;
          }
        case "vrSeedRateMassTarget":
        case "vrSeedRateSeedsTarget":
          {
            meterValue = currentFileRecord.CommandedPopulation;
            break;
          }
        case "vrSeedRateMassActual":
        case "vrSeedRateSeedsActual":
          {
            meterValue = currentFileRecord.Population;
            break;
          }
        case "vrDownForceApplied":
          {
            // The af block takes precedence and RUM data is the fallback; the margin fallback is
            // also gated on HasDownForce.
            if (currentFileRecord.af != null && currentFileRecord.af.HasDownPressureX10)
            {
              meterValue = currentFileRecord.af.DownPressureX10 / 10.0;
            }
            else if (currentFileRecord.RUMDatas != null && currentFileRecord.RUMDatas.HasDownForce)
            {
              meterValue = currentFileRecord.RUMDatas.DownForce;
            }

            break;
          }
        case "vrDownForceMargin":
          {
            if (currentFileRecord.af != null && currentFileRecord.af.HasMarginTarget)
            {
              meterValue = currentFileRecord.af.MarginTarget;
            }
            else if (currentFileRecord.RUMDatas != null && currentFileRecord.RUMDatas.HasDownForce)
            {
              meterValue = currentFileRecord.RUMDatas.DownForceMargin;
            }

            break;
          }
        case "vrGroundContact":
          {
            if (currentFileRecord.RUMDatas != null && currentFileRecord.RUMDatas.HasDownForce)
            {
              meterValue = currentFileRecord.RUMDatas.GroundContact;
            }

            break;
          }
        case "vrRideQuality":
          {
            if (currentFileRecord.RUMDatas != null && currentFileRecord.RUMDatas.HasDownForce)
            {
              meterValue = currentFileRecord.RUMDatas.RideQuality;
            }

            break;
          }
        case "vrPlantingSingulation":
          {
            // Example: skips 2 and doubles 1 give 97.
            meterValue = 100.0 - (skips + doubles);
            break;
          }
        case "vrPlantingSkips":
          {
            // These are percent
            meterValue = skips;
            break;
          }
        case "vrPlantingDoubles":
          {
            // These are percent
            meterValue = doubles;
            break;
          }
        case "vrAppRateVolumeActual":
          {
            double rateSum = 0.0;
            int rateCount = 0;
            // Averages every positive FlowRateGpa over all rows of the selected product in each
            // liquid data block. Blocks without that product index are skipped, and rows at 0 are
            // left out of the average.
            if (liquidProductId != null && currentFileRecord.row_liquid_data_list != null && currentFileRecord.row_liquid_data_list.Count > 0)
            {
              foreach (protobuf.RowLiquidData row_liquid_data in currentFileRecord.row_liquid_data_list)
              {
                if (liquidProductId.Value >= row_liquid_data.ProductCount)
                {
                  continue;
                }

                protobuf.RowLiquidData.Types.ProductData product = row_liquid_data.GetProduct(liquidProductId.Value);
                for (int rowIndex = 0; rowIndex < product.RowCount; rowIndex++)
                {
                  protobuf.RowLiquidData.Types.ProductData.Types.RowData row = product.GetRow(rowIndex);
                  if (row.HasFlowRateGpa && row.FlowRateGpa > 0.0f)
                  {
                    rateSum += row.FlowRateGpa;
                    rateCount++;
                  }
                }
              }
            }
            else if (currentFileRecord.RUMDatas != null)
            {
              foreach (RUMDatas.RUMData rumData in currentFileRecord.RUMDatas)
              {
                if (rumData.HasFlowSensor_Liquid && rumData.AuxData > 0)
                {
                  // Without product data, each RUM entry with a liquid flow sensor and positive
                  // AuxData adds AuxData times 2 divided by the header's calibration factor;
                  // AuxData 50 with factor 10 adds 10.
                  rateSum += (rumData.AuxData * 2) / fieldMapHeader.LiquidDataSetup.LiquidFlowCalFactor;
                  rateCount++;
                }
              }
            }

            // With no contributing rows the meter stays empty and is stored as 0.
            if (rateCount > 0)
            {
              meterValue = rateSum / rateCount;
            }

            break;
          }
        default:
          // Any numeric code not listed here aborts record building with an exception, so each
          // numeric meter in MeterSetup needs a case here.
          throw new Exception("Unhandled representation: " + numericWorkingData.Representation.Code);
      }

      // Meters with no data are still written, as 0, so every numeric meter has a value on each
      // record.
      double? valueOrZero = 0.0;

      if (meterValue != null)
      {
        valueOrZero = meterValue.Value;
      }
      representationValue = UnitSystemMapper.getNumericRepresentationValue(numericWorkingData.Representation as NumericRepresentation, meter.UnitOfMeasure, valueOrZero);
    }
    else if (meter is EnumeratedWorkingData)
    {
      EnumeratedWorkingData enumeratedWorkingData = (EnumeratedWorkingData)meter;
      string enumValue = null;
      switch (enumeratedWorkingData.Representation.Code)
      {
        case "dtRecordingStatus":
          // Engaged records get the first status code and all others the second; the code string
          // goes straight to the enumerated representation mapper.
          if (currentFileRecord.engaged)
          {
            enumValue = "5003";
          }
          else
          {
            enumValue = "5004";
          }

          break;
      }

      if (enumValue != null)
      {
        representationValue = RepresentationMapper.getEnumeratedRepresentationValue(enumeratedWorkingData.Representation as EnumeratedRepresentation, enumValue);
      }
    }

    // Enumerated meters with a code other than dtRecordingStatus leave this null, and the record
    // gets no value for them.
    if (representationValue != null)
    {
      record.SetMeterValue(meter, representationValue);
    }
  }
  // HACK: this method is here to isolate the gRPC references to classes with the
  // same names as their ADAPT counterparts. Simply adding gRPC to this project
  // requires the entire parent namespace to be fully qualified to prevent name collisions.
  private void setNumericSubMeterValue(RowCalc rowCalc, RUMDatas.RUMData rumData, protobuf.SmartFirmerData.Types.RowFirmerDataDetails firmerData, int rowId, WorkingData meter, SpatialRecord record)
  {
    // Row-level counterpart of setNumericMeterValue: it takes values from this row's RowCalc, RUM
    // entry and firmer entry (any of the last two may be null). Unlisted numeric codes throw, and
    // empty numeric values are stored as 0.
    RepresentationValue representationValue = null;
    if (meter is NumericWorkingData)
    {
      NumericWorkingData numericWorkingData = (NumericWorkingData)meter;
      double? meterValue = null;
      switch (numericWorkingData.Representation.Code)
      {
        // ADAPT REPRESENTATIONS
        case "vrAppRateVolumeActual":
          {
            // Uses the same averaging as the machine-level rate, but only over this row's index in
            // each block; blocks whose product lacks that row are skipped.
            if (liquidProductId != null && currentFileRecord.row_liquid_data_list != null && currentFileRecord.row_liquid_data_list.Count > 0)
            {
              double rateSum = 0.0;
              int rateCount = 0;
              int rowIndex = rowId - 1;
              foreach (protobuf.RowLiquidData row_liquid_data in currentFileRecord.row_liquid_data_list)
              {
                if (liquidProductId.Value >= row_liquid_data.ProductCount)
                {
                  continue;
                }

                protobuf.RowLiquidData.Types.ProductData product = row_liquid_data.GetProduct(liquidProductId.Value);
                if (rowIndex >= product.RowCount)
                {
                  continue;
                }
                protobuf.RowLiquidData.Types.ProductData.Types.RowData row = product.GetRow(rowIndex);
                if (row.HasFlowRateGpa && row.FlowRateGpa > 0.0f)
                {
                  rateSum += row.FlowRateGpa;
                  rateCount++;
                }
              }

              if (rateCount > 0)
              {
                meterValue = rateSum / rateCount;
              }
            }
            else if (rumData != null && rumData.HasFlowSensor_Liquid && liquidProductId != null)
            {
              // The fallback uses only this row's RUM entry, and only when a liquid product is
              // selected.
              meterValue = (rumData.AuxData * 2) / fieldMapHeader.LiquidDataSetup.LiquidFlowCalFactor;
            }
            break;
          }
        case "vrSeedRateMassTarget":
        case "vrSeedRateSeedsTarget":
          {
            // The row target is the larger of the two commanded populations, so a row driven only
            // by the second one still reports a target.
            meterValue = Math.Max(rowCalc.CommandedPopulation, rowCalc.CommandedPopulationB);
            break;
          }
        case "vrSeedRateMassActual":
        case "vrSeedRateSeedsActual":
          {
            meterValue = rowCalc.Population;
            break;
          }
        case "vrPlantingSkips":
          {
            meterValue = rowCalc.Skips;
            break;
          }
        case "vrPlantingDoubles":
          {
            meterValue = rowCalc.Doubles;
            break;
          }
        case "vrPlantingSingulation":
          {
            meterValue = rowCalc.Singulation;
            break;
          }
        case "vrDownForceApplied":

          if (rumData != null && rumData.HasDownForce)
          {
            meterValue = rumData.DownForce;
          }
          break;

        case "vrDownForceMargin":

          if (rumData != null && rumData.HasDownForce)
          {
            meterValue = rumData.DownForceMargin;
          }
          break;

        case "vrProductIndex":
          {
            // Multi-hybrid planters report the second product id for rows with a positive second
            // commanded population and the first otherwise. Split planters look the row up in
            // productIdByRow; in any other case the value stays empty and is stored as 0.
            if (meterSetup.isMultiHybrid && meterSetup.productIds != null && meterSetup.productIds.Count > 1)
            {
              if (rowCalc.CommandedPopulationB > 0.0)
              {
                meterValue = meterSetup.productIds[1];
              }
              else
              {
                meterValue = meterSetup.productIds[0];
              }
            }
            else if (meterSetup.isSplitPlanter && meterSetup.productIdByRow != null && meterSetup.productIdByRow.ContainsKey(rowId))
            {
              meterValue = meterSetup.productIdByRow[rowId];
            }
            break;
          }

        case "Furrow_Moisture":
          // Firmer readings are scaled by fixed resolutions of 0.5 or 0.1, and a missing firmer
          // entry gives 0.
          meterValue = (double)(firmerData?.Moisture ?? 0) * 0.5; // HACK: UI should be aware of the resolution
          break;

        case "Uniform_Furrow":
          meterValue = (double)(firmerData?.UniformMoisture ?? 0) * 0.5; // HACK: UI should be aware of the resolution
          break;

        case "Clean_Furrow":
          meterValue = (double)(firmerData?.CleanFurrow ?? 0) * 0.5; // HACK: UI should be aware of the resolution
          break;

        case "Organic_Matter":
          meterValue = (double)(firmerData?.OrganicMatter ?? 0) * 0.1;  // HACK: UI should be aware of the resolution
          break;

        case "CEC":
          meterValue = (double)(firmerData?.CationExchangeCapacity ?? 0) * 0.5;  // HACK: UI should be aware of the resolution
          break;

        case "vrSoilTemperature":
          meterValue = (double)(firmerData?.Temperature ?? 0) * 0.5;    // HACK: UI should be aware of the resolution
          break;                                                                                                

        default:
          throw new Exception("Unhandled representation: " + numericWorkingData.Representation.Code);
      }

      double? valueOrZero = 0;
      if (meterValue != null)
      {
        valueOrZero = meterValue.Value;
      }

      representationValue = UnitSystemMapper.getNumericRepresentationValue(numericWorkingData.Representation as NumericRepresentation, meter.UnitOfMeasure, valueOrZero);
    }
    else if (meter is EnumeratedWorkingData)
    {
      EnumeratedWorkingData enumeratedWorkingData = (EnumeratedWorkingData)meter;
      string enumValue = null;
      switch (enumeratedWorkingData.Representation.Code)
      {
        case "dtRecordingStatus":
          // A row counts as recording only when it is neither ignored nor marked as not planting.
          if (!rowCalc.IgnoreRow && !rowCalc.NotPlanting)
          {
            enumValue = "5003";
          }
          else
          {
            enumValue = "5004";
          }

          break;
      }

      if (enumValue != null)
      {
        representationValue = RepresentationMapper.getEnumeratedRepresentationValue(enumeratedWorkingData.Representation as EnumeratedRepresentation, enumValue);
      }
    }

    if (representationValue != null)
    {
      record.SetMeterValue(meter, representationValue);
    }
  }

  // HACK: this method is here to isolate the gRPC references to classes with the
  // same names as their ADAPT counterparts. Simply adding gRPC to this project
  // requires the entire parent namespace to be fully qualified to prevent name collisions.
  private void setGpsProperties(SpatialRecord record, protobuf.SystemLocationData sld)
  {
    double seconds = 0.0;
    if (sld == null || sld.Gps == null)
    {
      // Without a GPS block the record keeps its default Timestamp and has no Geometry.
      return;
    }

    // GPS time is preferred over monotonic time, both counted in microseconds from EPOCH, so
    // 1,500,000 gives 1.5 s after it. With neither, the timestamp is EPOCH itself.
    if (sld.Gps.HasGpsTimeUsec)
    {
      seconds = sld.Gps.GpsTimeUsec / 1000000.0;
    }
    else if (sld.HasMonotonicTimeUsec)
    {
      seconds = sld.MonotonicTimeUsec / 1000000.0;
    }

    record.Timestamp = FieldMapSpatialRecordEnumerator.EPOCH.AddSeconds(seconds);
    Point point = new Point();
    point.Y = sld.Gps.Location.Latitude;
    point.X = sld.Gps.Location.Longitude;
    // Z is taken from AltitudeX10 without checking HasAltitudeX10.
    point.Z = sld.Gps.AltitudeX10 / 10.0;
    record.Geometry = point;
  }

  /// <summary>
  /// Unix epoch in UTC, the base for every record timestamp.
  /// </summary>
  protected static DateTime EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
}
}
