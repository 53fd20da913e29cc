using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using TorraNor.COM.FODM;
using TorraNor.COM.UOM;
using TorraNor.FODDs.ilfFOD;

namespace TorraNor.FODDs.alNetHelpers
{
    /// <summary>
    /// Writes each product prescription of a summary as an IRX file in the output folder, named by
    /// the Rx's file name (folders in it separated by "\"), or "RxNN" when it is empty or
    /// "&lt;AutoAssign&gt;". An IRX file here is plain text (tab-separated, invariant culture):
    ///   IRX  1
    ///   Product  name  code
    ///   Domain  name
    ///   Default  rate
    ///   Origin  west longitude  south latitude
    ///   Cell  width in degrees of longitude  height in degrees of latitude  grid size in meters
    ///   Grid  columns  rows
    /// then one line of rates a row, from south to north, west to east. A cell takes the rate of
    /// the first zone holding its centre, else the default rate.
    /// </summary>
    public class alIRXPrescription
    {
        private const double MetersPerDegree = 111320.0;

        private string _outputPath;
        private XElement _response = new XElement("IRXPublish");

        public alIRXPrescription(string outputPath)
        {
            _outputPath = outputPath;
        }

        public string Response
        {
            get { return _response.ToString(); }
        }

        /// <summary>
        /// False when the host stopped it through the callback.
        /// </summary>
        public bool PublishIRXRxs(IfoSummary3 summary, FODM_PublishFlags flags, IfoSyncFactory syncFactory, ImpsUOMValue gridSize, FODMCallbackForwarder callback)
        {
            ImpsUOMFactory uom = Globals.Instance.UOM;
            double cellMeters = uom.Convert(gridSize.Value, uom.GetUOM2(gridSize.Unit), uom.GetUOM2(MPS_UOM_Units.muMeters));
            int written = 0;
            bool retVal = true;

            callback.StartProgress(FODM_ProgressTypes.FODM_PROGRESS_PUBLISH, 0, summary.Rxs.Count);
            foreach (IfoRx rx in summary.Rxs)
            {
                if (rx.RxType == FODM_RxTypes.FODM_RX_PRODUCT)
                {
                    string name = rx.Filename;
                    if (string.IsNullOrEmpty(name) || name.Equals("<autoassign>", StringComparison.OrdinalIgnoreCase))
                        name = "Rx" + (written + 1).ToString("00");
                    string path = Path.Combine(_outputPath, name.Replace('\\', Path.DirectorySeparatorChar) + ".irx");
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllText(path, BuildIRX(summary, rx, cellMeters));
                    written++;
                    _response.Add(new XElement("File", new XAttribute("rx", rx.Key), new XAttribute("path", path)));
                }
                if (!callback.Progress(written))
                {
                    retVal = false;
                    break;
                }
            }
            callback.EndProgress();
            return retVal;
        }

        private static string BuildIRX(IfoSummary3 summary, IfoRx rx, double cellMeters)
        {
            List<IfoRxZone> zones = rx.Zones.Cast<IfoRxZone>().ToList();
            double minX = zones.Count == 0 ? 0 : zones.Min(z => z.Shape.MinX), maxX = zones.Count == 0 ? 0 : zones.Max(z => z.Shape.MaxX);
            double minY = zones.Count == 0 ? 0 : zones.Min(z => z.Shape.MinY), maxY = zones.Count == 0 ? 0 : zones.Max(z => z.Shape.MaxY);
            double cellY = cellMeters / MetersPerDegree;
            double cellX = cellMeters / (MetersPerDegree * Math.Cos((minY + maxY) / 2 * Math.PI / 180));
            int columns = (int)Math.Ceiling((maxX - minX) / cellX), rows = (int)Math.Ceiling((maxY - minY) / cellY);

            IfoProduct product = summary.Products[rx.ResourceKey];
            IfoDomain domain = summary.Domains[rx.DomainKey];
            StringBuilder irx = new StringBuilder();
            irx.Append("IRX\t1\n");
            irx.AppendFormat("Product\t{0}\t{1}\n", product == null ? rx.ResourceKey : product.Name, product == null ? "" : product.Code);
            irx.AppendFormat("Domain\t{0}\n", domain == null ? rx.DomainKey : domain.Name);
            irx.AppendFormat("Default\t{0}\n", Number(rx.DefaultRate));
            irx.AppendFormat("Origin\t{0}\t{1}\n", Number(minX), Number(minY));
            irx.AppendFormat("Cell\t{0}\t{1}\t{2}\n", Number(cellX), Number(cellY), Number(cellMeters));
            irx.AppendFormat("Grid\t{0}\t{1}\n", columns, rows);
            for (int row = 0; row < rows; row++)
            {
                double y = minY + (row + 0.5) * cellY;
                irx.Append(string.Join("\t", Enumerable.Range(0, columns).Select(column =>
                {
                    double x = minX + (column + 0.5) * cellX;
                    IfoRxZone zone = zones.FirstOrDefault(z => z.Shape.Contains(x, y));
                    return Number(zone == null ? rx.DefaultRate : zone.Rate);
                })));
                irx.Append("\n");
            }
            return irx.ToString();
        }

        private static string Number(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
