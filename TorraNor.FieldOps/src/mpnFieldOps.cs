using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace TorraNor.FieldOps
{
    /// <summary>The field operations one card read produced.</summary>
    public partial class mpnFieldOps : List<mpnFieldOpRow>
    {
        /// <summary>The op regions of every operation.</summary>
        public List<mpnOpRegionRow> OpRegion
        {
            // Built anew on each read; adding to the returned list adds nothing to any operation.
            get { return this.SelectMany(f => f.OpRegions).ToList(); }
        }

        /// <summary>
        /// Writes each operation, with its op regions, uses and FCD sites, to
        /// &lt;folder&gt;/&lt;name&gt;_&lt;key&gt;.xml.
        /// </summary>
        public void Export(string folder)
        {
            // Creates the folder and any missing parents; an existing folder is left as it is.
            Directory.CreateDirectory(folder);
            foreach (mpnFieldOpRow fieldOp in this)
            {
                // Task is written through mpnFieldOpTask.ToString, e.g.
                // "FCD/Completed/Harvest/GrainHarvest".
                XElement op = new XElement("FieldOp",
                    new XAttribute("Key", fieldOp.Key),
                    Attr("Name", fieldOp.Name),
                    Attr("SrcName", fieldOp.SrcName),
                    new XAttribute("Task", fieldOp.FieldOpTask),
                    new XAttribute("TaskType", fieldOp.TaskType),
                    fieldOp.OpRegions.Select(ExportOpRegion));
                // Splitting on invalid file-name characters and joining with "_" replaces each
                // one, e.g. "A/B" becomes "A_B". A null name becomes "FieldOp".
                string name = string.Join("_", (fieldOp.Name ?? "FieldOp").Split(Path.GetInvalidFileNameChars()));
                // The key in "N" form (32 hex digits) keeps file names unique when operations
                // share a name; an existing file is overwritten.
                op.Save(Path.Combine(folder, name + "_" + fieldOp.Key.ToString("N") + ".xml"));
            }
        }

        private static XElement ExportOpRegion(mpnOpRegionRow region)
        {
            // Uses point to each other by Key instead of nesting. Site columns holding DBNull are
            // left out, and EncodeLocalName turns any column name into a valid attribute name.
            return new XElement("OpRegion",
                new XAttribute("Key", region.Key),
                Attr("Name", region.Name),
                Attr("SrcName", region.SrcName),
                new XAttribute("Acres", region.Acres),
                Attr("StartTime", region.StartTime),
                Attr("EndTime", region.EndTime),
                new XAttribute("DateCreated", region.DateCreated),
                new XAttribute("DatePosted", region.DatePosted),
                Attr("SrcCropYear", region.SrcCropYear),
                Attr("SrcCropName", region.SrcCropName),
                Attr("MonitorBrand", region.MonitorBrand),
                Attr("MonitorModel", region.MonitorModel),
                Attr("CardManagerRef", region.CardManagerRef),
                region.TaskPropertyUses.Select(p => new XElement("TaskProperty", Attr("Name", p.Name), Attr("Value", p.Value))),
                region.ComponentUses.Select(c => new XElement("ComponentUse",
                    new XAttribute("Key", c.Key), Attr("Name", c.Name), new XAttribute("Width", c.Width),
                    Attr("Parent", c.Parent == null ? (object)null : c.Parent.Key))),
                region.ContainerUses.Select(c => new XElement("ContainerUse", new XAttribute("Key", c.Key), Attr("Name", c.Name))),
                region.SensorUses.Select(s => new XElement("SensorUse",
                    new XAttribute("Key", s.Key), Attr("Name", s.Name), Attr("Classification", s.Classification), Attr("Unit", s.Unit),
                    Attr("ComponentUse", s.ComponentUse == null ? (object)null : s.ComponentUse.Key),
                    Attr("ContainerUse", s.ContainerUse == null ? (object)null : s.ContainerUse.Key),
                    s.SensorValues.Select(v => new XElement("SensorValue",
                        Attr("Name", v.Name), new XAttribute("Type", v.SensorType), new XAttribute("FCDIndex", v.FCDIndex),
                        new XAttribute("Value", v.Value), new XAttribute("SrcValue", v.SrcValue))))),
                region.ProductUses.Select(p => new XElement("ProductUse",
                    Attr("Name", p.Name), new XAttribute("SrcQuantity", p.SrcQuantity), Attr("SrcQuantityUnit", p.SrcQuantityUnit),
                    new XAttribute("Acres", p.Acres), new XAttribute("SrcArea", p.SrcArea), Attr("SrcAreaUnit", p.SrcAreaUnit),
                    new XAttribute("SrcRate", p.SrcRate), Attr("SrcRateUnit", p.SrcRateUnit))),
                new XElement("FCD", region.FCD.Sites.Select(site => new XElement("Site",
                    region.FCD.Columns.Cast<System.Data.DataColumn>()
                        .Where(c => !site.IsNull(c))
                        .Select(c => new XAttribute(XmlConvert.EncodeLocalName(c.ColumnName), site[c]))))));
        }

        /// <summary>
        /// XElement skips null content, so an unset property leaves no attribute at all rather than
        /// an empty one.
        /// </summary>
        private static XAttribute Attr(string name, object value)
        {
            return value == null ? null : new XAttribute(name, value);
        }
    }
}
