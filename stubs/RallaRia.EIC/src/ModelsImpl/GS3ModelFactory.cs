// Stand-in for the card model factory of the display vendor's card library
// (RallaRia.EIC.ModelsImpl.Factories.GS3ModelFactory): it makes the setup records, boundaries,
// layers and the streams that write them into a card folder (<folder>/RCD/<profile>/), and opens
// the profiles of a card for a reader. The out-of-box types have fixed ids. Only the members the
// callers use; the vendor's own card format is not known here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RallaRia.EIC.Models.RCD;
using RallaRia.EIC.Models.RCD.Enums;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.EIC.Models.RCD.Spatial;
using RallaRia.EIC.ModelsImpl.RCD;
using RallaRia.RepresentationSystem;
using RallaRia.UnitSystem;

namespace RallaRia.EIC.ModelsImpl.Factories
{
    public partial class GS3ModelFactory
    {
        private readonly string _hostId;
        private string _profilePath;

        private GS3ModelFactory(string folder, string hostId)
        {
            CardPath = Path.Combine(folder, "RCD");
            _hostId = hostId;
        }

        public string CardPath { get; }

        /// <summary>
        /// A factory for the card in the folder, for the host given. Without create, the card
        /// must be there.
        /// </summary>
        public static GS3ModelFactory Create(string folder, string hostId, bool create)
        {
            var factory = new GS3ModelFactory(folder, hostId);
            if (!create && !Directory.Exists(factory.CardPath))
            {
                throw new DirectoryNotFoundException($"No card in {folder}.");
            }

            return factory;
        }

        public void SelectProfile(string profileName, bool create)
        {
            if (string.IsNullOrWhiteSpace(profileName) || profileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                throw new ArgumentException($"'{profileName}' is no profile name.");
            }

            _profilePath = Path.Combine(CardPath, profileName);
            if (create)
            {
                Directory.CreateDirectory(Path.Combine(_profilePath, "fields"));
            }
            else if (!Directory.Exists(_profilePath))
            {
                throw new DirectoryNotFoundException($"No profile {profileName} on the card.");
            }
        }

        /// <summary>
        /// The card's profiles that hold a setup, with the boundaries of their fields.
        /// </summary>
        public IList<RcdCardModel> OpenCardModels()
        {
            return Directory.GetDirectories(CardPath).OrderBy(o => o).Where(o => File.Exists(Path.Combine(o, "setup.xml")))
                .Select(o => new RcdCardModel(new SetupStream(o, _hostId), Directory.GetFiles(Path.Combine(o, "fields"), "*.boundary.xml").OrderBy(f => f).Select(f => (IFieldImportExportStream)new FieldImportExportStream(f)).ToList()))
                .ToList();
        }

        public ISetupStream CreateSetupStream() => new SetupStream(ProfilePath, _hostId);

        public ISetup CreateSetup() => new RCD.Setup();

        public IList<IProductType> CreateOutOfBoxChemicalTypes() => OutOfBox<ProductType, IProductType>(("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2301", "Insecticide"), ("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2302", "Fungicide"), ("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2303", "Growth Regulator"), ("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2304", "Herbicide"), ("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2305", "Carrier"));

        public IList<IProductType> CreateOutOfBoxFertilizerTypes() => OutOfBox<ProductType, IProductType>(("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2311", "Fertilizer"), ("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2312", "Manure"));

        public IList<IEquipmentType> CreateOutOfBoxMachineTypes() => OutOfBox<EquipmentType, IEquipmentType>(("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2321", "Tractor"), ("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2322", "Other"));

        public IList<IEquipmentType> CreateOutOfBoxImplementTypes() => OutOfBox<EquipmentType, IEquipmentType>(("B2F0C4A1-6E0D-4C35-9F6B-0D1E9A7C2331", "Other"));

        public IProductType CreateChemicalType(string name) => New(new ProductType(), Guid.NewGuid(), name);

        public IClient CreateClient(Guid id, string name) => New(new RCD.Client(), id, name);

        public IFarm CreateFarm(Guid id, string name, IClient client) => New(new RCD.Farm { Client = Required(client, name) }, id, name);

        public IField CreateField(Guid id, string name, IFarm farm, BaseNumber area) => New(new RCD.Field { Farm = Required(farm, name), Area = area }, id, name);

        public IOperator CreateOperator(Guid id, string name) => New(new RCD.Operator(), id, name);

        public IMachine CreateMachine(Guid id, string name, string serialNumber, IEquipmentType machineType) => New(new Machine { SerialNumber = serialNumber, MachineType = machineType }, id, name);

