using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// PDT: a product; a mixture lists its components (PRN: product and quantity).
  /// </summary>
  [IsoXmlElementName("PDT")]
  internal class IsoProduct
  {
    public IsoProduct(XElement element)
    {
      Id = element.Text("A");
      Name = element.Text("B");
      ProductGroupId = element.Text("C");
      QuantityDDI = element.Ddi("E");
      // Only type 3 of F counts as a temporary mixture; other types are not told apart.
      IsTemporaryMixture = element.Text("F") == "3";
      // Pairs of component product id and quantity, with the quantity 0 when missing. An empty
      // list means the product is no mixture.
      Components = element.Elements("PRN").Select(o => new KeyValuePair<string, long>(o.Text("A"), o.Long("B") ?? 0)).ToList();
    }

    public string Id { get; }
    public string Name { get; }
    public string ProductGroupId { get; }
    public ushort? QuantityDDI { get; }
    public bool IsTemporaryMixture { get; }
    public IList<KeyValuePair<string, long>> Components { get; }
  }
}
