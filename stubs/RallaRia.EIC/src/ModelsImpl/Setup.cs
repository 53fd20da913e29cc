// Stand-in for the setup records of the display vendor's card library (RallaRia.EIC.ModelsImpl.RCD):
// the classes behind the setup interfaces, and the plain XML form the setup stream writes and
// reads back. Only the members the callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using RallaRia.EIC.Models.RCD.Enums;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.RepresentationSystem;

namespace RallaRia.EIC.ModelsImpl.RCD
{
    public abstract class Entity : INamedStateEntity<Guid>
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
    }

    public class Client : Entity, IClient { }

    public class Farm : Entity, IFarm
    {
        public IClient Client { get; set; }
    }

    public class Field : Entity, IField
    {
        public IFarm Farm { get; set; }
        public BaseNumber Area { get; set; }
    }

    public class Operator : Entity, IOperator { }

    public class ProductType : Entity, IProductType { }

    public class EquipmentType : Entity, IEquipmentType { }

    public class Machine : Entity, IMachine
    {
        public string SerialNumber { get; set; }
        public IEquipmentType MachineType { get; set; }
    }

    public class Implement : Entity, IImplement
    {
        public string SerialNumber { get; set; }
        public IEquipmentType ImplementType { get; set; }
    }

    public class CropVariety : Entity, ICropVariety { }

    public class Crop : Entity, ICrop
    {
        public int GS2ID { get; set; }
        public int LegacyTag { get; set; }
        public DateTime LastModified { get; set; }
        public bool Active { get; set; }
        public VariableNumber Weight { get; set; }
        public VariableNumber StandardPayableMoisture { get; set; }
        public IList<ICropVariety> Varieties { get; set; } = new List<ICropVariety>();

        /// <summary>
        /// A variety is kept once.
        /// </summary>
        public void AddVariety(ICropVariety variety)
        {
            if (variety != null && Varieties.All(o => o.ID != variety.ID))
            {
                Varieties.Add(variety);
            }
        }
    }

    public class Product : Entity, IProduct
    {
        public IProductType ProductType { get; set; }
        public MaterialClassification MaterialClassification { get; set; }
    }

    public class ProductMixComponent : IProductMixComponent
    {
        public IProduct Product { get; set; }
        public VariableNumber QuantityPerBatch { get; set; }
    }

    public class ProductMixCarrier : IProductMixCarrier
    {
        public IProduct Product { get; set; }
    }

    public class ProductMix : Product, IProductMix
    {
        public VariableNumber SolutionRate { get; set; }
        public IList<IProductMixComponent> Components { get; set; } = new List<IProductMixComponent>();
        public IProductMixCarrier MixCarrier { get; set; }
    }

    public class Task : Entity, ITask
    {
        public IOperator Operator { get; set; }
        public IMachine Machine { get; set; }
        public IList<IImplement> Implements { get; set; } = new List<IImplement>();
        public string Comment { get; set; }
    }

    public partial class Setup : ISetup
    {
        public IList<IProductType> ChemicalTypes { get; set; } = new List<IProductType>();
        public IList<IProductType> FertilizerTypes { get; set; } = new List<IProductType>();
        public IList<IEquipmentType> MachineTypes { get; set; } = new List<IEquipmentType>();
        public IList<IEquipmentType> ImplementTypes { get; set; } = new List<IEquipmentType>();
        public IList<IClient> Clients { get; set; } = new List<IClient>();
        public IList<IFarm> Farms { get; set; } = new List<IFarm>();
        public IList<IField> Fields { get; set; } = new List<IField>();
        public IList<ICrop> Crops { get; set; } = new List<ICrop>();
        public IList<IMachine> Machines { get; set; } = new List<IMachine>();
        public IList<IImplement> Implements { get; set; } = new List<IImplement>();
        public IList<IProduct> Chemicals { get; set; } = new List<IProduct>();
        public IList<IProduct> Fertilizers { get; set; } = new List<IProduct>();
        public IList<IProduct> Products { get; set; } = new List<IProduct>();
        public IList<IProductMix> ProductMixes { get; set; } = new List<IProductMix>();
        public IList<IOperator> Operators { get; set; } = new List<IOperator>();
        public IList<ITask> Tasks { get; set; } = new List<ITask>();

        public IClient FindClient(Guid id) => Find(Clients, id);
        public IFarm FindFarm(Guid id) => Find(Farms, id);
        public IField FindField(Guid id) => Find(Fields, id);
        public IOperator FindOperator(Guid id) => Find(Operators, id);
        public IMachine FindMachine(Guid id) => Find(Machines, id);
        public IEquipmentType FindMachineType(Guid id) => Find(MachineTypes, id);
        public IImplement FindImplement(Guid id) => Find(Implements, id);
        public IEquipmentType FindImplementType(Guid id) => Find(ImplementTypes, id);
        public ICropVariety FindCropVariety(Guid id) => Find(Crops.OfType<Crop>().SelectMany(o => o.Varieties), id);
        public IProduct FindChemical(Guid id) => Find(Chemicals, id);
        public IProductType FindChemicalType(Guid id) => Find(ChemicalTypes, id);
        public IProduct FindFertilizer(Guid id) => Find(Fertilizers, id);
        public IProductType FindFertilizerType(Guid id) => Find(FertilizerTypes, id);
        public IProductMix FindProductMix(Guid id) => Find(ProductMixes, id);

        private static T Find<T>(IEnumerable<T> items, Guid id) where T : class, INamedStateEntity<Guid> => items.FirstOrDefault(o => o?.ID == id);
    }

    public partial class SetupStream : ISetupStream
    {
        private readonly string _hostId;

        internal SetupStream(string cardPath, string hostId)
        {
            CardPath = cardPath;
            _hostId = hostId;
        }

        public string CardPath { get; }

        public ISetup Setup { get; set; }

        private string FileName => Path.Combine(CardPath, "setup.xml");

        public void Export()
        {
            var root = RcdXml.Write(Setup, new HashSet<Guid>());
            root.SetAttributeValue("Host", _hostId ?? "");
            root.Save(FileName);
        }

        public void Import()
        {
            Setup = (ISetup)RcdXml.Read(XElement.Load(FileName), new Dictionary<Guid, object>());
        }

        public void Release()
        {
            Setup = null;
        }
    }

    /// <summary>
    /// The plain XML form of the setup records: an element a record, named by its class, with its
    /// values as attributes; a record it refers to by its ID; a list or a part as child elements.
    /// A record already written is written again as a Ref with its ID.
    /// </summary>
    internal static class RcdXml
    {
        private static IEnumerable<PropertyInfo> Properties(Type type) => type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(o => o.GetSetMethod() != null && o.GetIndexParameters().Length == 0);

        private static bool IsValue(Type type) => type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Guid) || type == typeof(DateTime) || type == typeof(VariableNumber) || type == typeof(BaseNumber);

        internal static XElement Write(object obj, HashSet<Guid> written)
        {
            var result = new XElement(obj.GetType().Name);
            if (obj is Entity entity)
            {
                written.Add(entity.ID);
            }

            foreach (var property in Properties(obj.GetType()))
            {
                var value = property.GetValue(obj, null);
                if (value is Entity referenced)
                {
                    result.Add(new XAttribute(property.Name, referenced.ID));
                }
                else if (value != null && IsValue(property.PropertyType))
                {
                    result.Add(new XAttribute(property.Name, value is DateTime time ? time.ToString("o", CultureInfo.InvariantCulture) : value is double number ? number.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture)));
                }
                else if (value is IEnumerable items)
                {
                    result.Add(new XElement(property.Name, items.Cast<object>().Where(o => o != null).Select(o => o is Entity item && written.Contains(item.ID) ? new XElement("Ref", new XAttribute("ID", item.ID)) : Write(o, written))));
                }
                else if (value != null)
                {
                    result.Add(new XElement(property.Name, Write(value, written)));
                }
            }

            return result;
        }

        internal static object Read(XElement element, Dictionary<Guid, object> read)
        {
            if (element.Name == "Ref")
            {
                return read.TryGetValue((Guid)element.Attribute("ID"), out var found) ? found : null;
            }

            var type = typeof(RcdXml).Assembly.GetType(typeof(RcdXml).Namespace + "." + element.Name.LocalName, true);
            var result = Activator.CreateInstance(type);
            foreach (var attribute in element.Attributes())
            {
                var property = type.GetProperty(attribute.Name.LocalName);
                property?.SetValue(result, Parse(property.PropertyType, attribute.Value, read), null);
            }

            if (result is Entity entity)
            {
                read[entity.ID] = result;
            }

            foreach (var child in element.Elements())
            {
                var property = type.GetProperty(child.Name.LocalName);
                var items = child.Elements().Select(o => Read(o, read)).Where(o => o != null).ToList();
                if (property.GetValue(result, null) is IList list)
                {
                    items.ForEach(o => list.Add(o));
                }
                else
                {
                    property.SetValue(result, items.Single(), null);
                }
            }

            return result;
        }

        private static object Parse(Type type, string text, Dictionary<Guid, object> read)
        {
            if (type == typeof(string)) return text;
            if (type == typeof(Guid)) return Guid.Parse(text);
            if (type.IsEnum) return Enum.Parse(type, text);
            if (type == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(VariableNumber)) return VariableNumber.Parse(text);
            if (type == typeof(BaseNumber)) return BaseNumber.Parse(text);
            if (type.IsPrimitive) return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            return read.TryGetValue(Guid.Parse(text), out var referenced) ? referenced : null;
        }
    }
}