        public IImplement CreateImplement(Guid id, string name, string serialNumber, IEquipmentType implementType) => New(new Implement { SerialNumber = serialNumber, ImplementType = implementType }, id, name);

        public ICrop CreateCrop(int gs2Id, int legacyTag, string name) => New(new Crop { GS2ID = gs2Id, LegacyTag = legacyTag }, Guid.NewGuid(), name);

        public ICropVariety CreateCropVariety(Guid id, string name) => New(new CropVariety(), id, name);

        public IProduct CreateChemical(Guid id, string name, IProductType productType) => New(new Product { ProductType = productType }, id, name);

        public IProduct CreateFertilizer(Guid id, string name, IProductType productType) => New(new Product { ProductType = productType }, id, name);

        public IProductMixComponent CreateProductMixComponent(IProduct product, VariableNumber quantityPerBatch) => new ProductMixComponent { Product = Required(product, "mix component"), QuantityPerBatch = quantityPerBatch };

        public IProductMixCarrier CreateProductMixCarrier(IProduct product) => new ProductMixCarrier { Product = Required(product, "mix carrier") };

        public IProductMix CreateProductMix(Guid id, string name, VariableNumber solutionRate, IList<IProductMixComponent> components) => New(new ProductMix { SolutionRate = solutionRate, Components = components.ToList() }, id, name);

        public ITask CreateTask(string name) => New(new RCD.Task(), Guid.NewGuid(), name);

        /// <summary>
        /// Bounds in the order north, south, east, west.
        /// </summary>
        public IMBR CreateMBR(string xUnitOfMeasure, string yUnitOfMeasure, double north, double south, double east, double west)
        {
            // Unknown unit codes are refused here.
            var units = new[] { UnitSystemManager.Instance.UnitOfMeasures[xUnitOfMeasure], UnitSystemManager.Instance.UnitOfMeasures[yUnitOfMeasure] };
            return new MBR { North = north, South = south, East = east, West = west };
        }

        public IBoundary CreateBoundary(BoundaryType boundaryType, IField field, IMBR mbr) => new Boundary { BoundaryType = boundaryType, FieldID = Required(field, "boundary").ID, MBR = (MBR)mbr };

        public IBoundaryAttribute CreateBoundaryAttribute(bool isDrivenHeadland) => new BoundaryAttribute { IsDrivenHeadland = isDrivenHeadland };

        public IPrescriptionData CreateRxData(string name, Guid productId, PrescriptionType prescriptionType) => new PrescriptionData { Name = name, ProductID = productId, PrescriptionType = prescriptionType };

        public IPrescriptionLayer CreateRxLayer(string name, IField field, IMBR mbr) => new PrescriptionLayer { Name = name, FieldID = Required(field, name).ID, MBR = (MBR)mbr };

        public IVarietyData CreateVarietyData(IDictionary<Guid, byte> productAliases)
        {
            var result = new VarietyData();
            foreach (var alias in productAliases)
            {
                result.ProductAliasMap.Add(alias);
            }

            return result;
        }

        public IVarietyLocatorLayer CreateVarietyLocatorLayer(IMBR mbr, IVarietyData data) => new VarietyLocatorLayer { MBR = (MBR)mbr, Data = data };

        public IFieldExportStream CreateFieldExportStream(IField field) => new FieldExportStream(Path.Combine(ProfilePath, "fields", Required(field, "layers").ID + ".layers.xml"), field.ID);

        public IFieldImportExportStream CreateFieldImportExportStream(IField field) => new FieldImportExportStream(Path.Combine(ProfilePath, "fields", Required(field, "boundary").ID + ".boundary.xml"));

        private string ProfilePath => _profilePath ?? throw new InvalidOperationException("No profile is selected.");

        private static T New<T>(T entity, Guid id, string name) where T : Entity
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"A {typeof(T).Name} needs a name.");
            }

            entity.ID = id;
            entity.Name = name;
            return entity;
        }

        private static T Required<T>(T value, string what) where T : class
        {
            return value ?? throw new ArgumentNullException(typeof(T).Name, $"{what}: no {typeof(T).Name.TrimStart('I')} given.");
        }

        private static IList<TI> OutOfBox<T, TI>(params (string Id, string Name)[] types) where T : Entity, TI, new()
        {
            return types.Select(o => (TI)New(new T(), Guid.Parse(o.Id), o.Name)).ToList();
        }
    }
}
