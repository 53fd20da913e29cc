/*
 * Turns a card path into a data model that holds documentation object models. Both public paths
 * build a card model through the factory and check the Documentation license feature on the shared
 * license manager. When the feature is off or there is nothing to read, they return a model with
 * an empty ObjectModels list. Import maps the setup file first and hands that setup model to the
 * documentation mapper, while ImportManualDoc maps log files alone.
 */
using System.Linq;
using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Licensing;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import
{
    public class DataModelImporter: IDataModelImporter
    {
        private readonly ICardModelFactory _cardModelFactory;
        private readonly IDocumentationMapper _documentationMapper;
        private readonly ISetupModelMapper _setupModelMapper;
        private readonly LicenseManager _licenseManager;

        private const string Gen4DisplayName = "GS4_4600";
        private const string ManualDocDisplayName = "ManualDoc";

        /// <summary>
        /// Wires in the concrete factory and mappers; the three-argument form lets callers supply
        /// their own implementations.
        /// </summary>
        public DataModelImporter() : this(new CardModelFactory(), new DocumentationMapper(), new SetupModelMapper()) {}

        public DataModelImporter(ICardModelFactory cardModelFactory, IDocumentationMapper documentationMapper, ISetupModelMapper setupModelMapper)
        {
            _cardModelFactory = cardModelFactory;
            _documentationMapper = documentationMapper;
            _setupModelMapper = setupModelMapper;
            // Taken from the singleton once, at construction, but the license is still queried on
            // every import call.
            _licenseManager = LicenseManager.Instance;
        }

        public IDataModel Import(string cardPath, ImportSettings importSettings)
        {
            var cardModel = _cardModelFactory.Create(cardPath);

            return new DataModel
            {
                ObjectModels = ImportDocumentationObjectModels(cardModel, importSettings, Gen4DisplayName)
            };
        }

        public IDataModel ImportManualDoc(string cardPath, ImportSettings importSettings)
        {
            var cardModel = _cardModelFactory.CreateManualDocModel(cardPath);

            // The card model is built before this check, so factory failures surface even when the
            // feature is not licensed.
            var isFeatureSupported = _licenseManager.IsFeatureSupported(LicenseFeature.Documentation);

            if (!isFeatureSupported || !cardModel.LogFiles.Any())
            {
                return new DataModel
                {
                    ObjectModels = new List<IObjectModel>()
                };
            }
                
            return new DataModel
            {
                ObjectModels = new List<IObjectModel>
                {
                    new ObjectModel.ObjectModel
                    {
                        // No setup model is read on this path, so null is passed in its place.
                        Documentation = _documentationMapper.Map(cardModel.LogFiles, null, importSettings, ManualDocDisplayName)
                    }
                }
            };
        }

        private IEnumerable<IObjectModel> ImportDocumentationObjectModels(ICardModel cardModel, ImportSettings importSettings, string displayName)
        {
            var setupFile = cardModel.GetSetupFile();

            // Work goes ahead when there is at least one log file or a setup file, so setupFile
            // can still be null here when only logs exist.
            if (!_licenseManager.IsFeatureSupported(LicenseFeature.Documentation) || (!cardModel.LogFiles.Any() && setupFile == null))
            {
                var objectModels = new List<IObjectModel>();
                return objectModels;
            }
            
            // A null importSettings yields a null unit system here, while the documentation mapper
            // below receives importSettings unchanged.
            var setupModel = _setupModelMapper.Map(setupFile, cardModel.SetupPath, importSettings?.UnitOfMeasureSystem);

            // The setup model is mapped first because the documentation mapper takes it, and the
            // same instance is stored on the object model.
            var lodModel = new ObjectModel.ObjectModel{
                Documentation = _documentationMapper.Map(cardModel.LogFiles, setupModel, importSettings, displayName),
                SetupModel = setupModel,
                Profile = "Gen4"
            };

            return new List<IObjectModel>
            {
                (IObjectModel)lodModel
            };
        }
    }
}
