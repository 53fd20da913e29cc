/*
 * Reads one RDS text file line by line and loads it into the summary's farm model. Each definition
 * line is followed by a value line; the pair is parsed into RdsDefinitionValues and dispatched by
 * section. Header and region rows fill the job header, job data rows stream into a new dataset of
 * the current session, and footer rows set the session totals. The job header and session are
 * passed by reference so they carry from block to block and across calls, and end records clear
 * both. Read must run first because it stores the summary every helper uses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.RDS
{
  public class RdsFile : IFile
  {
    private Summary _summary;
    public string FileName { get; set; }
    public string Name { get; set; }
    public bool IsSelected { get; set; }
    public string FarmId { get; set; }

    public IDictionary<string, object> Properties { get; set; } = new Dictionary<string, object>();

    /// <summary>
    /// Returns false only when the file does not exist; parse problems are logged to the summary,
    /// and reading either goes on or stops at the failing line.
    /// </summary>
    public bool Read(Summary summary, ref RdsJobHeader jobHeader, ref Session session)
    {
      _summary = summary;
      if (!File.Exists(FileName))
      {
        return false;
      }

      using (var streamReader = new StreamReader(FileName))
      {
        IList<string> tokens;
        while ((tokens = streamReader.GetLineTokens(_summary.LogMessages)) != null)
        {
          // The first two characters of the first token are the record code.
          switch (tokens.FirstOrDefault()?.SplitIndex(2)?.FirstOrDefault())
          {
            case "DH":
            case "DN":
              {
                RdsDefinitionValues defValues = CreateDefinitionValues(streamReader, tokens);
                if (defValues == null)
                {
                  // A definition without a valid value line is skipped; the line read as its value
                  // row has already been consumed and is not read again.
                  continue;
                }
                switch (defValues.Type)
                {
                  case RdsDefinitionType.Header:
                  case RdsDefinitionType.Region:
                    LoadJobHeader(defValues, ref jobHeader);
                    break;
                  case RdsDefinitionType.JobData:
                    // LoadJobData reads the following value lines itself, so when it returns the
                    // loop continues at the next non-value line.
                    LoadJobData(streamReader, defValues, jobHeader, ref session);
                    break;
                  case RdsDefinitionType.Footer:
                    LoadJobFooter(defValues, jobHeader, session);
                    break;
                }
              }
              break;
            case "EN":
            case "ZN":
              // Clearing both makes the next header start a new job header and the next job data
              // block create its own session.
              jobHeader = null;
              session = null;
              break;
          }
        }
      }
      return true;
    }

    private RdsDefinitionValues CreateDefinitionValues(StreamReader streamReader, IList<string> definitions)
    {
      IList<string> values = streamReader.GetLineTokens(_summary.LogMessages);
      string firstToken = values?.FirstOrDefault();
      // Takes at most the first two characters of the value line's first token; the comparison
      // below ignores case.
      string valueType = firstToken?.Substring(0, Math.Min(2, firstToken.Length));

      if (valueType?.ToUpper() != "VH" && valueType?.ToUpper() != "VN")
      {
        _summary.LogMessages.Add(StatusCode.Warning, streamReader, $"Unexpected row data type '{valueType}'. Expected: 'VH' or 'VN'");
        return null;
      }

      RdsDefinitionValues defValues = RdsDefinitionValues.Create(definitions, values);

      if (defValues == null)
      {
        _summary.LogMessages.Add(StatusCode.Warning, streamReader, "Error parsing header definitions/values");
        return null;
      }
      return defValues;
    }

    private void LoadJobHeader(RdsDefinitionValues defValues, ref RdsJobHeader jobHeader)
    {
      jobHeader = jobHeader ?? new RdsJobHeader();
      // The start time comes from the first header that sets it and is kept through later header
      // and region rows.
      jobHeader.StartDateTime = (jobHeader.StartDateTime != null ? jobHeader.StartDateTime.Value : (defValues.GetDateTimeUtc(RdsDataId.TransmissionDate, RdsDataId.TransmissionTime)));

      if (jobHeader.Field == null)
      {
        string fieldNumber = defValues.GetStringValue(RdsDataId.FieldNumber, RdsDataId.FieldNumber9002);
        string fieldName = defValues.GetStringValue(RdsDataId.FieldName, RdsDataId.FieldName9003);
        string farmNumber = defValues.GetStringValue(RdsDataId.FarmNumber);
        string farmName = defValues.GetStringValue(RdsDataId.FarmName);
        
        // Number and name are concatenated into the lookup key, so field number 3 named North gets
        // the key 3North.
        jobHeader.Field = _summary.GetOrCreateField(fieldNumber + fieldName, fieldName, farmNumber + farmName, farmName);
      }

      if (jobHeader.Crop == null)
      {
        // Crop product name is preferred over crop type name, and crop variety name over variety
        // name; product and crop are set together only while the crop is unset.
        string cropTypeOrName = defValues.GetStringValue(RdsDataId.CropProductName, RdsDataId.CropTypeName);
        string cropVarietyOrName = defValues.GetStringValue(RdsDataId.CropVarietyName, RdsDataId.VarietyName);

        jobHeader.Product = _summary.GetOrCreateCommodity(cropTypeOrName, cropTypeOrName, cropVarietyOrName);
        jobHeader.Crop = _summary.GetOrCreateCrop(cropTypeOrName, cropTypeOrName, cropVarietyOrName);
      }

      if (jobHeader.Vehicle == null)
      {
        string machineIdNumberString = defValues.GetIntValue(RdsDataId.MachineIdNumber)?.ToString();
        // Without a machine id the vehicle is looked up with a null key and named Unknown.
        jobHeader.Vehicle = _summary.GetOrCreateVehicle(machineIdNumberString, machineIdNumberString ?? "Unknown", VehicleType.Unknown);
      }
    }

    private void LoadJobData(StreamReader streamReader, RdsDefinitionValues defValues, RdsJobHeader jobHeader, ref Session session)
    {
      session = session ?? GetOrCreateSession(jobHeader, defValues);

      // Each job data block gets its own dataset, named from the session key.
      var dataset = new DataSet($"{session.Key}_dataset0");
      using (SampleListBuilder samples = dataset.Samples.Open())
      {
        DateTime? prevDateTimeUtc = null;
        Point prevPoint = null;

        // Runs once for the row already loaded, then again for each following VN line that
        // UpdateRowValues writes into the same columns.
        do
        {
          var point = new Point {Latitude = defValues.GetDoubleValue(RdsDataId.Latitude) ?? 0, Longitude = defValues.GetDoubleValue(RdsDataId.Longitude) ?? 0, Altitude = defValues.GetDoubleValue(RdsDataId.AltitudeAboveMeanSeaLevel) ?? 0};
          var sample = new SampleBuilder {CreatedUTC = defValues.GetDateTimeUtc(RdsDataId.UtcDateOfPosition, RdsDataId.UtcOfPosition), Geometry = point};

          // The first sample has no previous point or time, so its distance is null and is not
          // added, and its duration is 0.
          double? distanceMeters = (prevPoint == null) ? null : (double?) point.GetDistance(prevPoint);
          TimeSpan? timeBetweenSamples = (prevDateTimeUtc == null) ? null : (TimeSpan?) (sample.CreatedUTC - prevDateTimeUtc.Value);

          double cutterWidth = defValues.GetDoubleValue(RdsDataId.Width, RdsDataId.CutterWidth) ?? 0.0;

          sample.AddValue(dataset, SensorType.Duration, timeBetweenSamples?.TotalSeconds ?? 0);
          // The implement counts as engaged whenever the reported width is positive.
          sample.AddValue(dataset, SensorType.Engaged, cutterWidth > 0.0 ? 1 : 0);
          sample.AddValue(dataset, SensorType.Distance, distanceMeters);
          sample.AddValue(dataset, SensorType.Width, cutterWidth);
          sample.AddValue(dataset, SensorType.Elevation, point.Altitude);
          int? gpsQuality = defValues.GetIntValue(RdsDataId.FixStatus);
          sample.AddValue(dataset, SensorType.GpsQuality, gpsQuality);

          double? yieldMass = defValues.GetDoubleValue(RdsDataId.LogYieldWet);
          if (yieldMass != null)
          {
            double duration = timeBetweenSamples?.TotalSeconds ?? 0;
            // Flow is mass per second since the previous sample, scaled by 1000 like the mass: 0.5
            // over 2 s gives 0.25, stored as 250; with no elapsed time the flow is 0.
            double? flow = duration > 0 ? yieldMass / duration : 0;
            sample.AddValue(dataset, SensorType.GrainFlow, flow, 1000, jobHeader.Product);
            sample.AddValue(dataset, SensorType.Mass, yieldMass, 1000, jobHeader.Product);
          }

          double? yieldArea = defValues.GetDoubleValue(RdsDataId.SpotYldAreaWet);
          // Area yield is stored at a tenth of the parsed value.
          sample.AddValue(dataset, SensorType.Yield, yieldArea, 0.1, jobHeader.Product);

          double? moisture = defValues.GetDoubleValue(RdsDataId.GrainMoisture);
          sample.AddValue(dataset, SensorType.GrainMoisture, moisture);

          samples.Add(sample);
          prevDateTimeUtc = sample.CreatedUTC;
          prevPoint = point;
        } while (UpdateRowValues(streamReader, defValues));
      }
      session.DataSets.Add(dataset);
    }

    private Session GetOrCreateSession(RdsJobHeader jobHeader, RdsDefinitionValues defValues)
    {
      // The session is classed as grain work when the row has either wet yield column.
      TaskType taskType = defValues.Columns.Any(c => c.DefinitionField.Id == RdsDataId.LogYieldWet || c.DefinitionField.Id == RdsDataId.SpotYldAreaWet) ? TaskType.Grain : TaskType.Unknown;
      Task task = _summary.GetOrCreateTask(taskType, jobHeader.Field, jobHeader.Crop, jobHeader.StartDateTime?.Year ?? 0, jobHeader.Vehicle);

      // The key joins farm key, field key and job id, so rows of the same job in the same field
      // reuse one session.
      var session = task.GetOrCreateSession($"{jobHeader.Field?.Farm?.Key}_{jobHeader.Field?.Key}_{defValues.JobId}");
      session.StartUTC = jobHeader.StartDateTime ?? DateTime.MinValue.ToUniversalTime();
      return session;
    }

    private bool UpdateRowValues(StreamReader streamReader, RdsDefinitionValues defValues)
    {
      // Only a line starting with an uppercase V is taken as another value row; Peek does not
      // consume it, so any other line is left for the main loop in Read.
      if (streamReader.Peek() != 'V')
      {
        return false;
      }

      IList<string> values = streamReader.GetLineTokens(_summary.LogMessages);
      string firstToken = values?.FirstOrDefault();
      string valueType = firstToken?.Substring(0, Math.Min(2, firstToken.Length));
      // Follow-on rows must be VN; any other value row ends the block with a warning, and its line
      // has already been consumed.
      if (valueType?.ToUpper() != "VN")
      {
        _summary.LogMessages.Add(StatusCode.Warning, streamReader, $"Unexpected row data type '{valueType}'. Expected: 'VN'");
        return false;
      }

      defValues.SetValues(values.Skip(1).ToList());
      return true;
    }

    private void LoadJobFooter(RdsDefinitionValues defValues, RdsJobHeader jobHeader, Session session)
    {
      // A footer that arrives before any job data has no session and is ignored.
      if (session == null)
      {
        return;
      }

      session.Duration = GetJobTimeSpan(defValues.GetDoubleValue(RdsDataId.JobTime) ?? 0);
      session.EndUTC = session.StartUTC + session.Duration;
      // Reported area adds up over successive footers of the same session, and each footer records
      // a vehicle use carrying the running total.
      session.AreaHectares.Reported = (session.AreaHectares.Reported ?? 0) + (defValues.GetDoubleValue(RdsDataId.JobArea) ?? 0);

      session.Vehicles.Add(new VehicleUse {Vehicle = jobHeader.Vehicle, AreaTotals = {Reported = session.AreaHectares.Reported}, TimeTotals = {Reported = session.Duration.TotalSeconds}});

      // Null when the footer has no job yield, since null times 1000 stays null; otherwise the
      // yield is scaled by 1000.
      double? massKg = defValues.GetDoubleValue(RdsDataId.JobYield)*1000;

      if (massKg != null)
      {
        session.Products.Add(new ProductUse {Product = jobHeader.Product, QuantityTotals = {Reported = massKg}, AreaTotals = {Reported = session.AreaHectares.Reported}});
      }
    }

    /// <summary>
    /// Splits fractional hours into whole hours, minutes and seconds, dropping fractions of a
    /// second, so 2.5 gives 2 h 30 min 0 s.
    /// </summary>
    private static TimeSpan GetJobTimeSpan(double hours)
    {
      double minutes = (hours - (int) hours)*60;
      double seconds = (minutes - (int) minutes)*60;
      return new TimeSpan((int) hours, (int) minutes, (int) seconds);
    }
  }
}
