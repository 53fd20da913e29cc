// Plays the FODM host for the FODD drivers: it creates their objects by ProgID (the class whose
// ProgId attribute fits, as there is no COM here), lists their descriptions, reads an ILF folder
// into a summary through the ILF reader, adds a boundary and a prescription to the first field
// read (as a user of the host would), and publishes the summary through the Versa publisher, the
// IRX publisher and the MSF writer's WriteDomainAsIBY.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorraNor.COM.FODM;
using TorraNor.COM.GIS;

namespace FodmHost
{
    class ConsoleCallBack : IfoCallBack
    {
        public bool StartProgress(FODM_ProgressTypes eType, int iMin, int iMax)
        {
            Console.WriteLine("  [{0} {1}..{2}]", eType, iMin, iMax);
            return true;
        }

        public bool Progress(int iValue) { return true; }

        public void EndProgress() { }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: FodmHost <ILF folder or file> <output folder> [rate]");
                return 2;
            }
            string input = Path.GetFullPath(args[0]), output = Path.GetFullPath(args[1]);
            double rate = args.Length > 2 ? double.Parse(args[2], System.Globalization.CultureInfo.InvariantCulture) : 100;
            ConsoleCallBack callBack = new ConsoleCallBack();
            Directory.CreateDirectory(output);

            // The drivers' descriptions (the ILF driver has none: its reader and writer go by ProgID).
            foreach (string progID in new[] { "alVersaFOD.fodDescriptions", "msfFOD.fodDescriptions" })
            {
                IfoFODDDescriptions descriptions = (IfoFODDDescriptions)CreateObject(progID);
                Console.WriteLine("{0}: {1} (version {2}), {3} description(s)", progID, descriptions.Name, descriptions.Version, descriptions.Count);
                foreach (IfoFODDDescription description in descriptions)
                    Console.WriteLine("  {0}: {1}, ProgID {2}, reader {3}, publisher {4}", description.Key, description.Name, description.ProgID, description.IsFODD, description.IsPublisher);
            }

            // Read the ILF files.
            IfoFODD reader = (IfoFODD)CreateObject("ilfFOD.ilfApplicationReader");
            foDevice device = (foDevice)CreateObject("FODM.foDevice");
            device.CallBack = callBack;
            device.LoadDriver(reader);
            Console.WriteLine("Reader {0} {1}; file columns: {2}", reader.Name, reader.Version, string.Join(", ", device.FileColumns.Select(c => c.Name)));
            device.Folder = input;
            foreach (IfoFile file in device.Files)
                Console.WriteLine("  {0}: {1}", file.Name, string.Join(", ", file.Properties.Cast<IfoProperty>().Select(p => p.Name + "=" + p.Value)));
            foSummary summary = new foSummary();
            bool read = reader.ReadFiles(new foSummaryLoader(summary, device), device.Files, callBack);
            Console.WriteLine("ReadFiles: {0}; device: {1}", read, string.Join(", ", device.Properties.Cast<IfoProperty>().Select(p => p.Name + "=" + p.Value)));

            // The user draws the first field's boundary round its logged points and a prescription
            // for its first product: the rate on the west half, half as much again on the east half.
            foDomain field = summary.Domains.Cast<IfoDomain>().FirstOrDefault(d => d.DomainType == FODM_DomainTypes.FODM_DOMAIN_FIELD) as foDomain;
            List<foRegion> regions = summary.Regions.Cast<foRegion>().Where(r => r.Domain == field).ToList();
            List<foSite> sites = regions.SelectMany(r => r.Sites).ToList();
            IfoProduct product = summary.Products.Cast<IfoProduct>().FirstOrDefault();
            if (field != null && sites.Count > 0 && product != null)
            {
                double w = sites.Min(s => s.Longitude), e = sites.Max(s => s.Longitude), so = sites.Min(s => s.Latitude), n = sites.Max(s => s.Latitude), m = (w + e) / 2;
                field.Boundary = new gisShape(Box(w, so, e, n));
                summary.AddRx("Rx1", field.Key, regions[0].Task.Key, FODM_RxTypes.FODM_RX_PRODUCT, product.Key, 0)
                    .AddZone(rate, Box(w, so, m, n)).AddZone(rate * 1.5, Box(m, so, e, n));
            }
            Console.WriteLine(summary.ExportXML(""));

            // Versa publisher, found through its descriptions.
            IfoFODDDescriptions versa = (IfoFODDDescriptions)CreateObject("alVersaFOD.fodDescriptions");
            IfoPublisher publisher = versa.InstantiatePublisher("VersaPublisher");
            Publish(publisher, summary, Path.Combine(output, "versa"), callBack);

            // IRX publisher: the host asks it for each Rx's file name first.
            IfoPublisher irx = (IfoPublisher)CreateObject("ilfFOD.ilfWriter");
            foreach (IfoRx rx in summary.Rxs)
            {
                rx.Filename = ((IfoSyncFODD)irx).BuildRxFilename(summary, rx.DomainKey, rx.TaskKey, rx.RxType, rx.ResourceKey);
                Console.WriteLine("Rx {0}: file name {1}", rx.Key, rx.Filename);
            }
            Publish(irx, summary, Path.Combine(output, "irx"), callBack);

            // MSF writer: the field's boundary as an IBY file.
            TorraNor.FODDs.msfFOD.msfWriter msf = (TorraNor.FODDs.msfFOD.msfWriter)CreateObject("msfFOD.msfWriter");
            Console.WriteLine("{0}: WriteDomainAsIBY: {1}", msf.Name, field != null && msf.WriteDomainAsIBY(field, Path.Combine(output, field.Name + ".iby")));

            foreach (string file in Directory.GetFiles(output, "*", SearchOption.AllDirectories))
                Console.WriteLine("written: {0}", file);
            return 0;
        }

        static void Publish(IfoPublisher publisher, IfoSummary3 summary, string outputPath, IfoCallBack callBack)
        {
            publisher.CallBack = callBack;
            publisher.OutputPath = outputPath;
            Directory.CreateDirectory(outputPath);
            bool result = publisher.PublishResources(summary, FODM_PublishFlags.pfNone);
            Console.WriteLine("{0} {1}: PublishResources: {2}", publisher.Name, publisher.Version, result);
            Console.WriteLine(publisher.ResultXML);
        }

        static string Box(double w, double s, double e, double n)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "POLYGON (({0} {1},{2} {1},{2} {3},{0} {3},{0} {1}))", w, s, e, n);
        }

        static object CreateObject(string progID)
        {
            return TorraNor.COM.ComActivator.CreateObject(progID);
        }
    }
}
