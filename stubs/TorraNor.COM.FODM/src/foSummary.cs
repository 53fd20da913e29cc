// Stand-in for the FODM host's summary (the data model a reader loads and a publisher reads) and
// its summary loader: domains, crops, tasks, products, prescriptions, machines and regions with
// their logged points, kept in memory and shown as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using TorraNor.COM.GIS;
using TorraNor.COM.UOM;

namespace TorraNor.COM.FODM
{
    public class foDomains : foItems<IfoDomain>, IfoDomains { }
    public class foCrops : foItems<IfoCrop>, IfoCrops { }
    public class foTasks : foItems<IfoTask>, IfoTasks { }
    public class foProducts : foItems<IfoProduct>, IfoProducts { }
    public class foRegions : foItems<IfoRegion>, IfoRegions { }
    public class foRxs : foItems<IfoRx>, IfoRxs { }
    public class foProductUses : foItems<IfoProductUse>, IfoProductUses { }

    public class foDomain : IfoCropZone
    {
        public string Key { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public FODM_DomainTypes DomainType { get; set; }
        public IfoDomain Parent { get; set; }
        public IgisShape Boundary { get; set; }
        public string CropKey { get; set; }
    }

    public class foCrop : IfoCrop
    {
        public string Key { get; set; }
        public string Name { get; set; }
    }

    public class foTask : IfoTask
    {
        public string Key { get; set; }
        public string Name { get; set; }
    }

    public class foProduct : IfoProduct
    {
        public string Key { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }

    public class foRxZone : IfoRxZone
    {
        public double Rate { get; set; }
        public IgisShape Shape { get; set; }
    }

    public class foRx : IfoRx
    {
        private List<IfoRxZone> _zones = new List<IfoRxZone>();

        public string Key { get; set; }
        public string DomainKey { get; set; }
        public string TaskKey { get; set; }
        public FODM_RxTypes RxType { get; set; }
        public string ResourceKey { get; set; }
        public string Filename { get; set; }
        public double DefaultRate { get; set; }
        public IEnumerable Zones { get { return _zones; } }

        public foRx AddZone(double rate, string wkt)
        {
            _zones.Add(new foRxZone { Rate = rate, Shape = new gisShape(wkt) });
            return this;
        }
    }

    public class foSummary : IfoSummary3
    {
        private foDomains _domains = new foDomains();
        private foCrops _crops = new foCrops();
        private foTasks _tasks = new foTasks();
        private foProducts _products = new foProducts();
        private foRegions _regions = new foRegions();
        private foRxs _rxs = new foRxs();
        private foItems<IfoMachine> _machines = new foItems<IfoMachine>();

        public IfoDomains Domains { get { return _domains; } }
        public IfoCrops Crops { get { return _crops; } }
        public IfoTasks Tasks { get { return _tasks; } }
        public IfoProducts Products { get { return _products; } }
        public IfoRegions Regions { get { return _regions; } }
        public IfoRxs Rxs { get { return _rxs; } }
        public IfoItems<IfoMachine> Machines { get { return _machines; } }

        public foDomain AddDomain(FODM_DomainTypes eType, string sKey, string sName, IfoDomain oParent)
        {
            return (foDomain)(_domains[sKey] ?? _domains.Add(sKey, new foDomain { Key = sKey, Name = sName, Code = sKey, DomainType = eType, Parent = oParent }));
        }

        public IfoCrop AddCrop(string sKey, string sName)
        {
            return _crops[sKey] ?? _crops.Add(sKey, new foCrop { Key = sKey, Name = sName });
        }

        public IfoTask AddTask(string sKey, string sName)
        {
            return _tasks[sKey] ?? _tasks.Add(sKey, new foTask { Key = sKey, Name = sName });
        }

        public IfoProduct AddProduct(string sKey, string sName, string sCode)
        {
            return _products[sKey] ?? _products.Add(sKey, new foProduct { Key = sKey, Name = sName, Code = sCode });
        }

        public IfoMachine AddMachine(string sKey, string sName)
        {
            return _machines[sKey] ?? _machines.Add(sKey, new foMachine(sKey, sName));
        }

