// Stand-in for the ADAPT framework's core model namespace (written MITEVEX here): the application
// data model with its catalog and documents, the plug-in contract (IPlugin, IError) and the
// plug-in properties. Only the members that the callers use.
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Documents;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.FieldBoundaries;
using AgGateway.ADAPT.ApplicationDataModel.Guidance;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Prescriptions;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.ApplicationDataModel.ReferenceLayers;

namespace AgGateway.ADAPT.ApplicationDataModel.MITEVEX
{
    public class ApplicationDataModel
    {
        public ApplicationDataModel()
        {
            Catalog = new Catalog();
            Documents = new Documents();
            ReferenceLayers = new List<ReferenceLayer>();
            ProprietaryValues = new List<ProprietaryValue>();
        }

        public Catalog Catalog { get; set; }
        public Documents Documents { get; set; }
        public IEnumerable<ReferenceLayer> ReferenceLayers { get; set; }
        public List<ProprietaryValue> ProprietaryValues { get; set; }
    }

    public class Catalog
    {
        public Catalog()
        {
            Brands = new List<Brand>();
            Connectors = new List<Connector>();
            Crops = new List<Crop>();
            CropZones = new List<CropZone>();
            DeviceElements = new List<DeviceElement>();
            DeviceElementConfigurations = new List<DeviceElementConfiguration>();
            DeviceModels = new List<DeviceModel>();
            EquipmentConfigurations = new List<EquipmentConfiguration>();
            Farms = new List<Farm>();
            Fields = new List<Field>();
            FieldBoundaries = new List<FieldBoundary>();
            Growers = new List<Grower>();
            GuidanceGroups = new List<GuidanceGroup>();
            GuidancePatterns = new List<GuidancePattern>();
            Ingredients = new List<Ingredient>();
            Manufacturers = new List<Manufacturer>();
            Persons = new List<Person>();
            PersonRoles = new List<PersonRole>();
            Prescriptions = new List<Prescription>();
            Products = new List<Product>();
            TimeScopes = new List<TimeScope>();
        }

        public string Description { get; set; }
        public List<Brand> Brands { get; set; }
        public List<Connector> Connectors { get; set; }
        public List<Crop> Crops { get; set; }
        public List<CropZone> CropZones { get; set; }
        public List<DeviceElement> DeviceElements { get; set; }
        public List<DeviceElementConfiguration> DeviceElementConfigurations { get; set; }
        public List<DeviceModel> DeviceModels { get; set; }
        public List<EquipmentConfiguration> EquipmentConfigurations { get; set; }
        public List<Farm> Farms { get; set; }
        public List<Field> Fields { get; set; }
        public List<FieldBoundary> FieldBoundaries { get; set; }
        public List<Grower> Growers { get; set; }
        public List<GuidanceGroup> GuidanceGroups { get; set; }
        public List<GuidancePattern> GuidancePatterns { get; set; }
        public List<Ingredient> Ingredients { get; set; }
        public List<Manufacturer> Manufacturers { get; set; }
        public List<Person> Persons { get; set; }
        public List<PersonRole> PersonRoles { get; set; }
        public List<Prescription> Prescriptions { get; set; }
        public List<Product> Products { get; set; }
        public List<TimeScope> TimeScopes { get; set; }
    }

    public class Documents
    {
        public Documents()
        {
            LoggedData = new List<LoggedData.LoggedData>();
            Summaries = new List<Summary>();
            WorkItems = new List<WorkItem>();
            WorkItemOperations = new List<WorkItemOperation>();
            WorkOrders = new List<WorkOrder>();
        }

        public IEnumerable<LoggedData.LoggedData> LoggedData { get; set; }
        public IEnumerable<Summary> Summaries { get; set; }
        public IEnumerable<WorkItem> WorkItems { get; set; }
        public IEnumerable<WorkItemOperation> WorkItemOperations { get; set; }
        public IEnumerable<WorkOrder> WorkOrders { get; set; }
    }

    public class ProprietaryValue
    {
        public int Key { get; set; }
        public string Value { get; set; }
    }

    /// <summary>One error a plug-in reports.</summary>
    public interface IError
    {
        string Id { get; }
        string Source { get; }
        string Description { get; }
        string StackTrace { get; }
    }

    /// <summary>The contract of an ADAPT plug-in, as hosts call it.</summary>
    public interface IPlugin
    {
        string Name { get; }
        string Version { get; }
        string Owner { get; }
        IList<IError> Errors { get; }
        void Initialize(string args = null);
        bool IsDataCardSupported(string dataPath, Properties properties = null);
        IList<IError> ValidateDataOnCard(string dataPath, Properties properties = null);
        IList<ApplicationDataModel> Import(string dataPath, Properties properties = null);
        void Export(ApplicationDataModel dataModel, string exportPath, Properties properties = null);
        Properties GetProperties(string dataPath);
    }

    /// <summary>Named string settings handed to a plug-in.</summary>
    public class Properties
    {
        private readonly Dictionary<string, string> _properties = new Dictionary<string, string>();

        public void SetProperty(string key, string value)
        {
            _properties[key] = value;
        }

        public Dictionary<string, string> GetAllProperties()
        {
            return _properties;
        }
    }
}
