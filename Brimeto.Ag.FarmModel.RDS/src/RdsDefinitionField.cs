/*
 * Parses a fixed-width column definition string into a data id, a character count and a precision,
 * then classifies the id into the record section it belongs to.
 */
namespace Brimeto.Ag.FarmModel.RDS
{
  internal class RdsDefinitionField
  {
    public RdsDefinitionField(string str)
    {
      RdsDataId type;
      // Characters 0 to 4 hold the id, 5 and 6 the character count and 7 the precision, so the
      // string needs at least eight characters; a part that fails to parse leaves its default
      // value.
      System.Enum.TryParse(str.Substring(0, 5), out type);
      int charCount;
      int.TryParse(str.Substring(5, 2), out charCount);
      int precision;
      int.TryParse(str.Substring(7, 1), out precision);

      Id = type;
      // Must run after Id is assigned, because GetDefinitionType switches on Id.
      Type = GetDefinitionType();
      CharCount = charCount;
      Precision = precision;
    }

    public RdsDataId Id { get; set; }
    public RdsDefinitionType Type { get; set; }
    public int CharCount { get; set; }
    public int Precision { get; set; }

    /// <summary>
    /// Maps each known id to Header, Region, JobData or Footer, and any other id to Unknown;
    /// RdsDefinitionValues takes the first non-Unknown column's section as the row's type, which
    /// RdsFile uses to choose how to load the row.
    /// </summary>
    private RdsDefinitionType GetDefinitionType()
    {
      switch (Id)
      {
          // Header
        case RdsDataId.TransmissionDate:
        case RdsDataId.TransmissionTime:
          return RdsDefinitionType.Header;
          // Region
        case RdsDataId.FieldNumber:
        case RdsDataId.FieldName:
        case RdsDataId.FarmNumber:
        case RdsDataId.FarmName:
        case RdsDataId.FieldNumber9002:
        case RdsDataId.FieldName9003:
        case RdsDataId.CropProductName:
        case RdsDataId.VarietyName:
        case RdsDataId.MachineIdNumber:
          return RdsDefinitionType.Region;
          // Job Data
        case RdsDataId.CutterWidth:
        case RdsDataId.SpotYldAreaDryCorrected:
        case RdsDataId.GrainMoisture:
        case RdsDataId.LogYieldWet:
        case RdsDataId.Latitude:
        case RdsDataId.Longitude:
        case RdsDataId.FixStatus:
        case RdsDataId.AltitudeAboveMeanSeaLevel:
        case RdsDataId.UtcOfPosition:
        case RdsDataId.UtcDateOfPosition:
        case RdsDataId.UserDefinedTagStatus:
          return RdsDefinitionType.JobData;
          // Footer
        case RdsDataId.JobTime:
        case RdsDataId.JobArea:
        case RdsDataId.JobYield:
          return RdsDefinitionType.Footer;
        default:
          return RdsDefinitionType.Unknown;
      }
    }
  }
}
