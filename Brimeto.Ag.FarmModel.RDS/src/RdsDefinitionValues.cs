/*
 * Holds one definition row's columns with the values from its value row, and reads them back as
 * strings, scaled numbers or UTC timestamps. Create builds the columns from the definition tokens
 * and sets the row type and job id. SetValues can then be called again for each later value row,
 * replacing values by position while the columns stay fixed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.RDS
{
  internal class RdsDefinitionValues
  {
    public int? JobId { get; set; }
    public IList<RdsDefinitionColumn> Columns { get; set; }
    public RdsDefinitionType Type { get; set; }

    public string GetStringValue(params RdsDataId[] ids)
    {
      return GetColumn(ids)?.StringValue;
    }

    public double? GetDoubleValue(params RdsDataId[] ids)
    {
      RdsDefinitionColumn column = GetColumn(ids);
      double value;
      if (!double.TryParse(column?.StringValue, out value))
      {
        return null;
      }
      // Values are integers scaled by the column precision, so the text 12345 with precision 2
      // gives 123.45; text that does not parse gives null.
      return (value/Math.Pow(10, column?.DefinitionField?.Precision ?? 0));
    }

    public int? GetIntValue(params RdsDataId[] ids)
    {
      double? value = GetDoubleValue(ids);

      if (value == null)
      {
        return null;
      }
      // The cast truncates toward zero, so 3.9 becomes 3.
      return (int) value.Value;
    }

    public DateTime GetDateTimeUtc(RdsDataId dateId, RdsDataId timeId)
    {
      string dateTime = GetStringValue(dateId);
      // A missing date column gives null text and falls back to 1 January 1900; a present but
      // non-numeric part parses as 0 instead, so its fallback does not apply.
      int year = dateTime.ParseSubstringInt(0, 4) ?? 1900;
      int month = dateTime.ParseSubstringInt(4, 2) ?? 1;
      int day = dateTime.ParseSubstringInt(6, 2) ?? 1;

      string time = GetStringValue(timeId);
      int hour = time?.ParseSubstringInt(0, 2) ?? 0;
      int min = time?.ParseSubstringInt(2, 2) ?? 0;
      int sec = time?.ParseSubstringInt(4, 2) ?? 0;
      // Time text is read as hhmmss followed by hundredths, so 12304525 gives 12:30:45 and 250
      // milliseconds.
      int hund = time?.ParseSubstringInt(6, 2) ?? 0;

      // Seconds of 60 or more are carried into the next minute, for example 60 s and 0
      // hundredths become the next minute at zero seconds.
      if (Math.Round(sec + hund/100.0, 2) >= 60)
      {
        min++;
        sec = 0;
        hund = 0;
      }

      return new DateTime(year, month, day, hour, min, sec, hund*10, DateTimeKind.Utc);
    }

    /// <summary>
    /// Ids are tried in the order given and the first one with a column wins, which lets callers
    /// list alternative ids for the same quantity.
    /// </summary>
    private RdsDefinitionColumn GetColumn(params RdsDataId[] ids)
    {
      foreach (RdsDataId id in ids)
      {
        RdsDefinitionColumn column = Columns.FirstOrDefault(c => c.DefinitionField.Id == id);
        if (column != null)
        {
          return column;
        }
      }
      return null;
    }

    public void SetValues(IList<string> values)
    {
      for (int i = 0; i < Columns.Count; i++)
      {
        RdsDefinitionColumn column = Columns.ElementAtOrDefault(i);
        if (column != null)
        {
          // Values match columns by position; a missing value sets the column to null, and extra
          // values are ignored.
          column.StringValue = values.ElementAtOrDefault(i)?.Trim();
        }
      }
    }

    public static RdsDefinitionValues Create(IList<string> definitions, IList<string> values = null)
    {
      // The first definition token holds a two-character record code followed by the job id, so
      // DN12 gives job id 12; a missing or non-numeric id gives 0.
      string jobIdString = definitions.FirstOrDefault()?.SplitIndex(2)?.LastOrDefault();
      RdsDefinitionValues definitionValues = new RdsDefinitionValues
      {
        JobId = int.TryParse(jobIdString, out int valueInt) ? valueInt : 0,
        Columns = definitions.Skip(1).Select(def => new RdsDefinitionColumn(def)).ToList()
      };
      // The row takes the section of its first recognized column; a row with no recognized id
      // stays Unknown, and RdsFile then loads nothing from it.
      definitionValues.Type = definitionValues.Columns.FirstOrDefault(c => c.DefinitionField.Type != RdsDefinitionType.Unknown)?.DefinitionField?.Type ?? RdsDefinitionType.Unknown;
      if (values != null)
      {
        // The value row's first token is its record code, skipped just as in the definitions so
        // values line up with columns.
        definitionValues.SetValues(values.Skip(1).ToList());
      }
      return definitionValues;
    }
  }
}
