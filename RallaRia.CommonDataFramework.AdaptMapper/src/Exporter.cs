using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.Representation.RepresentationSystem.ExtensionMethods;
using AgGateway.ADAPT.Representation.UnitSystem;
using AgGateway.ADAPT.Representation.UnitSystem.ExtensionMethods;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using ADAPT = AgGateway.ADAPT.ApplicationDataModel;
using AdaptRepresentations = AgGateway.ADAPT.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.AdaptMapper.Export.Mappers
{
    public interface IExporter
    {
        ApplicationDataModel Export(IObjectModel objectModel);
    }

    /// <summary>
    /// Makes an ADAPT model of an object model: the setup becomes the catalog (growers, farms,
    /// fields with their boundaries, crops, products, persons, machines and implements, guidance
    /// lines) and each piece of documentation one logged data.
    /// </summary>
    public class Exporter : IExporter
    {
        private readonly ILoggedDataMapper _loggedDataMapper;

        public Exporter() : this(new LoggedDataMapper())
        {
        }

        public Exporter(ILoggedDataMapper loggedDataMapper)
        {
            _loggedDataMapper = loggedDataMapper;
        }

        public ApplicationDataModel Export(IObjectModel objectModel)
        {
            var model = new ApplicationDataModel();
            model.Catalog.Description = objectModel.Profile;
            // The entities' Guids map to the ADAPT reference ids, so later steps and the logged
            // data mapper can resolve references. Crops are keyed by the crop object instead,
            // since a crop has a number, not a Guid.
            var catalogIds = new Dictionary<object, int>();
            // The setup is mapped before the logged data so that the mapper can find catalog ids
            // in catalogIds.
            if (objectModel.SetupModel != null)
                MapSetup(objectModel.SetupModel, model.Catalog, catalogIds);

            // A null documentation list gives an empty list and null items are skipped. The cast
            // throws InvalidCastException if the mapper returns anything that is not LoggedData.
            model.Documents.LoggedData = (objectModel.Documentation ?? Enumerable.Empty<IDocumentation>())
                .Where(d => d != null)
                .Select(d => (ADAPT.LoggedData.LoggedData)_loggedDataMapper.Map(d, model.Catalog, catalogIds))
                .ToList();
            return model;
        }

        private static void MapSetup(ISetupModel setup, Catalog catalog, Dictionary<object, int> catalogIds)
        {
            // The order matters: each step resolves references through ids added by earlier steps.
            // A farm mapped before its client would get a null GrowerId.
            foreach (var client in Items(setup.Clients))
            {
                var grower = new ADAPT.Logistics.Grower { Name = client.Name };
                Add(catalog.Growers, grower, grower.Id, client, catalogIds);
            }
            foreach (var farm in Items(setup.Farms))
            {
                var adaptFarm = new ADAPT.Logistics.Farm { Description = farm.Name, GrowerId = IdOf(farm.Client, catalogIds) };
                Add(catalog.Farms, adaptFarm, adaptFarm.Id, farm, catalogIds);
            }
            foreach (var field in Items(setup.Fields))
            {
                var adaptField = new ADAPT.Logistics.Field { Description = field.Name, FarmId = IdOf(field.Farm, catalogIds) };
                Add(catalog.Fields, adaptField, adaptField.Id, field, catalogIds);
            }
            // Boundaries whose tagged entity was not mapped as a field or any other catalog entry
            // are left out.
            foreach (var boundary in Items(setup.OperationalBoundaries).Where(b => IdOf(b.TaggedEntity, catalogIds).HasValue))
                catalog.FieldBoundaries.Add(MapBoundary(boundary, IdOf(boundary.TaggedEntity, catalogIds).Value));

            // Crops come before products, so a crop variety can find its crop by object in
            // catalogIds.
            foreach (var crop in (setup.Crops ?? new List<Crop>()).Where(c => c != null))
            {
                var adaptCrop = new ADAPT.Products.Crop { Name = crop.Name };
                Identifiers.AddNumber(adaptCrop.Id, crop.Id);
                catalog.Crops.Add(adaptCrop);
                catalogIds[crop] = adaptCrop.Id.ReferenceId;
            }
            foreach (var product in Items(setup.Products))
            {
                var adaptProduct = MapProduct(product, catalogIds);
                Add(catalog.Products, adaptProduct, adaptProduct.Id, product, catalogIds);
            }
            foreach (var person in Items(setup.Operators))
            {
                var adaptPerson = new ADAPT.Logistics.Person { CombinedName = person.Name };
                Add(catalog.Persons, adaptPerson, adaptPerson.Id, person, catalogIds);
            }
            foreach (var machine in Items(setup.Machines))
            {
                var element = new ADAPT.Equipment.DeviceElement
                {
                    Description = machine.Name, SerialNumber = machine.SerialNumber, DeviceElementType = ADAPT.Equipment.DeviceElementTypeEnum.Machine
                };
                Add(catalog.DeviceElements, element, element.Id, machine, catalogIds);
            }
            foreach (var implement in Items(setup.Implements))
            {
                var element = new ADAPT.Equipment.DeviceElement
                {
                    Description = implement.Name, SerialNumber = implement.SerialNumber, DeviceElementType = ADAPT.Equipment.DeviceElementTypeEnum.Implement
                };
                Add(catalog.DeviceElements, element, element.Id, implement, catalogIds);
            }
            foreach (var curve in Items(setup.Guidance?.AbCurves))
            {
                var line = new ADAPT.Guidance.AbLine
                {
                    Description = curve.Name, GuidancePatternType = ADAPT.Guidance.GuidancePatternTypeEnum.AbLine,
                    A = MapPoint(curve.APoint), B = MapPoint(curve.BPoint)
                };
                Add(catalog.GuidancePatterns, line, line.Id, curve, catalogIds);
                // A curve with no mapped tagged entity compares each reference id with null, so it
                // finds no field and gets no guidance group.
                var field = catalog.Fields.FirstOrDefault(f => f.Id.ReferenceId == IdOf(curve.TaggedEntity, catalogIds));
                if (field != null)
                {
                    // Each curve that has a field gets a guidance group of its own, holding only
                    // that line.
                    var group = new ADAPT.Guidance.GuidanceGroup { Description = curve.Name, GuidancePatternIds = new List<int> { line.Id.ReferenceId } };
                    catalog.GuidanceGroups.Add(group);
                    field.GuidanceGroupIds.Add(group.Id.ReferenceId);
                }
            }
        }

        private static IEnumerable<T> Items<T>(IEnumerable<T> entities) where T : class
        {
            return (entities ?? Enumerable.Empty<T>()).Where(e => e != null);
        }

        /// <summary>
        /// A second entity with the same Guid overwrites the map entry, so references resolve to
        /// the item added last, and both items stay in the list.
        /// </summary>
        private static void Add<T>(List<T> list, T item, CompoundIdentifier id, UniqueEntity entity, Dictionary<object, int> catalogIds)
        {
            Identifiers.AddGuid(id, entity.Id);
            list.Add(item);
            catalogIds[entity.Id] = id.ReferenceId;
        }

        internal static int? IdOf(UniqueEntity entity, Dictionary<object, int> catalogIds)
        {
            int id;
            // Gives null for a null entity or for one not yet added.
            return entity != null && catalogIds.TryGetValue(entity.Id, out id) ? id : (int?)null;
        }

        private static ADAPT.Products.Product MapProduct(Product product, Dictionary<object, int> catalogIds)
        {
            int cropId;
            var variety = product as CropVariety;
            if (variety != null)
                return new ADAPT.Products.CropVarietyProduct
                {
                    Description = product.Name,
                    CropId = variety.Crop != null && catalogIds.TryGetValue(variety.Crop, out cropId) ? cropId : 0
                };
            if (product is Fertilizer)
                return new ADAPT.Products.CropNutritionProduct { Description = product.Name };
            if (product is Chemical)
                return new ADAPT.Products.CropProtectionProduct { Description = product.Name };
            if (product is ProductMix)
                return new ADAPT.Products.MixProduct { Description = product.Name };
            return new ADAPT.Products.GenericProduct { Description = product.Name };
        }

        /// <summary>
        /// A boundary of a field: its polygons (each exterior ring with the holes inside it), a
        /// driven headland for each driven headland with a shape and a constant-offset headland for
        /// each other headland with an offset, and an interior boundary attribute for each described
        /// hole.
        /// </summary>
        private static ADAPT.FieldBoundaries.FieldBoundary MapBoundary(Boundary boundary, int fieldId)
        {
            // Only polygon shapes count. All exteriors and all interiors are pooled across
            // polygons, so a hole lands under every exterior that contains it, and under none if
            // none does.
            var polygons = (boundary.GeometryCollection ?? new List<Geometry>()).Where(g => g != null).Select(g => g.Shape).OfType<Polygon>().ToList();
            var exteriors = polygons.SelectMany(p => p.Exteriors ?? new List<MultiPoint>()).ToList();
            var interiors = polygons.SelectMany(p => p.Interiors ?? new List<MultiPoint>()).ToList();
            var ringCalculator = new ObjectModel.Setup.Gis.RingCalculator();
            var fieldBoundary = new ADAPT.FieldBoundaries.FieldBoundary
            {
                Description = boundary.Name,
                FieldId = fieldId,
                SpatialData = new ADAPT.Shapes.MultiPolygon
                {
                    Polygons = exteriors.Select(e => new ADAPT.Shapes.Polygon
                    {
                        ExteriorRing = MapRing(e),
                        InteriorRings = interiors.Where(i => ringCalculator.DoesExteriorContainInterior(e, i)).Select(MapRing).ToList()
                    }).ToList()
                }
            };
            Identifiers.AddGuid(fieldBoundary.Id, boundary.Id);

            // The attributes name the rings by their number (exteriors first, from 1).
            for (int i = 0; i < interiors.Count; i++)
            {
                // With 2 exteriors, the interior at index 0 is ring 3 and takes the attribute with
                // Id 3. A hole with no matching attribute gets none.
                var attribute = (boundary.BoundaryAttributes ?? new List<BoundaryAttribute>()).FirstOrDefault(a => a != null && a.Id == exteriors.Count + i + 1);
                if (attribute != null)
                    fieldBoundary.InteriorBoundaryAttributes.Add(new ADAPT.FieldBoundaries.InteriorBoundaryAttribute
                    {
                        Description = attribute.Name,
                        IsPassable = attribute.IsPassable,
                        Shape = new ADAPT.Shapes.Polygon { ExteriorRing = MapRing(interiors[i]) }
                    });
            }

            foreach (var headland in (boundary.HeadlandOffsets ?? new List<HeadlandGroup>()).Where(h => h != null))
            {
                // Only the first polygon is used, and from it the first exterior or else the first
                // interior.
                var shape = (headland.GeometryCollection ?? new List<Geometry>()).Select(g => g?.Shape).OfType<Polygon>().FirstOrDefault();
                var ring = shape?.Exteriors?.FirstOrDefault() ?? shape?.Interiors?.FirstOrDefault();
                // A driven headland with no ring falls to the offset branch. With no offset
                // either, the headland is dropped. The exterior offset wins over the interior one.
                if (headland.IsDrivenExterior && ring != null)
                    fieldBoundary.Headlands.Add(new ADAPT.FieldBoundaries.DrivenHeadland
                    {
                        Description = headland.Name,
                        SpatialData = new ADAPT.Shapes.Polygon { ExteriorRing = MapRing(ring) }
                    });
                else if (headland.ExteriorHeadlandOffset != null || headland.InteriorHeadlandOffset != null)
                    fieldBoundary.Headlands.Add(new ADAPT.FieldBoundaries.ConstantOffsetHeadland
                    {
                        Description = headland.Name,
                        Value = NumberMapper.Map(headland.ExteriorHeadlandOffset ?? headland.InteriorHeadlandOffset)
                    });
            }
            return fieldBoundary;
        }

        private static ADAPT.Shapes.LinearRing MapRing(MultiPoint ring)
        {
            return new ADAPT.Shapes.LinearRing { Points = (ring.Points ?? new List<Point>()).Select(MapPoint).ToList() };
        }

        internal static ADAPT.Shapes.Point MapPoint(Point point)
        {
            // ADAPT's X is the longitude and Y the latitude.
            return point == null ? null : new ADAPT.Shapes.Point { X = point.Longitude, Y = point.Latitude };
        }
    }

    /// <summary>Framework representations and numbers as ADAPT carries them (by the representation's and unit's codes).</summary>
    public static class NumberMapper
    {
        public static ADAPT.Representations.NumericRepresentation MapRepresentation(RallaRia.Representation.RepresentationSystem.Representation representation)
        {
            var code = representation?.DomainId;
            // The first ADAPT numeric representation with the same DomainId wins. Otherwise a new
            // representation is made with the OtherStandard code source.
            var known = AdaptRepresentations.RepresentationManager.Instance.Representations
                .OfType<AdaptRepresentations.NumericRepresentation>()
                .FirstOrDefault(r => r.DomainId == code);
            return known != null
                ? known.ToModelRepresentation()
                : new ADAPT.Representations.NumericRepresentation { Code = code, Description = representation?.Description, CodeSource = ADAPT.Representations.RepresentationCodeSourceEnum.OtherStandard };
        }

        public static ADAPT.Common.UnitOfMeasure MapUnit(string code)
        {
            // A null code skips the lookup and gives a unit whose code is null.
            var known = code == null ? null : InternalUnitSystemManager.Instance.UnitOfMeasures[code];
            return known != null ? known.ToModelUom() : new ADAPT.Common.UnitOfMeasure { Code = code };
        }

        public static ADAPT.Representations.NumericRepresentationValue Map(RallaRia.Representation.RepresentationSystem.VariableNumber number)
        {
            // A missing number gives no value, not one with a zero.
            if (number == null)
                return null;
            return new ADAPT.Representations.NumericRepresentationValue(MapRepresentation(number.Representation),
                new ADAPT.Representations.NumericValue(MapUnit(number.UnitOfMeasure?.Code), number.Value));
        }
    }
}
