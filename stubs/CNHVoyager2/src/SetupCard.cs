// Stand-in for the setup card of the display vendor's component library (CNHVoyager2): it keeps
// the records a caller creates and WriteCard writes them into the card folder as one plain XML
// file (setup.xml), so the file shows what the caller computed. The vendor's own card format is
// not known here. The card is internal: only the licensed factory, which refuses, hands it out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace CNHVoyager2
{
    internal class CNHV2SetupCard : ICNHV2SetupCard
    {
        private string _path;

        public ICNHV2SetupFarmColl SetupFarmCollection { get; } = new CNHV2Coll<CNHV2Farm>();
        public ICNHV2SetupGrowerColl SetupGrowerCollection { get; } = new CNHV2Coll<CNHV2Record>();
        public ICNHV2SetupMarkerColl SetupMarkerCollection { get; } = new CNHV2Coll<CNHV2Marker>();
        public ICNHV2SetupOperatorColl SetupOperatorCollection { get; } = new CNHV2Coll<CNHV2Record>();
        public ICNHV2SetupProductColl SetupProductCollection { get; } = new CNHV2Coll<CNHV2Product>();
        public ICNHV2SetupTagColl SetupTagCollection { get; } = new CNHV2Coll<CNHV2Record>();

        public void OpenCard(string path)
        {
            if (!Directory.Exists(path))
            {
                throw new DirectoryNotFoundException($"No card folder {path}.");
            }

            _path = path;
        }

        public void WriteCard()
        {
            new XElement("SetupCard",
                new XElement("Growers", ((CNHV2Coll<CNHV2Record>)SetupGrowerCollection).ToXml("Grower")),
                new XElement("Farms", ((CNHV2Coll<CNHV2Farm>)SetupFarmCollection).ToXml("Farm")),
                new XElement("Operators", ((CNHV2Coll<CNHV2Record>)SetupOperatorCollection).ToXml("Operator")),
                new XElement("Products", ((CNHV2Coll<CNHV2Product>)SetupProductCollection).ToXml("Product")),
                new XElement("Tags", ((CNHV2Coll<CNHV2Record>)SetupTagCollection).ToXml("Tag")),
                new XElement("Markers", ((CNHV2Coll<CNHV2Marker>)SetupMarkerCollection).ToXml("Marker")))
                .Save(Path.Combine(_path, "setup.xml"));
        }

        /// <summary>
        /// An element holding the object's public values as attributes (a record it refers to by
        /// its SUID) and the content given.
        /// </summary>
        internal static XElement Element(string name, object obj, params object[] content)
        {
            var result = new XElement(name);
            foreach (var property in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(o => o.GetIndexParameters().Length == 0))
            {
                var value = property.GetValue(obj, null);
                value = value is ICNHV2SetupRecord record ? record.SUID : value;
                if (value is string || value is ValueType)
                {
                    result.Add(new XAttribute(property.Name, value is IFormattable formattable ? formattable.ToString(null, CultureInfo.InvariantCulture) : value));
                }
            }

            result.Add(content);
            return result;
        }
    }

    /// <summary>
    /// Records by SUID, in the order they were made. A new record gets the SUID given or a new one.
    /// </summary>
    internal class CNHV2Coll<T> : ICNHV2SetupGrowerColl, ICNHV2SetupFarmColl, ICNHV2SetupFieldColl, ICNHV2SetupOperatorColl, ICNHV2SetupProductColl, ICNHV2SetupTagColl, ICNHV2SetupMarkerColl
        where T : CNHV2Record, new()
    {
        private readonly List<T> _records = new List<T>();

        internal IEnumerable<XElement> ToXml(string name) => _records.Select(o => o.ToXml(name));

        private bool Find<TI>(string suid, ref TI record) where TI : class
        {
            var found = _records.FirstOrDefault(o => string.Equals(o.SUID, suid, StringComparison.OrdinalIgnoreCase));
            record = found as TI;
            return found != null;
        }

        private TI New<TI>(string suid) where TI : class
        {
            if (suid == null || _records.Any(o => string.Equals(o.SUID, suid, StringComparison.OrdinalIgnoreCase)))
            {
                throw new ArgumentException($"The SUID '{suid}' is already on the card or missing.");
            }

            var record = new T { SUID = suid };
            _records.Add(record);
            return record as TI;
        }

        private static string NewSUID() => Guid.NewGuid().ToString("B").ToUpperInvariant();

        public bool IsGrowerInColl(ref string suid, ref ICNHV2SetupGrower grower) => Find(suid, ref grower);
        public void NewSetupGrower(ref ICNHV2SetupGrower grower, string suid) => grower = New<ICNHV2SetupGrower>(suid);
        public void NewSetupGrower(out ICNHV2SetupGrower grower) => grower = New<ICNHV2SetupGrower>(NewSUID());
        public bool IsFarmInColl(ref string suid, ref ICNHV2SetupFarm farm) => Find(suid, ref farm);
        public void NewSetupFarm(ref ICNHV2SetupFarm farm, string suid) => farm = New<ICNHV2SetupFarm>(suid);
        public void NewSetupFarm(out ICNHV2SetupFarm farm) => farm = New<ICNHV2SetupFarm>(NewSUID());
        public bool IsFieldInColl(ref string suid, ref ICNHV2SetupField field) => Find(suid, ref field);
        public void NewSetupField(ref ICNHV2SetupField field, string suid) => field = New<ICNHV2SetupField>(suid);
        public void NewSetupField(out ICNHV2SetupField field) => field = New<ICNHV2SetupField>(NewSUID());
        public bool IsOperatorInColl(ref string suid, ref ICNHV2SetupOperator op) => Find(suid, ref op);
        public void NewSetupOperator(out ICNHV2SetupOperator op) => op = New<ICNHV2SetupOperator>(NewSUID());
        public bool IsProductInColl(ref string suid, ref ICNHV2SetupProduct product) => Find(suid, ref product);
        public void NewSetupProduct(ref ICNHV2SetupProduct product, string suid) => product = New<ICNHV2SetupProduct>(suid);
        public void NewSetupProduct(out ICNHV2SetupProduct product) => product = New<ICNHV2SetupProduct>(NewSUID());
        public bool IsTagInColl(ref string suid, ref ICNHV2SetupTag tag) => Find(suid, ref tag);
        public void NewSetupTag(ref ICNHV2SetupTag tag, string suid) => tag = New<ICNHV2SetupTag>(suid);
        public void NewSetupTag(out ICNHV2SetupTag tag) => tag = New<ICNHV2SetupTag>(NewSUID());
        public bool IsSetupMarkerInColl(ref string suid, ref ICNHV2SetupMarker marker) => Find(suid, ref marker);
        public void NewSetupMarker(ref ICNHV2SetupMarker marker, string suid) => marker = New<ICNHV2SetupMarker>(suid);
        public void NewSetupMarker(out ICNHV2SetupMarker marker) => marker = New<ICNHV2SetupMarker>(NewSUID());
    }

    /// <summary>
    /// A grower, operator or tag; the base of the other records.
    /// </summary>
    internal class CNHV2Record : ICNHV2SetupGrower, ICNHV2SetupOperator, ICNHV2SetupTag
    {
        public string SUID { get; set; }

        public string Name { get; set; }

        internal virtual XElement ToXml(string name) => CNHV2SetupCard.Element(name, this);
    }

    internal class CNHV2Marker : CNHV2Record, ICNHV2SetupMarker
    {
        public bool IsLatched { get; set; }
    }

    internal class CNHV2Farm : CNHV2Record, ICNHV2SetupFarm
    {
        public ICNHV2SetupGrower SetupGrower { get; set; }

        public ICNHV2SetupFieldColl SetupFieldCollection { get; } = new CNHV2Coll<CNHV2Field>();

        internal override XElement ToXml(string name) => CNHV2SetupCard.Element(name, this, ((CNHV2Coll<CNHV2Field>)SetupFieldCollection).ToXml("Field"));
    }

    internal class CNHV2Product : CNHV2Record, ICNHV2SetupProduct, ICNHV2ProductMixComponentColl
    {
        private readonly List<Tuple<ICNHV2SetupProduct, double>> _components = new List<Tuple<ICNHV2SetupProduct, double>>();

        public CNHV2ProductForm Form { get; set; }
        public CNHV2ProductUsage Usage { get; set; }
        public bool IsMix { get; set; }
        public bool IsFormula { get; set; }
        public double MixTotalAmount { get; set; }
        public double DefaultApplicationRate { get; set; }
        public double MinimumApplicationRate { get; set; }
        public double MaximumApplicationRate { get; set; }
        public bool IsRestricted { get; set; }
        public string EPANumber { get; set; }
        public string Manufacturer { get; set; }

        public ICNHV2ProductMixComponentColl ProductMixComponentCollection => this;

        public void RemoveAll() => _components.Clear();

        public void AddComponent(ICNHV2SetupProduct product, double rate)
        {
            if (product == null || product == this)
            {
                throw new ArgumentException($"Product {Name}: a mix component must be another product.");
            }

            _components.Add(Tuple.Create(product, rate));
        }

        internal override XElement ToXml(string name) => CNHV2SetupCard.Element(name, this, _components.Select(o => new XElement("Component", new XAttribute("ProductSUID", o.Item1.SUID), new XAttribute("Rate", o.Item2))));
    }
}
