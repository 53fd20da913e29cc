using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel.TaskData.CNH;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// The content of one TASKDATA.XML (ISO11783_TaskData), with the elements of the external files
  /// it names (XFR) added, and the folder its time logs and grids are in.
  /// </summary>
  internal class IsoRepository
  {
    private readonly XElement _root;

    public IsoRepository(string path)
    {
      Folder = Path.GetDirectoryName(path);
      _root = XDocument.Load(path).Root;
      foreach (var reference in _root.Elements("XFR").ToList())
      {
        var file = FindFile(Folder, reference.Text("A") + ".XML");
        if (File.Exists(file))
        {
          _root.Add(XDocument.Load(file).Root.Elements());
        }
      }

      var isCnh = (_root.Text("TaskControllerManufacturer") ?? "").IndexOf("CNH", StringComparison.OrdinalIgnoreCase) >= 0;
      Devices = _root.Read(o => isCnh ? new CnhIsoDevice(o) : new IsoDevice(o));
      Products = _root.Read(o => new IsoProduct(o));
      ProductGroups = _root.Read(o => new IsoProductGroup(o));
      CropTypes = _root.Read(o => new IsoCropType(o));
      Partfields = _root.Read(o => new IsoPartfield(o));
      Tasks = _root.Read(o => new IsoTask(o, Folder));
    }

    public string Folder { get; }
    public IList<IsoDevice> Devices { get; }
    public IList<IsoProduct> Products { get; }
    public IList<IsoProductGroup> ProductGroups { get; }
    public IList<IsoCropType> CropTypes { get; }
    public IList<IsoPartfield> Partfields { get; }
    public IList<IsoTask> Tasks { get; }

    /// <summary>
    /// A file of the folder whatever the case of its name, as the standard writes names in
    /// capitals; the name joined to the folder when there is none.
    /// </summary>
    public static string FindFile(string folder, string name)
    {
      return Directory.Exists(folder)
        ? Directory.GetFiles(folder).FirstOrDefault(o => string.Equals(Path.GetFileName(o), name, StringComparison.OrdinalIgnoreCase)) ?? Path.Combine(folder, name)
        : Path.Combine(folder, name);
    }

    public IsoDeviceElement GetDeviceElement(string id)
    {
      return Devices.SelectMany(o => o.Elements).FirstOrDefault(o => o.Id == id);
    }

    /// <summary>
    /// The designator of a coded comment (CCT) or one of its list values (CCL).
    /// </summary>
    public string GetCommentName(string id)
    {
      return _root.Descendants().FirstOrDefault(o => (o.Name == "CCT" || o.Name == "CCL") && o.Text("A") == id)?.Text("B");
    }

    /// <summary>
    /// Without a fix, or with an error, a position is not used.
    /// </summary>
    public bool IsInvalidPositionStatus(IsoPositionStatusType status)
    {
      return status == IsoPositionStatusType.NoGpsFix || status == IsoPositionStatusType.Error;
    }

    /// <summary>
    /// The summary's product of the ISO product's id, else a new one: a tank mix for a mixture,
    /// a seed of the crop for a product of a crop type group, else a plain product. Units left
    /// undefined come from the quantity DDI (72 volume, 75 mass, 78 count content), and the form
    /// from the units.
    /// </summary>
    public Product GetOrAddProduct(Summary summary, IsoProduct isoProduct, Crop crop, ushort? ddi, Units units)
    {
      var product = summary.Products.FirstOrDefault(o => o.Key == isoProduct.Id);
      if (product != null)
      {
        return product;
      }

      if (isoProduct.Components.Any())
      {
        var mix = new TankMix(isoProduct.Id) { IsTemporary = isoProduct.IsTemporaryMixture };
        foreach (var component in isoProduct.Components)
        {
          var isoComponent = Products.FirstOrDefault(o => o.Id == component.Key);
          if (isoComponent != null)
          {
            mix.Ingredients.Add(new TankMixIngredient { MixComponent = GetOrAddProduct(summary, isoComponent, crop, null, Units.Undefined), Quantity = component.Value });
          }
        }

        product = mix;
      }
      else if (ProductGroups.Any(o => o.Id == isoProduct.ProductGroupId && o.IsCropType))
      {
        product = new Seed(isoProduct.Id) { Crop = crop, Form = ProductForm.Seed };
      }
      else
      {
        product = new Product(isoProduct.Id);
      }

      if (units == Units.Undefined)
      {
        var quantityDdi = ddi ?? isoProduct.QuantityDDI;
        units = quantityDdi == 72 ? Units.L : quantityDdi == 75 ? Units.Kg : quantityDdi == 78 ? Units.count : Units.Undefined;
      }

      product.Name = isoProduct.Name;
      product.Units = units;
      if (product.Form == ProductForm.Unknown)
      {
        product.Form = units == Units.L ? ProductForm.Liquid : units == Units.Kg ? ProductForm.Solid : ProductForm.Unknown;
      }

      summary.Products.Add(product);
      return product;
    }

    /// <summary>
    /// Adds the customers, farms, fields (partfields) and workers, keyed by their ISO ids, which
    /// the tasks look up.
    /// </summary>
    public void AddTo(Summary summary)
    {
      foreach (var element in _root.Elements("CTR"))
      {
        summary.Clients.Add(new Client(element.Text("A")) { Name = element.Text("B") });
      }

      foreach (var element in _root.Elements("FRM"))
      {
        summary.Farms.Add(new Farm(element.Text("A")) { Name = element.Text("B"), Client = summary.Clients.FirstOrDefault(o => o.Key == element.Text("I")) });
      }

      foreach (var partfield in Partfields)
      {
        summary.Fields.Add(new Field(partfield.Id) { Name = partfield.Name, Farm = summary.Farms.FirstOrDefault(o => o.Key == partfield.FarmId) });
      }

      foreach (var element in _root.Elements("WKR"))
      {
        summary.Operators.Add(new Operator(element.Text("A")) { Name = (element.Text("C") + " " + element.Text("B")).Trim() });
      }
    }
  }
}