        public foRx AddRx(string sKey, string sDomainKey, string sTaskKey, FODM_RxTypes eType, string sResourceKey, double dDefaultRate)
        {
            return (foRx)_rxs.Add(sKey, new foRx { Key = sKey, DomainKey = sDomainKey, TaskKey = sTaskKey, RxType = eType, ResourceKey = sResourceKey, DefaultRate = dDefaultRate });
        }

        internal foRegion AddRegion(string sKey, IfoDomain oDomain, IfoTask oTask)
        {
            return (foRegion)_regions.Add(sKey, new foRegion(sKey, oDomain, oTask));
        }

        public string ExportXML(string sMargin)
        {
            XElement root = new XElement("Summary",
                _domains.Cast<IfoDomain>().Select(d => new XElement("Domain", new XAttribute("key", d.Key), new XAttribute("type", d.DomainType),
                    new XAttribute("name", d.Name ?? ""), new XAttribute("parent", d.Parent == null ? "" : d.Parent.Key))),
                _products.Cast<IfoProduct>().Select(p => new XElement("Product", new XAttribute("key", p.Key), new XAttribute("name", p.Name ?? ""))),
                _tasks.Cast<IfoTask>().Select(t => new XElement("Task", new XAttribute("key", t.Key), new XAttribute("name", t.Name ?? ""))),
                _machines.Cast<foMachine>().Select(m => m.ToXml()),
                _regions.Cast<foRegion>().Select(r => r.ToXml()),
                _rxs.Cast<IfoRx>().Select(x => new XElement("Rx", new XAttribute("key", x.Key), new XAttribute("domain", x.DomainKey),
                    new XAttribute("resource", x.ResourceKey), new XAttribute("filename", x.Filename ?? ""))));
            return Indent(root, sMargin);
        }

        internal static string Indent(XElement element, string sMargin)
        {
            return sMargin + element.ToString().Replace("\n", "\n" + sMargin);
        }

