using System;
using System.IO;
using TorraNor.FieldOps;
using TorraNor.GIS.DataProviders.Shapefile;

namespace TorraNor.LandeFen.CardManager
{
    public partial class mpnCardFile
    {
        public mpnCardFile(string key, mpnCardReader reader)
            : this(key)
        {
        }

        /// <summary>The card (folder) the file was read from.</summary>
        public string CardID { get; set; }
        public DateTime? Date { get; set; }
        public int CropYear { get; set; }
        public string Partner { get; set; }
        public string Cooperative { get; set; }
        public string PartnerFarmKey { get; set; }
        public string PartnerSystemKey { get; set; }

        public string Grower { get { return Properties["Grower"] as string; } }
        public string Farm { get { return Properties["Farm"] as string; } }
        public string Field { get { return Properties["Field"] as string; } }

        /// <summary>Why the file cannot be read (it is no longer there), or null.</summary>
        public virtual Exception GetError()
        {
            return FullPath == null || File.Exists(FullPath) || Directory.Exists(FullPath) ? null : new FileNotFoundException("Card file not found", FullPath);
        }

        /// <summary>The field boundary saved beside the file as a shapefile of the same name, if there is one.</summary>
        public virtual bool TryGetFieldBoundary(out mpnBoundaryRow boundary)
        {
            boundary = null;
            string shapefile = FullPath == null ? null : Path.ChangeExtension(FullPath, ".shp");
            if (shapefile == null || !File.Exists(shapefile))
                return false;
            boundary = new mpnBoundaryRow { Name = Field, Shape = mpnShapefileReader.ReadIntoGISVectorFeatureSet(shapefile).Geometry.AsText() };
            return true;
        }
    }
}
