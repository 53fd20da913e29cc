using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData.CNH
{
  /// <summary>
  /// A device in task data written by a CNH task controller, which logs balers as work devices.
  /// </summary>
  internal class CnhIsoDevice : IsoDevice
  {
    public CnhIsoDevice(XElement element)
      : base(element)
    {
    }
  }
}
