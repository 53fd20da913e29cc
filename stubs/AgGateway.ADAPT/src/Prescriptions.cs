// Stand-in for the ADAPT framework's prescriptions: vector and raster-grid prescriptions with
// their product and shape lookups and rates.
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;

namespace AgGateway.ADAPT.ApplicationDataModel.Prescriptions
{
    public abstract class Prescription
    {
        protected Prescription()
        {
            Id = new CompoundIdentifier();
            ProductIds = new List<int>();
            RxProductLookups = new List<RxProductLookup>();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public int FieldId { get; set; }
        public int? CropZoneId { get; set; }
        public OperationTypeEnum OperationType { get; set; }
        public List<int> ProductIds { get; set; }
        public List<RxProductLookup> RxProductLookups { get; set; }
        public BoundingBox BoundingBox { get; set; }
    }

    public class SpatialPrescription : Prescription
    {
        public NumericRepresentationValue OutOfFieldRate { get; set; }
        public NumericRepresentationValue LossOfGpsRate { get; set; }
    }

    public class VectorPrescription : SpatialPrescription
    {
        public VectorPrescription()
        {
            RxShapeLookups = new List<RxShapeLookup>();
        }

        public List<RxShapeLookup> RxShapeLookups { get; set; }
    }

    public class RasterGridPrescription : SpatialPrescription
    {
        public Point Origin { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public NumericRepresentationValue CellWidth { get; set; }
        public NumericRepresentationValue CellHeight { get; set; }
    }

    public class RxProductLookup
    {
        public RxProductLookup()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public int ProductId { get; set; }
        public NumericRepresentation Representation { get; set; }
        public UnitOfMeasure UnitOfMeasure { get; set; }
    }

    public class RxShapeLookup
    {
        public RxShapeLookup()
        {
            Rates = new List<RxRate>();
        }

        public MultiPolygon Shape { get; set; }
        public List<RxRate> Rates { get; set; }
    }

    public class RxRate
    {
        public double Rate { get; set; }
        public int RxProductLookupId { get; set; }
    }
}
