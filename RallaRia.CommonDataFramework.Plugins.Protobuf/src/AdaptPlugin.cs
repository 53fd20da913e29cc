/*
 * Adapts the internal card plugin to the ADAPT plugin interface and maps data both ways. On
 * import, the plugin reads the card and the exporter turns each internal object model into an
 * ADAPT model. On export, the importer maps the ADAPT model back, and the plugin then writes it to
 * the card. Initialize sets up the shared license manager from a GUID string.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using RallaRia.CommonDataFramework.AdaptMapper.Export.Mappers;
using RallaRia.CommonDataFramework.AdaptMapper.Extensions;
using RallaRia.CommonDataFramework.AdaptMapper.Import.Mappers;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Licensing;
using RallaRia.CommonDataFramework.ObjectModel.Setup;

#endregion

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin
{
	public class AdaptPlugin : AgGateway.ADAPT.ApplicationDataModel.MITEVEX.IPlugin
	{
		private readonly ObjectModel.IPlugin _plugin;
		private readonly IImporter _importer;
		private readonly IExporter _exporter;

		public AdaptPlugin() : this(new Plugin(), new Importer(), new Exporter())
		{}

		public AdaptPlugin(ObjectModel.IPlugin plugin, IImporter importer, IExporter exporter)
		{
			_plugin = plugin;
			_importer = importer;
			_exporter = exporter;
			Name = "Welvelia-GS4_4600";
			// Taken from the assembly version of the assembly that contains Plugin. This is not
			// the file product version that Plugin.PluginVersion reports.
			Version = Assembly.GetAssembly(typeof (Plugin)).GetName().Version.ToString();
			Owner = "Welvelia & Company";
		}

		public void Initialize(string args = null)
		{
			var applicationId = Guid.Empty;
			// A null, empty or non-GUID argument fails TryParse, so the call throws instead of
			// initializing licensing.
			if (Guid.TryParse(args, out applicationId) == false)
			{
				throw new LicenseRequiredException("Plugin.Initialize() must be called using your application id.");
			}
			else
			{
				LicenseManager.Instance.Initialize(applicationId);
			}
		}

		public IList<IError> Errors { get; }

		public bool IsDataCardSupported(string dataPath, Properties properties = null)
		{
			return _plugin.SupportsDatacard(dataPath);
		}

		public IList<IError> ValidateDataOnCard(string dataPath, Properties properties = null)
		{
			throw new NotImplementedException();
		}

		public IList<ApplicationDataModel> Import(string dataPath, Properties properties = null)
		{
			var importSettings = properties != null ? properties.GetImportSettings() : null;

			var operationModel = _plugin.Import(dataPath, importSettings);

			// A missing model or a missing model list yields an empty list, so this method never
			// returns null.
			if (operationModel == null || operationModel.ObjectModels == null)
			{
				return new List<ApplicationDataModel>();
			}

			// Each internal object model becomes one ADAPT model. The exporter maps from the
			// internal model to ADAPT, which is why it runs on the import path.
			return
				operationModel.ObjectModels.Select(
					objectModel =>
						_exporter.Export(objectModel)).ToList();
		}

		public void Export(ApplicationDataModel dataModel, string exportPath, Properties properties = null)
		{
			var objectModel = _importer.Map(dataModel);
			_plugin.Export(objectModel, exportPath);
		}

		public Properties GetProperties(string dataPath)
		{
			throw new NotImplementedException();
		}

		public string Name { get; private set; }
		public string Version { get; private set; }
		public string Owner { get; private set; }
	}
}
