using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using ADAPT = AgGateway.ADAPT.ApplicationDataModel;

namespace RallaRia.CommonDataFramework.AdaptMapper.Import.Mappers
{
    public interface IImporter
    {
        IObjectModel Map(ApplicationDataModel dataModel);
    }

    /// <summary>
    /// Makes an object model with the setup an ADAPT model's catalog holds: growers as clients,
    /// farms, fields with their boundaries (headlands and interior boundary attributes included),
    /// crops, products, persons as operators, machines and implements, and AB lines as AB curves of
    /// the field whose guidance group holds them.
    /// </summary>
    public class Importer : IImporter
    {
        private readonly IGeometryMapper _geometryMapper;
        private readonly IBoundaryAttributeMapper _boundaryAttributeMapper;
        private readonly IHeadlandGroupMapper _headlandGroupMapper;

        public Importer() : this(new GeometryMapper(), new BoundaryAttributeMapper(), new HeadlandGroupMapper())
        {
        }

        public Importer(IGeometryMapper geometryMapper, IBoundaryAttributeMapper boundaryAttributeMapper, IHeadlandGroupMapper headlandGroupMapper)
        {
            _geometryMapper = geometryMapper;
            _boundaryAttributeMapper = boundaryAttributeMapper;
            _headlandGroupMapper = headlandGroupMapper;
        }

        public IObjectModel Map(ApplicationDataModel dataModel)
        {
            var catalog = dataModel.Catalog;
            // Reference ids must be unique within each catalog list, or ToDictionary throws
            // ArgumentException. Clients, farms and fields are built in this order because each
            // one looks up its parent in the dictionary before it.
            var clients = catalog.Growers.ToDictionary(g => g.Id.ReferenceId, g => Entity<Client>(g.Id, g.Name));
            var farms = catalog.Farms.ToDictionary(f => f.Id.ReferenceId, f =>
            {
                var farm = Entity<Farm>(f.Id, f.Description);
                farm.Client = Find(clients, f.GrowerId);
                return farm;
            });
            var fields = catalog.Fields.ToDictionary(f => f.Id.ReferenceId, f =>
            {
                var field = Entity<Field>(f.Id, f.Description);
                field.Farm = Find(farms, f.FarmId);
                // A field with no farm found gets no client.
                field.Client = field.Farm?.Client;
                return field;
            });
            var crops = catalog.Crops.ToDictionary(c => c.Id.ReferenceId, c => new Crop
            {
                Id = Identifiers.NumberOf(c.Id), Name = c.Name, LastModified = DateTime.Today, Active = true
            });

            // CreatedDateTime is UTC, while the entities' LastModified is the local date only.
            var setup = new SetupModel
            {
                CreatedDateTime = DateTime.UtcNow,
                Clients = clients.Values.ToList(),
                Farms = farms.Values.ToList(),
                Fields = fields.Values.ToList(),
                OperationalBoundaries = catalog.FieldBoundaries.Select(b => MapBoundary(b, Find(fields, b.FieldId))).ToList(),
                Crops = crops.Values.ToList(),
                Products = catalog.Products.Select(p => MapProduct(p, crops)).ToList(),
                Operators = catalog.Persons.Select(p => Entity<Operator>(p.Id, p.CombinedName)).ToList(),
                Machines = catalog.DeviceElements.Where(d => d.DeviceElementType == ADAPT.Equipment.DeviceElementTypeEnum.Machine)
                    .Select(d =>
                    {
                        var machine = Entity<Machine>(d.Id, d.Description);
                        machine.SerialNumber = d.SerialNumber;
                        return machine;
                    }).ToList(),
                Implements = catalog.DeviceElements.Where(d => d.DeviceElementType == ADAPT.Equipment.DeviceElementTypeEnum.Implement)
                    .Select(d =>
                    {
                        var implement = Entity<Implement>(d.Id, d.Description);
                        implement.SerialNumber = d.SerialNumber;
                        return implement;
                    }).ToList(),
                Guidance = new Guidance { AbCurves = catalog.GuidancePatterns.OfType<ADAPT.Guidance.AbLine>().Select(l => MapAbLine(l, catalog, fields)).ToList() }
            };
            return new ObjectModel.ObjectModel { SetupModel = setup, Profile = catalog.Description };
        }

