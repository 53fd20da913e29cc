using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Brimeto.Ag.FarmModel;

namespace FarmModelHost
{
    /// <summary>
    /// Does the host's part for the farm-model plug-ins: loads every Brimeto.Ag.FarmModel.*.dll
    /// beside it, finds the IReader and IWriter types, reads a folder with a named reader into a
    /// Summary and prints it, and writes that summary with a named writer. A plug-in is named by
    /// the last part of its namespace (RDS, FMX, ...) or by its type name.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                return Run(args);
            }
            catch (ArgumentException e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }
        }

        private static int Run(string[] args)
        {
            var readers = FindPlugins<IReader>();
            var writers = FindPlugins<IWriter>();

            if (args.Length == 3 && args[0] == "read")
            {
                using (var summary = Read(Find<IReader>(readers, args[1]), args[2]))
                {
                    Print(summary);
                }
                return 0;
            }

            if ((args.Length == 5 || args.Length == 6) && args[0] == "convert")
            {
                using (var summary = Read(Find<IReader>(readers, args[1]), args[2]))
                {
                    Print(summary);
                    var writer = Find<IWriter>(writers, args[3]);
                    writer.Context = args.Length == 6 ? args[5] : null;
                    writer.Application = "FarmModelHost";
                    writer.ApplicationVersion = typeof(Program).Assembly.GetName().Version.ToString();
                    writer.WriteFiles(summary, args[4]);
                    Console.WriteLine($"Written with {writer.GetType().Name} to {args[4]}:");
                    foreach (var file in Directory.GetFiles(args[4], "*", SearchOption.AllDirectories).OrderBy(o => o))
                    {
                        Console.WriteLine("  " + file.Substring(args[4].Length).TrimStart(Path.DirectorySeparatorChar));
                    }
                }
                return 0;
            }

            Console.WriteLine("Usage: FarmModelHost.exe read <reader> <folder>");
            Console.WriteLine("       FarmModelHost.exe convert <reader> <folder> <writer> <out folder> [context]");
            Console.WriteLine("Readers: " + string.Join(", ", readers.Select(Name)));
            Console.WriteLine("Writers: " + string.Join(", ", writers.Select(Name)));
            return args.Length == 0 ? 0 : 1;
        }

        private static List<Type> FindPlugins<T>()
        {
            var folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            return Directory.GetFiles(folder, "Brimeto.Ag.FarmModel.*.dll")
                .Select(Assembly.LoadFrom)
                .SelectMany(o => o.GetExportedTypes())
                .Where(o => typeof(T).IsAssignableFrom(o) && !o.IsAbstract && o.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(Name)
                .ToList();
        }

        private static string Name(Type type)
        {
            return type.Namespace.Split('.').Last();
        }

        private static T Find<T>(List<Type> plugins, string name)
        {
            var type = plugins.FirstOrDefault(o => string.Equals(Name(o), name, StringComparison.OrdinalIgnoreCase) || string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase));
            if (type == null)
            {
                throw new ArgumentException($"No plug-in named {name}; there are: {string.Join(", ", plugins.Select(Name))}");
            }

            return (T)Activator.CreateInstance(type);
        }

        private static Summary Read(IReader reader, string folder)
        {
            var folderReader = reader.ValidateFolder(folder);
            Console.WriteLine($"{reader.GetType().Name} found {folderReader.Files.Count} file(s) in {folder}:");
            foreach (var file in folderReader.Files)
            {
                // Every file found is selected, as a user would who takes them all.
                file.IsSelected = true;
                Console.WriteLine($"  {file.Name}" + string.Concat(file.Properties.Select(o => $" {o.Key}={o.Value}")));
            }

            var summary = new Summary();
            folderReader.ReadFiles(summary);
            return summary;
        }

        private static void Print(Summary summary)
        {
            Console.WriteLine("Summary:");
            Console.WriteLine($"  clients: {string.Join(", ", summary.Clients.Select(o => o.Name))}");
            Console.WriteLine($"  farms: {string.Join(", ", summary.Farms.Select(o => o.Name))}");
            Console.WriteLine($"  fields: {string.Join(", ", summary.Fields.Select(o => o.Name + (o.Boundary != null ? $" ({o.Boundary.Count} boundary polygon(s))" : "") + (o.Landmarks.Count > 0 ? $" ({o.Landmarks.Count} landmark(s))" : "") + (o.GuidanceGroups.Count > 0 ? $" ({o.GuidanceGroups.Count} guidance group(s))" : "")))}");
            Console.WriteLine($"  crops: {string.Join(", ", summary.Crops.Select(o => o.Name))}");
            Console.WriteLine($"  products: {string.Join(", ", summary.Products.Select(o => $"{o.Name} [{o.GetType().Name}, {o.Form}, {o.Units}]"))}");
            Console.WriteLine($"  operators: {string.Join(", ", summary.Operators.Select(o => o.Name))}");
            Console.WriteLine($"  vehicles: {string.Join(", ", summary.Vehicles.Select(o => o.Name))}");
            Console.WriteLine($"  implements: {string.Join(", ", summary.Implements.Select(o => o.Name))}");
            foreach (var task in summary.Tasks)
            {
                Console.WriteLine($"  task {task.Name} [{task.Type}] field {task.Field?.Name}, crop {task.Crop?.Name}");
                foreach (var session in task.Sessions)
                {
                    Console.WriteLine($"    session {session.Key}: {session.StartUTC:u} - {session.EndUTC:u}, {session.AreaHectares.Estimated:0.####} ha estimated, {session.AreaHectares.Reported:0.####} ha reported, {session.DataSets.Sum(o => o.Samples.Count)} sample(s)");
                    foreach (var use in session.Products)
                    {
                        Console.WriteLine($"      product {use.Product?.Name}: quantity {use.QuantityTotals.Estimated:0.###} estimated, {use.QuantityTotals.Reported:0.###} reported");
                    }
                    foreach (var sensorUse in session.DataSets.SelectMany(o => o.SensorUses))
                    {
                        Console.WriteLine($"      sensor {sensorUse.Sensor.Name} [{sensorUse.Sensor.SensorType}]: {sensorUse.Statistics.Count} value(s), average {sensorUse.Statistics.Avg:0.###}");
                    }
                }
            }
            foreach (var workOrder in summary.WorkOrders)
            {
                Console.WriteLine($"  work order {workOrder.Name} field {workOrder.Field?.Name}");
                foreach (var use in workOrder.Products)
                {
                    Console.WriteLine($"    product {use.Product?.Name}: quantity {use.QuantityTotals.Estimated:0.###} estimated");
                }
                for (var i = 0; i < (workOrder.RxMap?.Channels.Count ?? 0); i++)
                {
                    var channel = workOrder.RxMap.Channels[i];
                    Console.WriteLine($"    prescription {channel.Name} [{channel.Units}]: default {channel.DefaultRate:0.###}, {workOrder.RxMap.Polygons.Count} polygon(s), rates {string.Join(", ", workOrder.RxMap.Polygons.Select(o => $"{o.Values.ElementAtOrDefault(i):0.###}").Distinct())}");
                }
            }
            foreach (var message in summary.LogMessages)
            {
                Console.WriteLine($"  {message.StatusCode}: {message.Message} {message.FileName} {message.Exception?.Message}");
            }
        }
    }
}
