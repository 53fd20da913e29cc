using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// PTN: a GNSS position in degrees, with its altitude read from millimetres into metres.
  /// </summary>
  [IsoXmlElementName("PTN")]
  internal class IsoPosition
  {
    public IsoPosition(XElement element)
    {
      // Missing coordinates read as NaN, not 0, so they cannot pass for a position at 0,0.
      Latitude = element.Double("A") ?? double.NaN;
      Longitude = element.Double("B") ?? double.NaN;
      // Null when C is absent; for example, 152300 mm gives 152.3 m.
      Altitude = element.Long("C") * 0.001;
      // A missing status reads as not available.
      Status = (IsoPositionStatusType)(element.Long("D") ?? (long)IsoPositionStatusType.NotAvailable);
      PDOP = element.Double("E");
      HDOP = element.Double("F");
      Satellites = (byte)(element.Long("G") ?? 0);
      UtcTime = (ulong)(element.Long("H") ?? 0);
      UtcDate = (ushort)(element.Long("I") ?? 0);
    }

    public double Latitude { get; }
    public double Longitude { get; }
    public double? Altitude { get; }
    public IsoPositionStatusType Status { get; }
    public double? PDOP { get; }
    public double? HDOP { get; }
    public byte Satellites { get; }
    public ulong UtcTime { get; }
    public ushort UtcDate { get; }
  }
}