        private static T Entity<T>(ADAPT.Common.CompoundIdentifier id, string name) where T : UniqueEntity, new()
        {
            var guid = Identifiers.GuidOf(id, name);
            return new T { Id = guid, StringGuid = guid.ToString(), Name = name, LastModified = DateTime.Today, Active = true };
        }

        private static T Find<T>(Dictionary<int, T> entities, int? referenceId) where T : class
        {
            T entity;
            return referenceId.HasValue && entities.TryGetValue(referenceId.Value, out entity) ? entity : null;
        }

        private Boundary MapBoundary(ADAPT.FieldBoundaries.FieldBoundary fieldBoundary, Field field)
        {
            // A boundary with no description takes the field's name, or null when there is no
            // field.
            var boundary = Entity<Boundary>(fieldBoundary.Id, fieldBoundary.Description ?? field?.Name);
            boundary.TaggedEntity = field;
            // A polygon may yield several geometries, so the results are flattened into one list.
            boundary.GeometryCollection = (fieldBoundary.SpatialData?.Polygons ?? new List<ADAPT.Shapes.Polygon>())
                .SelectMany(p => _geometryMapper.Map(p, null)).ToList();
            boundary.BoundaryAttributes = _boundaryAttributeMapper.Map(fieldBoundary.InteriorBoundaryAttributes, fieldBoundary.Headlands);
            // The headland mapper drops the driven headlands that are also boundary attributes from
            // the list it is given: it gets a copy, so the ADAPT model keeps them.
            boundary.HeadlandOffsets = _headlandGroupMapper.Map(fieldBoundary.Headlands?.ToList(), fieldBoundary.InteriorBoundaryAttributes);
            return boundary;
        }

        private static Product MapProduct(ADAPT.Products.Product product, Dictionary<int, Crop> crops)
        {
            if (product is ADAPT.Products.CropVarietyProduct || product is ADAPT.Products.CropVariety)
            {
                var variety = Entity<CropVariety>(product.Id, product.Description);
                // A CropVarietyProduct's CropId is used first; otherwise the product is a
                // CropVariety, and its CropId is used.
                var cropId = (product as ADAPT.Products.CropVarietyProduct)?.CropId ?? ((ADAPT.Products.CropVariety)product).CropId;
                variety.Crop = Find(crops, cropId);
                return variety;
            }
            if (product is ADAPT.Products.CropNutritionProduct)
                return Entity<Fertilizer>(product.Id, product.Description);
            if (product is ADAPT.Products.CropProtectionProduct)
                return Entity<Chemical>(product.Id, product.Description);
            if (product is ADAPT.Products.MixProduct || product is ADAPT.Products.ProductMix)
                return Entity<ProductMix>(product.Id, product.Description);
            return Entity<Product>(product.Id, product.Description);
        }

        private static ABCurve MapAbLine(ADAPT.Guidance.AbLine line, Catalog catalog, Dictionary<int, Field> fields)
        {
            var curve = Entity<ABCurve>(line.Id, line.Description);
            curve.APoint = line.A == null ? null : new Point(line.A.X, line.A.Y);
            curve.BPoint = line.B == null ? null : new Point(line.B.X, line.B.Y);
            // A line that is in no group gives an empty list, so no field matches and the curve is
            // left untagged.
            var groupIds = catalog.GuidanceGroups.Where(g => g.GuidancePatternIds.Contains(line.Id.ReferenceId)).Select(g => g.Id.ReferenceId).ToList();
            // With several groups, the field is the first in catalog order whose groups include
            // any of them.
            curve.TaggedEntity = Find(fields, catalog.Fields.FirstOrDefault(f => f.GuidanceGroupIds.Any(groupIds.Contains))?.Id.ReferenceId);
            return curve;
        }
    }
}
