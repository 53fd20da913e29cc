using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// CTP: a crop type.
  /// </summary>
  [IsoXmlElementName("CTP")]
  internal class IsoCropType
  {
    public IsoCropType(XElement element)
    {
      // Partfields refer to this id through their G attribute.
      Id = element.Text("A");
      Name = element.Text("B");
    }

    public string Id { get; }
    public string Name { get; }
  }
}
