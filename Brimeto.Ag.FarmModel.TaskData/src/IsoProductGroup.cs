using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// PGP: a group of products; a group of type 2 is a crop type, its products being varieties.
  /// </summary>
  [IsoXmlElementName("PGP")]
  internal class IsoProductGroup
  {
    public IsoProductGroup(XElement element)
    {
      Id = element.Text("A");
      Name = element.Text("B");
      IsCropType = element.Text("C") == "2";
    }

    public string Id { get; }
    public string Name { get; }
    public bool IsCropType { get; }
  }
}
