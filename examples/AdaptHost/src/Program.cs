using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.PluginManager;

namespace AdaptHost
{
    /// <summary>
    /// Does the host's part for ADAPT plug-ins: lists the plug-ins found in a folder and, given a
    /// plug-in name and a data card folder, initializes that plug-in (with the optional
    /// initialization argument, e.g. the application id a plug-in's licence asks for), asks whether
    /// it supports the card, imports it and prints what the imported models hold.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1 && args.Length != 3 && args.Length != 4)
            {
                Console.WriteLine("usage: AdaptHost <pluginFolder> [<pluginName> <cardPath> [<initializeArgument>]]");
                return 1;
            }

            var factory = new PluginFactory(args[0]);
            Console.WriteLine("Plug-ins in {0}: {1}", args[0], factory.AvailablePlugins.Count);
            foreach (var name in factory.AvailablePlugins)
            {
                var plugin = factory.GetPlugin(name);
                Console.WriteLine("  {0}: {1} {2} ({3})", name, plugin.Name, plugin.Version, plugin.Owner);
            }
            if (args.Length == 1)
                return 0;

            var chosen = factory.GetPlugin(args[1]);
            if (chosen == null)
            {
                Console.WriteLine("No plug-in named {0}.", args[1]);
                return 1;
            }

            try
            {
                chosen.Initialize(args.Length == 4 ? args[3] : null);
                if (!chosen.IsDataCardSupported(args[2]))
                {
                    Console.WriteLine("{0} does not support {1}.", chosen.Name, args[2]);
                    return 1;
                }

                var models = chosen.Import(args[2]);
                Console.WriteLine("Imported models: {0}", models.Count);
                foreach (var model in models)
                    Print(model);
                foreach (var error in chosen.Errors ?? new List<IError>())
                    Console.WriteLine("Plug-in error: {0}", error.Description);
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine("{0}: {1}", e.GetType().Name, e.Message);
                return 1;
            }
        }

        private static void Print(ApplicationDataModel model)
        {
            var catalog = model.Catalog;
            Console.WriteLine("Model {0}", catalog.Description);
            Console.WriteLine("  Catalog: {0} growers, {1} farms, {2} fields, {3} crop zones, {4} crops, {5} products, " +
                              "{6} persons, {7} device elements, {8} device element configurations, {9} equipment configurations",
                catalog.Growers.Count, catalog.Farms.Count, catalog.Fields.Count, catalog.CropZones.Count, catalog.Crops.Count,
                catalog.Products.Count, catalog.Persons.Count, catalog.DeviceElements.Count, catalog.DeviceElementConfigurations.Count,
                catalog.EquipmentConfigurations.Count);
            foreach (var value in model.ProprietaryValues)
                Console.WriteLine("  Proprietary value {0}: {1}", value.Key, value.Value);

            foreach (var loggedData in model.Documents.LoggedData)
            {
                Console.WriteLine("  Logged data {0} ({1})", loggedData.Id.ReferenceId, loggedData.Description);
                foreach (var operation in loggedData.OperationData)
                {
                    var products = operation.ProductIds.Select(id => catalog.Products.FirstOrDefault(p => p.Id.ReferenceId == id)?.Description ?? id.ToString());
                    var workingDatas = Enumerable.Range(0, operation.MaxDepth + 1)
                        .SelectMany(depth => operation.GetDeviceElementUses(depth))
                        .Sum(use => use.GetWorkingDatas().Count());
                    Console.WriteLine("    Operation {0}: {1}, products [{2}], {3} spatial records, depth {4}, {5} working data",
                        operation.Id.ReferenceId, operation.OperationType, string.Join(", ", products),
                        operation.GetSpatialRecords().Count(), operation.MaxDepth, workingDatas);
                }
            }
            Console.WriteLine("  Summaries: {0}", model.Documents.Summaries.Count());
        }
    }
}