        internal static string Number(double value)
        {
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Loads what a reader finds into a summary, and keeps the device's properties up to date.
    /// </summary>
    public class foSummaryLoader : IfoSummaryLoader3
    {
        private foSummary _summary;
        private foDevice _device;

        public foSummaryLoader(foSummary oSummary, foDevice oDevice)
        {
            _summary = oSummary;
            _device = oDevice;
        }

        public void UpdateDeviceProperty(string sKey, string sValue)
        {
            _device.AddDeviceProperty(sKey, sKey, sValue);
        }

        public IfoRegionLoader GetRegion(string sId, int iOptions, IfoDomain oDomain, string sTask)
        {
            return (foRegion)_summary.Regions[sId] ?? _summary.AddRegion(sId, oDomain, _summary.AddTask(sTask, sTask));
        }

        public IfoDomain AddDomain(FODM_DomainTypes eType, string sKey, string sName, IfoDomain oParent)
        {
            return _summary.AddDomain(eType, sKey, sName, oParent);
        }

        public IfoProduct AddProduct(string sKey, string sName, string sCode)
        {
            return _summary.AddProduct(sKey, sName, sCode);
        }

        public IfoMachine AddMachine(string sKey, string sName)
        {
            return _summary.AddMachine(sKey, sName);
        }
    }

    #region machines
    public class foMachinePart : IfoContainer, IfoComponent, IfoSensor
    {
        public foMachinePart(string sKey, string sName)
        {
            Key = sKey;
            Name = sName;
            Code = sKey;
            DefaultValue = new mpsUOMValue(MPS_UOM_Units.mpsUOM_Units_empty, 0);
        }

        public string Key { get; private set; }
        public string Name { get; private set; }
        public string Code { get; private set; }
        public object XREF { get; set; }
        public ImpsUOMValue DefaultValue { get; private set; }
    }

    public class foOffset : IfoOffset
    {
        public ImpsUOMValue Width { get; set; }
    }

    public class foMachine : IfoMachine
    {
        internal List<foMachinePart> Containers = new List<foMachinePart>();
        internal List<foMachinePart> Components = new List<foMachinePart>();
        internal List<foMachinePart> Sensors = new List<foMachinePart>();

        public foMachine(string sKey, string sName)
        {
            Key = sKey;
            Name = sName;
            MaxWidth = new mpsUOMValue(MPS_UOM_Units.mpsUOM_Units_feet, 0);
            Offset = new foOffset { Width = new mpsUOMValue(MPS_UOM_Units.mpsUOM_Units_feet, 0) };
        }

        public string Key { get; private set; }
        public string Name { get; private set; }
        public ImpsUOMValue MaxWidth { get; private set; }
        public IfoOffset Offset { get; private set; }

        public IfoContainer AddContainer(string sKey, string sName) { return Add(Containers, sKey, sName); }
        public IfoComponent AddComponent(string sKey, string sName) { return Add(Components, sKey, sName); }
        public IfoSensor AddSensor(string sKey, string sName) { return Add(Sensors, sKey, sName); }

        private static foMachinePart Add(List<foMachinePart> parts, string sKey, string sName)
        {
            foMachinePart part = new foMachinePart(sKey, sName);
            parts.Add(part);
            return part;
        }

        public string ExportXML(string sMargin)
        {
            return foSummary.Indent(ToXml(), sMargin);
        }

        internal XElement ToXml()
        {
            return new XElement("Machine", new XAttribute("key", Key), new XAttribute("name", Name ?? ""),
                new XAttribute("maxWidth", foSummary.Number(MaxWidth.Value) + " " + MaxWidth.Unit),
                Containers.Select(p => new XElement("Container", new XAttribute("key", p.Key), new XAttribute("name", p.Name))),
                Components.Select(p => new XElement("Component", new XAttribute("key", p.Key), new XAttribute("name", p.Name))),
                Sensors.Select(p => new XElement("Sensor", new XAttribute("key", p.Key), new XAttribute("name", p.Name))));
        }
    }
    #endregion

    #region regions
    public class foContainerUse : IfoContainerUse
    {
        public IfoContainer Container { get; set; }
        public List<IfoProductUse> Products = new List<IfoProductUse>();
    }

    public class foComponentUse : IfoComponentUse
    {
        public string Key { get; set; }
        public IfoComponent Component { get; set; }
        public ImpsUOMValue Width { get; set; }
        public bool Engaged { get; set; }
    }

    public class foSensorUse : IfoSensorUse
    {
        public IfoSensor Sensor { get; set; }
        public ImpsUOMValue Value { get; set; }
    }

    public class foProductUse : IfoProductUse
    {
        public IfoProduct Product { get; set; }
    }

    /// <summary>
    /// One logged point of a region, with the sensor values and engaged components at its Update.
    /// </summary>
    public class foSite
    {
        public double Longitude, Latitude, Seconds;
        public FODM_MappableStates State;
        public mpsUOMValue Distance, Width;
        public Dictionary<string, double> SensorValues = new Dictionary<string, double>();
        public int EngagedComponents;
    }

    public class foRegion : IfoRegion, IfoRegionLoader
    {
        private List<IfoMachine> _machines = new List<IfoMachine>();
        private List<foContainerUse> _containerUses = new List<foContainerUse>();
        private List<foComponentUse> _componentUses = new List<foComponentUse>();
        private List<foSensorUse> _sensorUses = new List<foSensorUse>();
        private foProductUses _productUses = new foProductUses();
        private foProperties _userProperties = new foProperties();
        private List<foSite> _sites = new List<foSite>();
        private foSite _pending;

        public foRegion(string sKey, IfoDomain oDomain, IfoTask oTask)
        {
            Key = sKey;
            Domain = oDomain;
            Task = oTask;
        }

        public string Key { get; private set; }
        public string Name { get; set; }
        public IfoDomain Domain { get; private set; }
        public IfoTask Task { get; private set; }
        public IEnumerable ContainerUses { get { return _containerUses; } }
        public IEnumerable ComponentUses { get { return _componentUses; } }
        public IEnumerable SensorUses { get { return _sensorUses; } }
        public IfoProductUses ProductUses { get { return _productUses; } }
        public IfoProperties UserProperties { get { return _userProperties; } }
        public List<foSite> Sites { get { return _sites; } }
        public IfoRegion Region { get { return this; } }

        public void AddMachineUse(IfoMachine oMachine)
        {
            foMachine machine = (foMachine)oMachine;
            _machines.Add(machine);
            foreach (foMachinePart part in machine.Containers)
                _containerUses.Add(new foContainerUse { Container = part });
            foreach (foMachinePart part in machine.Components)
                _componentUses.Add(new foComponentUse { Key = part.Key, Component = part, Width = new mpsUOMValue(MPS_UOM_Units.mpsUOM_Units_feet, 0) });
            foreach (foMachinePart part in machine.Sensors)
                _sensorUses.Add(new foSensorUse { Sensor = part, Value = new mpsUOMValue(part.DefaultValue.Unit, part.DefaultValue.Value) });
        }

        public IfoProductUse AddProductUse(IfoProduct oProduct)
        {
            return _productUses.Add(oProduct.Key, new foProductUse { Product = oProduct });
        }

        public void LinkProductToContainer(IfoProductUse oProductUse, IfoContainerUse oContainerUse)
        {
            ((foContainerUse)oContainerUse).Products.Add(oProductUse);
        }

        public void SetComponentUseEngaged(string sKey, bool bEngaged)
        {
            foreach (foComponentUse use in _componentUses.Where(u => u.Key == sKey))
                use.Engaged = bEngaged;
        }

        public void AddFCDSite(double dLongitude, double dLatitude, double dSeconds, FODM_MappableStates eState, bool bEngaged,
            double dHeading, ImpsUOMValue oDuration, ImpsUOMValue oDistance, ImpsUOMValue oWidth, ImpsUOMValue oElevation)
        {
            _pending = new foSite
            {
                Longitude = dLongitude, Latitude = dLatitude, Seconds = dSeconds, State = eState,
                Distance = Copy(oDistance), Width = Copy(oWidth)
            };
        }

        public void Update()
        {
            if (_pending == null)
                return;
            foreach (foSensorUse use in _sensorUses)
                _pending.SensorValues[use.Sensor.Key] = use.Value.Value;
            _pending.EngagedComponents = _componentUses.Count(u => u.Engaged);
            _sites.Add(_pending);
            _pending = null;
        }

        private static mpsUOMValue Copy(ImpsUOMValue value)
        {
            return new mpsUOMValue(value.Unit, value.Value);
        }

        internal XElement ToXml()
        {
            return new XElement("Region", new XAttribute("key", Key), new XAttribute("name", Name ?? ""),
                new XAttribute("domain", Domain == null ? "" : Domain.Key), new XAttribute("task", Task == null ? "" : Task.Name),
                new XAttribute("sites", _sites.Count),
                _machines.Select(m => new XElement("MachineUse", new XAttribute("machine", m.Key))),
                _productUses.Cast<IfoProductUse>().Select(p => new XElement("ProductUse", new XAttribute("product", p.Product.Key),
                    new XAttribute("containers", _containerUses.Count(c => c.Products.Contains(p))))),
                _userProperties.Cast<IfoProperty>().Select(p => new XElement("Property", new XAttribute("name", p.Name), new XAttribute("value", p.Value ?? ""))),
                _sites.GroupBy(s => s.State).Select(g => new XElement("Sites", new XAttribute("state", g.Key), new XAttribute("count", g.Count()))),
                _sites.Take(1).Select(s => new XElement("FirstSite", new XAttribute("lon", foSummary.Number(s.Longitude)),
                    new XAttribute("lat", foSummary.Number(s.Latitude)), new XAttribute("seconds", foSummary.Number(s.Seconds)),
                    new XAttribute("distance", foSummary.Number(s.Distance.Value) + " " + s.Distance.Unit),
                    new XAttribute("width", foSummary.Number(s.Width.Value) + " " + s.Width.Unit),
                    new XAttribute("engagedComponents", s.EngagedComponents),
                    s.SensorValues.Select(v => new XElement("Sensor", new XAttribute("key", v.Key), new XAttribute("value", foSummary.Number(v.Value)))))));
        }
    }
    #endregion
}
