// Stand-in for the ADAPT framework's plug-in manager: loads the assemblies of a plug-in folder,
// finds the IPlugin implementations in them and creates them by name. A plug-in is named by its
// assembly's name (e.g. "GS4_4600Plugin"); GetPlugin also accepts the plug-in's own Name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;

namespace AgGateway.ADAPT.PluginManager
{
    public class PluginFactory
    {
        private readonly string _pluginFolder;
        private readonly Dictionary<string, Type> _plugins = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public PluginFactory(string pluginFolder)
        {
            _pluginFolder = pluginFolder;
            AvailablePlugins = new List<string>();
            if (!Directory.Exists(pluginFolder))
                return;

            AppDomain.CurrentDomain.AssemblyResolve += ResolveFromPluginFolder;
            foreach (var file in Directory.GetFiles(pluginFolder, "*.dll").OrderBy(f => f, StringComparer.Ordinal))
            {
                var assembly = Load(file);
                if (assembly == null)
                    continue;
                var pluginType = GetTypes(assembly).FirstOrDefault(t =>
                    typeof(IPlugin).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
                var name = assembly.GetName().Name;
                if (pluginType != null && !_plugins.ContainsKey(name))
                {
                    _plugins.Add(name, pluginType);
                    AvailablePlugins.Add(name);
                }
            }
        }

        /// <summary>The names of the plug-ins found: their assembly names.</summary>
        public List<string> AvailablePlugins { get; private set; }

        /// <summary>
        /// A new instance of the plug-in whose assembly name, or else whose Name, is the one given;
        /// null when there is none.
        /// </summary>
        public IPlugin GetPlugin(string pluginName)
        {
            Type type;
            if (pluginName != null && _plugins.TryGetValue(pluginName, out type))
                return (IPlugin)Activator.CreateInstance(type);

            foreach (var candidate in _plugins.Values)
            {
                var plugin = (IPlugin)Activator.CreateInstance(candidate);
                if (string.Equals(plugin.Name, pluginName, StringComparison.OrdinalIgnoreCase))
                    return plugin;
            }
            return null;
        }

        // An assembly already loaded (this one, or a library shared with the host) is used as it is,
        // so that the plug-in's types are the host's.
        private static Assembly Load(string file)
        {
            AssemblyName name;
            try
            {
                name = AssemblyName.GetAssemblyName(file);
            }
            catch (BadImageFormatException)
            {
                return null; // a native library
            }

            var loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name.Name);
            if (loaded != null)
                return loaded;
            return Assembly.LoadFrom(file);
        }

        private static IEnumerable<Type> GetTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null);
            }
        }

        private Assembly ResolveFromPluginFolder(object sender, ResolveEventArgs args)
        {
            var name = new AssemblyName(args.Name).Name;
            var loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name);
            if (loaded != null)
                return loaded;
            var path = Path.Combine(_pluginFolder, name + ".dll");
            return File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }
    }
}
