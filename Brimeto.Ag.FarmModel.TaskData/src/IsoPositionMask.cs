using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// The PTN of a time log header: a field is null when its attribute is absent (not logged),
  /// empty when each record carries it, and its text when it is the same for every record.
  /// </summary>
  internal class IsoPositionMask
  {
    public IsoPositionMask(XElement element)
    {
      Latitude = element?.Text("A");
      Longitude = element?.Text("B");
      Altitude = element?.Text("C");
      Status = element?.Text("D");
      PDOP = element?.Text("E");
      HDOP = element?.Text("F");
      Satellites = element?.Text("G");
      UtcTime = element?.Text("H");
      UtcDate = element?.Text("I");
    }

    public string Latitude { get; }
    public string Longitude { get; }
    public string Altitude { get; }
    public string Status { get; }
    public string PDOP { get; }
    public string HDOP { get; }
    public string Satellites { get; }
    public string UtcTime { get; }
    public string UtcDate { get; }
  }
}
