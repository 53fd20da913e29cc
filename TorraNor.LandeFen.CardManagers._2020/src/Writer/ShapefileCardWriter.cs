using TorraNor.LandeFen.CardManager;
using TorraNor.Resource.Data;

namespace TorraNor.LandeFen.CardManagers._2020.Writer
{
    /// <summary>The 20/20 setup-card writer (the DAT manager's): SeedSense configuration, field shapefiles, FieldView.json.</summary>
    public class ShapefileCardWriter : DAT.ShapefileCardWriter
    {
        public ShapefileCardWriter(string baseFolder, mpnVRAWriterConfiguration configuration, mpnResourceDataSet resources, mpnProductDataSet productDataSet, mpnCardManager manager)
            : base(baseFolder, configuration, resources, productDataSet, manager)
        {
        }
    }
}
