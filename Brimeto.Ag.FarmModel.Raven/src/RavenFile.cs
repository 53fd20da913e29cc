using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.Raven
{
  /// <summary>
  /// One job file (advanced.xml). Read adds the job's customer, farm, field, crop, operators,
  /// products and implements to the summary, and one task with one session holding the job's
  /// times, recorded area, conditions and the uses of those resources. Customer, Farm, Field and
  /// Crop are read from their Name child, or from their text when they have no child elements.
  /// </summary>
  public class RavenFile : IFile
  {
    private readonly string _path;

    public RavenFile(string path)
    {
      _path = path;
    }

    public string Name { get; set; }

    public bool IsSelected { get; set; }

    public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

    public void Read(Summary summary)
    {
      XElement job = XDocument.Load(_path).Root;

      // A missing or keyless Customer leaves client null, and the farm then gets a null Client;
      // farm and field chain the same way.
      Client client = GetOrAdd(summary.Clients, job.Element(RavenXMLNodes.Customer), key => new Client(key));
      Farm farm = GetOrAdd(summary.Farms, job.Element(RavenXMLNodes.Farm), key => new Farm(key) { Client = client });
      XElement fieldElement = job.Element(RavenXMLNodes.Field);
      Field field = GetOrAdd(summary.Fields, fieldElement, key => new Field(key) { Farm = farm, MappableArea = ToDouble(fieldElement?.Element(RavenXMLNodes.Area)) });
      Crop crop = GetOrAdd(summary.Crops, job.Element(RavenXMLNodes.Crop), key => new Crop(key));

      // Task and session share this key; with no JobUUID the file Name keys both.
      string taskKey = job.Element(RavenXMLNodes.JobUUID)?.Value ?? Name;
      var task = new Task(taskKey) { Name = Name, Field = field, Crop = crop };
      var session = new Session(taskKey)
      {
        Name = Name,
        StartUTC = ToDateTime(job.Element(RavenXMLNodes.StartDate)) ?? DateTime.MinValue,
        EndUTC = ToDateTime(job.Element(RavenXMLNodes.EndDate)) ?? DateTime.MinValue,
      };

      foreach (XElement element in job.Element(RavenXMLNodes.Operators)?.Elements() ?? Enumerable.Empty<XElement>())
      {
        // Missing or empty name parts are skipped, so a lone last name gives just that name with
        // no stray space. With no Uuid this name is also the operator key.
        string name = string.Join(" ", new[] { element.Element(RavenXMLNodes.FirstName)?.Value, element.Element(RavenXMLNodes.LastName)?.Value }.Where(o => !string.IsNullOrEmpty(o)));
        var op = summary.Operators.GetOrAdd(new Operator(element.Element(RavenXMLNodes.Uuid)?.Value ?? name)
        {
          Name = name,
          LicenseNumber = element.Element(RavenXMLNodes.LicenseNumber)?.Value,
        });
        var operatorUse = new OperatorUse { Operator = op };
        // Operators and implements are each reported the whole session duration, so the times must
        // be set on the session before these loops.
        operatorUse.TimeTotals.Reported = session.Duration.TotalSeconds;
        session.Operators.Add(operatorUse);
      }

      // Products from every Segment are gathered; the check keeps one ProductUse per product
      // returned by GetOrAdd even when it recurs across segments.
      foreach (XElement element in job.Elements(RavenXMLNodes.Segment).Elements(RavenXMLNodes.Product))
      {
        Product product = summary.Products.GetOrAdd(CreateProduct(summary, element));
        if (!session.Products.Any(o => o.Product == product))
        {
          session.Products.Add(new ProductUse { Product = product });
        }
      }

      double? recordedArea = null;
      foreach (XElement element in job.Element(RavenXMLNodes.Implements)?.Elements(RavenXMLNodes.Implement) ?? Enumerable.Empty<XElement>())
      {
        string name = element.Element(RavenXMLNodes.ImplementName)?.Value;
        var implement = summary.Implements.GetOrAdd(new Implement(name)
        {
          Name = name,
          LayoutType = element.Element(RavenXMLNodes.ImplementType)?.Value,
          Width = element.Descendants(RavenXMLNodes.EquipmentSection).Sum(o => ToDouble(o.Element(RavenXMLNodes.Width)) ?? 0),
        });
        double? area = ToDouble(element.Element(RavenXMLNodes.RecordedArea));
        // Only parsable areas are added, and the total stays null until one is found: areas 10,
        // missing and 2.5 give 12.5, and none at all leaves the session area null rather than 0.
        recordedArea = area.HasValue ? (recordedArea ?? 0) + area : recordedArea;
        var implementUse = new ImplementUse { Implement = implement };
        implementUse.AreaTotals.Reported = area;
        implementUse.TimeTotals.Reported = session.Duration.TotalSeconds;
        session.Implements.Add(implementUse);
      }
      session.AreaHectares.Reported = recordedArea;

      XElement conditions = job.Element(RavenXMLNodes.FieldConditions);
      if (conditions != null)
      {
        SoilCondition soilCondition;
        // Case is ignored and numeric text also parses; missing or unknown text leaves
        // SoilCondition unset.
        if (Enum.TryParse(conditions.Element(RavenXMLNodes.SoilCondition)?.Value, true, out soilCondition))
        {
          session.Conditions.SoilCondition = soilCondition;
        }
        session.Conditions.OtherNotes = conditions.Element(RavenXMLNodes.Notes)?.Value;
      }

      // The first snapshot gives the session's weather.
      XElement weather = job.Element(RavenXMLNodes.WeatherSnapShots)?.Elements().FirstOrDefault();
      if (weather != null)
      {
        // A missing reading becomes 0, the same as a real zero.
        session.Conditions.Temperature = ToDouble(weather.Element(RavenXMLNodes.Temperature)) ?? 0;
        session.Conditions.Humidity = ToDouble(weather.Element(RavenXMLNodes.Humidity)) ?? 0;
        session.Conditions.WindSpeedKPH = ToDouble(weather.Element(RavenXMLNodes.WindSpeed)) ?? 0;
        session.Conditions.WindGustSpeedKPH = ToDouble(weather.Element(RavenXMLNodes.WindGust)) ?? 0;
        session.Conditions.WindDirectionDEG = ToDouble(weather.Element(RavenXMLNodes.WindDirection)) ?? 0;
      }

      // The task is added to the summary last, so it appears only once the job has been read in
      // full.
      task.Sessions.Add(session);
      summary.Tasks.Add(task);
    }

    /// <summary>
    /// A mixed product becomes a tank mix of its ingredients, each ingredient with an EPA number a
    /// chemical; MixRatio gives an ingredient's quantity in the recipe.
    /// </summary>
    private static Product CreateProduct(Summary summary, XElement element)
    {
      string name = element.Element(RavenXMLNodes.Name)?.Value;
      List<XElement> ingredients = element.Element(RavenXMLNodes.Ingredients)?.Elements(RavenXMLNodes.Ingredient).ToList() ?? new List<XElement>();
      // Any IsMixed value other than "true" in some casing counts as not mixed, and a mixed
      // product with no ingredients is treated as not mixed.
      if (string.Equals(element.Element(RavenXMLNodes.IsMixed)?.Value, "true", StringComparison.OrdinalIgnoreCase) && ingredients.Any())
      {
        var tankMix = new TankMix(name) { Name = name };
        foreach (XElement ingredient in ingredients)
        {
          tankMix.Ingredients.Add(new TankMixIngredient
          {
            MixComponent = summary.Products.GetOrAdd(CreateIngredient(ingredient)),
            Quantity = ToDouble(ingredient.Element(RavenXMLNodes.MixRatio)) ?? 0,
          });
        }
        return tankMix;
      }

      // An unmixed product with exactly one ingredient becomes that ingredient, keyed by its ID.
      // Otherwise a plain product named by the element is returned and any ingredients are
      // dropped.
      return ingredients.Count == 1 ? CreateIngredient(ingredients[0]) : new Product(name) { Name = name };
    }

    private static Product CreateIngredient(XElement ingredient)
    {
      string name = ingredient.Element(RavenXMLNodes.Name)?.Value;
      string key = ingredient.Element(RavenXMLNodes.ID)?.Value ?? name;
      string epaNumber = ingredient.Element(RavenXMLNodes.EPANumber)?.Value;
      Product product = string.IsNullOrEmpty(epaNumber) ? new Product(key) : new Chemical(key) { EPANumber = epaNumber };
      product.Name = name;
      product.Manufacturer = ingredient.Element(RavenXMLNodes.Manufacturer)?.Value;
      return product;
    }

    private static T GetOrAdd<T>(IIsDeletedSet<T> set, XElement element, Func<string, T> create) where T : BaseObject
    {
      if (element == null)
      {
        return null;
      }

      string name = element.HasElements ? element.Element(RavenXMLNodes.Name)?.Value : element.Value;
      // The Uuid child is preferred as the key; a text-only element has no child, so its text is
      // both name and key.
      string key = element.Element(RavenXMLNodes.Uuid)?.Value ?? name;
      // With no key nothing is created or added, and the caller gets null.
      if (string.IsNullOrEmpty(key))
      {
        return null;
      }

      T item = create(key);
      item.Name = name;
      return set.GetOrAdd(item);
    }

    private static double? ToDouble(XElement element)
    {
      double value;
      // Parsing uses the invariant culture with Float style: "1.5" parses, while "1,5" or a
      // thousands separator gives null.
      return double.TryParse(element?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : (double?)null;
    }

    private static DateTime? ToDateTime(XElement element)
    {
      DateTime value;
      // Text with no zone is taken as UTC, and text with an offset is converted to UTC:
      // 10:00+02:00 becomes 08:00.
      return DateTime.TryParse(element?.Value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out value) ? value : (DateTime?)null;
    }
  }
}
