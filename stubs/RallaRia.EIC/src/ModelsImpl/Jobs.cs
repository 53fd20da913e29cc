// Stand-in for the records and streams of the display vendor's card library that the RCD mappers
// (part 017) use beyond part 029 (RallaRia.EIC.ModelsImpl): flags, tank mixes, headland groups, AB
// curves, the guidance and flag streams that write them as plain XML files of the card profile
// (fields/<field id>.abcurves.xml, .flags.xml, guidance.xml), and the factory contract the mappers
// are given. Only the members the callers use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using RallaRia.EIC.Models;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.EIC.Models.RCD.Spatial;
using RallaRia.EIC.ModelsImpl.DataModels.RCD.Displays.Common;
using RallaRia.EIC.ModelsImpl.RCD;
using RallaRia.RepresentationSystem;

namespace RallaRia.EIC.ModelsImpl.DataModels.RCD.Displays.Common
{
    public class TankFillCalculatorMixType : Entity, ITankFillCalculatorMix
    {
        public bool Active { get; set; }

        /// <summary>Whether Active is written at all.</summary>
        public bool activeSpecified { get; set; }

        public VariableNumber PlannedArea { get; set; }
        public VariableNumber PlannedRate { get; set; }
        public VariableNumber PlannedTankSize { get; set; }
        public IProductMix ProductMix { get; set; }
    }
}

namespace RallaRia.EIC.ModelsImpl.RCD
{
    public class Flag : Entity, IFlag { }

    public partial class Setup
    {
        public IList<IFlag> Flags { get; set; } = new List<IFlag>();
        public IList<ITankFillCalculatorMix> TankFillCalculatorMixes { get; set; } = new List<ITankFillCalculatorMix>();
    }

    public partial class SetupStream
    {
        public string SourceAppVersion { get; set; }

        public void Export(DisplayInfo displayInfo, bool includeDisplayInfo)
        {
            Export();
            var root = XElement.Load(FileName);
            root.SetAttributeValue("SourceAppVersion", SourceAppVersion);
            if (includeDisplayInfo && displayInfo != null)
            {
                root.SetAttributeValue("DisplayName", displayInfo.DisplayName);
                root.SetAttributeValue("DisplaySoftwareVersion", displayInfo.SoftwareVersion);
            }

            root.Save(FileName);
        }
    }

    public class HeadlandGroup : Entity, IHeadlandGroup
    {
        public VariableNumber ExteriorOffset { get; set; }
        public VariableNumber InteriorOffset { get; set; }
        public bool IsDrivenExterior { get; set; }
        public bool IsTurnPredictor { get; set; }
    }

    public partial class Boundary
    {
        public IDictionary<int, IHeadlandGroup> DrivenHeadlandGroupLookups { get; } = new Dictionary<int, IHeadlandGroup>();
    }

    public partial class FieldExportStream
    {
        public IList<IReferenceLayer> ReferenceLayers { get; set; } = new List<IReferenceLayer>();
    }

    public class ABCurve : Entity, IABCurve
    {
        public Guid FieldID { get; set; }
        public double ALatitude { get; set; }
        public double ALongitude { get; set; }
        public double BLatitude { get; set; }
        public double BLongitude { get; set; }
    }

