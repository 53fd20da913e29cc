using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// DET: a part of a device (the device itself, a function, bin, section, connector or navigation
  /// point) with the process data and properties it references (DOR).
  /// </summary>
  [IsoXmlElementName("DET")]
  internal class IsoDeviceElement
  {
    private readonly List<string> _references;

    public IsoDeviceElement(XElement element, IsoDevice device)
    {
      Device = device;
      Id = element.Text("A");
      Type = (IsoDeviceElementType)(element.Long("C") ?? 0);
      _references = element.Elements("DOR").Select(o => o.Text("A")).ToList();
    }

    public IsoDevice Device { get; }
    public string Id { get; }
    public IsoDeviceElementType Type { get; }
    public IEnumerable<IsoDeviceProcessData> ProcessData => Device.ProcessData.Where(o => _references.Contains(o.ObjectId));

    public long? GetProperty(ushort ddi)
    {
      return Device.Properties.FirstOrDefault(o => o.DDI == ddi && _references.Contains(o.ObjectId))?.Value;
    }
  }

  internal enum IsoDeviceElementType
  {
    Device = 1,
    Function = 2,
    Connector = 6,
    Navigation = 7
  }
}
