/*
 * Represents a card manager backed by one ADAPT plugin. It keeps the key, display name and plugin
 * name given to the constructor, and it reports the version of the executing assembly. GetPlugin
 * loads the named plugin from an ADAPTPlugins folder and passes it to InitializePlugin before
 * returning it. InitializePlugin does nothing here, so a subclass can override it to set up the
 * plugin first.
 */
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.Data;
using System;
using System.IO;

using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using System.Reflection;
using log4net;
using AgGateway.ADAPT.PluginManager;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;

namespace TorraNor.LandeFen.CardManager
{
    public partial class ADAPTCardManager : mpnFieldOpsCardManager
    {
        protected Guid _key;
        protected string _name;
        public ADAPTCardManager(Guid key, string name, string pluginName)
        {
            _key = key;
            _name = name;
            PluginName = pluginName;
        }

        public override Guid Key
        {
            get
            {
                return _key;
            }
        }

        public override string Name
        {
            get
            {
                return _name;
            }
        }
        public virtual string PluginName { get; private set; }

        public override Version Version
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version;
            }
        }

        public virtual IPlugin GetPlugin()
        {
            // The folder sits two levels above the assembly's directory. For an assembly in
            // C:\App\bin\x the steps give C:\App\bin, then C:\App, and the result is
            // C:\App\ADAPTPlugins.
            string adaptPluginsPath = Path.Combine(Directory.GetParent(Directory.GetParent(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).FullName).FullName, @"ADAPTPlugins");

            IPlugin plugin = new PluginFactory(adaptPluginsPath).GetPlugin(this.PluginName);

            InitializePlugin(plugin);

            return plugin;
        }

        public virtual void InitializePlugin(IPlugin plugin)
        {
            return;
        }

        public override string ToString()
        {
            return _name;
        }

        protected static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