    public class FlagSessionLayer : IFlagSessionLayer
    {
        public Guid FlagID { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    /// <summary>Writes its items as one XML file, replacing what an earlier Export wrote.</summary>
    public abstract class XmlFileStream
    {
        private readonly string _fileName;

        protected XmlFileStream(string fileName)
        {
            _fileName = fileName;
        }

        protected void Save(XElement root, DisplayInfo displayInfo, bool includeDisplayInfo)
        {
            if (includeDisplayInfo && displayInfo != null)
            {
                root.SetAttributeValue("DisplayName", displayInfo.DisplayName);
                root.SetAttributeValue("DisplaySoftwareVersion", displayInfo.SoftwareVersion);
            }

            root.Save(_fileName);
        }

        protected static string Number(double value) => value.ToString("R", CultureInfo.InvariantCulture);
    }

    public class FieldABCurveStream : XmlFileStream, IFieldABCurveStream
    {
        internal FieldABCurveStream(string fileName) : base(fileName)
        {
        }

        public IList<IABCurve> ABCurves { get; set; } = new List<IABCurve>();

        public void Export(DisplayInfo displayInfo, bool includeDisplayInfo)
        {
            Save(new XElement("ABCurves", ABCurves.Select(o => new XElement("ABCurve", new XAttribute("ID", o.ID), new XAttribute("Name", o.Name ?? ""), new XAttribute("FieldID", o.FieldID),
                new XAttribute("A", Number(o.ALatitude) + " " + Number(o.ALongitude)), new XAttribute("B", Number(o.BLatitude) + " " + Number(o.BLongitude))))), displayInfo, includeDisplayInfo);
        }
    }

    public class FieldFlagStream : XmlFileStream, IFieldFlagStream
    {
        private readonly Guid _fieldId;
        private readonly IList<IFlag> _flags;

        internal FieldFlagStream(string fileName, Guid fieldId, IList<IFlag> flags) : base(fileName)
        {
            _fieldId = fieldId;
            _flags = flags ?? new List<IFlag>();
        }

        public IList<IFlagSessionLayer> FlagSessionLayers { get; } = new List<IFlagSessionLayer>();

        /// <summary>One Flag element a layer, named by the setup's flag it places.</summary>
        public void Export(DisplayInfo displayInfo, bool includeDisplayInfo)
        {
            Save(new XElement("FieldFlags", new XAttribute("FieldID", _fieldId), FlagSessionLayers.Where(o => o != null).Select(o => new XElement("Flag", new XAttribute("ID", o.FlagID),
                new XAttribute("Name", _flags.FirstOrDefault(f => f.ID == o.FlagID)?.Name ?? ""), new XAttribute("Location", Number(o.Latitude) + " " + Number(o.Longitude))))), displayInfo, includeDisplayInfo);
        }
    }
}

namespace RallaRia.EIC.ModelsImpl.Factories
{
    /// <summary>What the RCD mappers are given to make the card's records and streams.</summary>
    public interface IRcdModelFactory
    {
        ISetup CreateSetup();
        IList<IProductType> CreateOutOfBoxChemicalTypes();
        IList<IProductType> CreateOutOfBoxFertilizerTypes();
        IList<IEquipmentType> CreateOutOfBoxMachineTypes();
        IList<IEquipmentType> CreateOutOfBoxImplementTypes();
        IClient CreateClient(Guid id, string name);
        IFarm CreateFarm(Guid id, string name, IClient client);
        IField CreateField(Guid id, string name, IFarm farm, BaseNumber area);
        IOperator CreateOperator(Guid id, string name);
        IMachine CreateMachine(Guid id, string name, string serialNumber, IEquipmentType machineType);
        IImplement CreateImplement(Guid id, string name, string serialNumber, IEquipmentType implementType);
        ICrop CreateCrop(int gs2Id, int legacyTag, string name);
        ICropVariety CreateCropVariety(Guid id, string name);
        IProduct CreateChemical(Guid id, string name, IProductType productType);
        IProduct CreateFertilizer(Guid id, string name, IProductType productType);
        IProductMixComponent CreateProductMixComponent(IProduct product, VariableNumber quantityPerBatch);
        IProductMix CreateProductMix(Guid id, string name, VariableNumber solutionRate, IList<IProductMixComponent> components);
        IFlag CreateFlag(Guid id, string name);
        ITankFillCalculatorMix CreateTankFillCalculatorMix(Guid id);
        IABCurve CreateABCurve(Guid id, string name, double aLatitude, double aLongitude, double bLatitude, double bLongitude);
        IFlagSessionLayer CreateFlagSessionLayer(IFlag flag, double latitude, double longitude);
        IMBR CreateMBR(string xUnitOfMeasure, string yUnitOfMeasure, double north, double south, double east, double west);
        IVarietyData CreateVarietyData(IDictionary<Guid, byte> productAliases);
        IVarietyLocatorLayer CreateVarietyLocatorLayer(IMBR mbr, IVarietyData data);
        ISetupStream CreateSetupStream(ISetup setup);
        IFieldExportStream CreateFieldExportStream(IField field);
        IFieldABCurveStream CreateFieldABCurveStream(IField field);
        IFieldABCurveStream CreateGlobalGuidanceStream();
        IFieldFlagStream CreateFieldFlagStream(IField field, IList<IFlag> flags);
    }

    public partial class GS3ModelFactory : IRcdModelFactory
    {
        public ISetupStream CreateSetupStream(ISetup setup) => new SetupStream(ProfilePath, _hostId) { Setup = setup };

        public IFlag CreateFlag(Guid id, string name) => New(new Flag(), id, name);

        public ITankFillCalculatorMix CreateTankFillCalculatorMix(Guid id) => new TankFillCalculatorMixType { ID = id };

        public IABCurve CreateABCurve(Guid id, string name, double aLatitude, double aLongitude, double bLatitude, double bLongitude) =>
            New(new ABCurve { ALatitude = aLatitude, ALongitude = aLongitude, BLatitude = bLatitude, BLongitude = bLongitude }, id, name);

        public IFlagSessionLayer CreateFlagSessionLayer(IFlag flag, double latitude, double longitude) => new FlagSessionLayer { FlagID = Required(flag, "flag layer").ID, Latitude = latitude, Longitude = longitude };

        public IFieldABCurveStream CreateFieldABCurveStream(IField field) => new FieldABCurveStream(Path.Combine(ProfilePath, "fields", Required(field, "AB curves").ID + ".abcurves.xml"));

        public IFieldABCurveStream CreateGlobalGuidanceStream() => new FieldABCurveStream(Path.Combine(ProfilePath, "guidance.xml"));

        public IFieldFlagStream CreateFieldFlagStream(IField field, IList<IFlag> flags) => new FieldFlagStream(Path.Combine(ProfilePath, "fields", Required(field, "flags").ID + ".flags.xml"), field.ID, flags);
    }
}
