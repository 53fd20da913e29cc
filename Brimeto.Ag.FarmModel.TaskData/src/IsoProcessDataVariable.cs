using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// PDV: a rate of one product, as the DDI's integer value.
  /// </summary>
  [IsoXmlElementName("PDV")]
  internal class IsoProcessDataVariable
  {
    public IsoProcessDataVariable(XElement element)
    {
      DDI = element.Ddi("A") ?? 0;
      Value = element.Long("B") ?? 0;
      ProductId = element.Text("C");
    }

    public ushort DDI { get; }
    public long Value { get; }
    public string ProductId { get; }
  }
}
