using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// DVC: a machine as its working set describes itself: elements, process data and properties.
  /// </summary>
  [IsoXmlElementName("DVC")]
  internal class IsoDevice
  {
    public IsoDevice(XElement element)
    {
      Id = element.Text("A");
      Name = element.Text("B");
      SerialNumber = element.Text("E");
      var clientName = element.Text("D");
      ClientName = string.IsNullOrEmpty(clientName) ? 0 : ulong.Parse(clientName, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
      ProcessData = element.Read(o => new IsoDeviceProcessData(o));
      Properties = element.Read(o => new IsoDeviceProperty(o));
      Elements = element.Read(o => new IsoDeviceElement(o, this));
    }

    public string Id { get; }
    public string Name { get; }
    public string SerialNumber { get; }
    public ulong ClientName { get; }
    public IList<IsoDeviceElement> Elements { get; }
    public IList<IsoDeviceProcessData> ProcessData { get; }
    public IList<IsoDeviceProperty> Properties { get; }

    /// <summary>
    /// Device class 7 of the client NAME (bits 49 to 55): a harvester.
    /// </summary>
    public bool IsHarvester => ((ClientName >> 49) & 0x7F) == 7;

    /// <summary>
    /// A device that counts bales (DDI 283 or 284).
    /// </summary>
    public bool IsBaler()
    {
      return ProcessData.Any(o => o.DDI == 283 || o.DDI == 284);
    }
  }
}
