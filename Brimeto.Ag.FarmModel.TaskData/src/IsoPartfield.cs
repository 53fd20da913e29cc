using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// PFD: a field of a farm, with the crop type grown on it.
  /// </summary>
  [IsoXmlElementName("PFD")]
  internal class IsoPartfield
  {
    public IsoPartfield(XElement element)
    {
      Id = element.Text("A");
      Name = element.Text("C");
      FarmId = element.Text("F");
      CropTypeId = element.Text("G");
    }

    public string Id { get; }
    public string Name { get; }
    public string FarmId { get; }
    public string CropTypeId { get; }
  }
}
