using System.Collections.Generic;
using System.IO;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.SetupModelMappers;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export
{
    public interface IVarietyLocatorExporter
    {
        void Export(List<VarietyLocator> varietyLocatorLayers, string exportDirectory);
    }

    public interface IVarietyLocatorObjectModelExporter
    {
        void Export(IObjectModel objectModel, string cardPath);
    }

    public interface ISetupModelExporter
    {
        void Export(IObjectModel objectModel, string cardPath);
    }

    /// <summary>Writes the variety locator layers of an object model's setup into the card's Gen4 folder.</summary>
    public class VarietyLocatorObjectModelExporter : IVarietyLocatorObjectModelExporter
    {
        private readonly IVarietyLocatorExporter _varietyLocatorExporter;

        public VarietyLocatorObjectModelExporter() : this(new VarietyLocatorExporter())
        {
        }

        public VarietyLocatorObjectModelExporter(IVarietyLocatorExporter varietyLocatorExporter)
        {
            _varietyLocatorExporter = varietyLocatorExporter;
        }

        public void Export(IObjectModel objectModel, string cardPath)
        {
            // With no layers, nothing is written and no Gen4 folder is created.
            var layers = objectModel?.SetupModel?.VarietyLocator;
            if (layers == null || !layers.Any())
                return;

            // This is the same Gen4 folder SetupModelExporter writes to, so the layers land beside
            // MasterData.xml.
            var setupPath = Path.Combine(cardPath, "Gen4");
            Directory.CreateDirectory(setupPath);
            _varietyLocatorExporter.Export(layers, setupPath);
        }
    }

    /// <summary>
    /// Writes an object model's setup as the card's setup file, Gen4/MasterData.xml (the files it
    /// names, such as the boundaries, beside it).
    /// </summary>
    public class SetupModelExporter : ISetupModelExporter
    {
        private readonly ISetupModelMapper _setupModelMapper;
        private readonly IMessageSerializer _messageSerializer;

        public SetupModelExporter() : this(new SetupModelMapper(), new MessageSerializer())
        {
        }

        public SetupModelExporter(ISetupModelMapper setupModelMapper, IMessageSerializer messageSerializer)
        {
            _setupModelMapper = setupModelMapper;
            _messageSerializer = messageSerializer;
        }

        public void Export(IObjectModel objectModel, string cardPath)
        {
            // A null object model or setup writes nothing.
            if (objectModel?.SetupModel == null)
                return;

            var setupPath = Path.Combine(cardPath, "Gen4");
            Directory.CreateDirectory(setupPath);
            // The mapper gets the Gen4 folder as its cardPath, so any file it writes lands beside
            // MasterData.xml. MasterData.xml is written only after mapping returns.
            var setupFile = _setupModelMapper.Map(objectModel.SetupModel, setupPath);
            // Replaces any existing MasterData.xml.
            File.WriteAllText(Path.Combine(setupPath, "MasterData.xml"), _messageSerializer.Serialize(setupFile));
        }
    }
}
