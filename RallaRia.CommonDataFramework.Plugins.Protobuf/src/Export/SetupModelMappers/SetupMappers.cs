using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities;
using RallaRia.CommonDataFramework.Plugins.ShapeFileIO;
using GeoJson = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson;
using Xml = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.SetupModelMappers
{
    /// <summary>
    /// Id (the entity's StringGuid, or its Id when it has none), name and last change of a setup
    /// entity as the card writes them; a missing entity gives null.
    /// </summary>
    public class UniqueEntityMapper : IUniqueEntityMapper
    {
        public T Map<T>(UniqueEntity entity) where T : Xml.UniqueEntity, new()
        {
            if (entity == null)
                return null;

            // A LastModified left at its default, DateTime.MinValue, counts as unknown. The
            // element is then left out rather than written as year 1.
            var result = new T
            {
                StringGuid = StringGuidOf(entity),
                LastModified = entity.LastModified,
                LastModifiedSpecified = entity.LastModified > DateTime.MinValue
            };
            // NamedEntity and NamedSpatialItem are checked separately because a type may be one
            // without the other. Types that declare a Name of their own, such as FlagInstance, get
            // it from their caller.
            var namedEntity = result as Xml.NamedEntity;
            if (namedEntity != null)
                namedEntity.Name = entity.Name;
            var namedSpatialItem = result as Xml.NamedSpatialItem;
            if (namedSpatialItem != null)
                namedSpatialItem.Name = entity.Name;
            return result;
        }

        public List<T> Map<T>(IEnumerable<UniqueEntity> entities) where T : Xml.UniqueEntity, new()
        {
            // Null entries are dropped and order is kept. A null list gives an empty list, never
            // null.
            return entities?.Where(x => x != null).Select(Map<T>).ToList() ?? new List<T>();
        }

        internal static string StringGuidOf(UniqueEntity entity)
        {
            // Falls back to Id when StringGuid is null or empty, so an entity always gets an id.
            // References built with this method match the ids written for the entities themselves.
            return string.IsNullOrEmpty(entity.StringGuid) ? entity.Id.ToString() : entity.StringGuid;
        }
    }

    public class SpatialItemMapper : ISpatialItemMapper
    {
        public T Map<T>(UniqueEntity entity) where T : Xml.SpatialItem, new()
        {
            // Follows the same rules as UniqueEntityMapper, including null for a null entity.
            return new UniqueEntityMapper().Map<T>(entity);
        }
    }

    /// <summary>A number by its representation's domain id, in its unit.</summary>
    public class VariableNumberRepresentationMapper : IVariableNumberRepresentationMapper
    {
        public Xml.VariableNumberRepresentation Map(RallaRia.Representation.RepresentationSystem.VariableNumber variableNumber)
        {
            if (variableNumber == null)
                return null;
            // A missing representation or unit leaves that attribute out rather than failing;
            // Value is always written.
            return new Xml.VariableNumberRepresentation
            {
                Representation = variableNumber.Representation?.DomainId,
                Value = variableNumber.Value,
                UnitOfMeasure = variableNumber.UnitOfMeasure?.Code
            };
        }
    }

    public class DefinedValueRepresentationMapper : IDefinedValueRepresentationMapper
    {
        public Xml.DefinedValueRepresentation Map(DefinedValue definedValue)
        {
            if (definedValue == null)
                return null;
            return new Xml.DefinedValueRepresentation { Representation = definedValue.Representation?.DomainId, Value = definedValue.Code };
        }
    }

    /// <summary>The card names a user-defined item by its StringGuid.</summary>
    public class UserDefinedTypeInstancesMapper : IUserDefinedTypeInstancesMapper
    {
        public string Map(UserDefinedTypeInstance userDefinedTypeInstance)
        {
            return userDefinedTypeInstance == null ? null : UniqueEntityMapper.StringGuidOf(userDefinedTypeInstance);
        }
    }

    /// <summary>Writes a file of the setup (a boundary, a flag) as JSON beside the setup file and names it.</summary>
    public class FileObjectMapper : IFileObjectMapper
    {
        private readonly IJsonReader _jsonReader;

        public FileObjectMapper() : this(new JsonReader())
        {
        }

        public FileObjectMapper(IJsonReader jsonReader)
        {
            _jsonReader = jsonReader;
        }

        public Xml.FileObject Map<T>(T content, string path, string fileName)
        {
            if (content == null)
                return null;
            // Creates the folder if it does not exist yet. Only the bare file name goes into the
            // XML; the folder is not recorded.
            Directory.CreateDirectory(path);
            _jsonReader.Serialize(content, Path.Combine(path, fileName));
            return new Xml.FileObject { FilenameWithExtension = fileName };
        }
    }

    /// <summary>
    /// The offsets of a boundary's headlands; the headland feature of the boundary file names its
    /// offset by the same OffsetId. A headland with no offset gets none.
    /// </summary>
    public class HeadlandOffsetMapper : IHeadlandOffsetMapper
    {
        private readonly IVariableNumberRepresentationMapper _variableNumberRepresentationMapper;

        public HeadlandOffsetMapper() : this(new VariableNumberRepresentationMapper())
        {
        }

        public HeadlandOffsetMapper(IVariableNumberRepresentationMapper variableNumberRepresentationMapper)
        {
            _variableNumberRepresentationMapper = variableNumberRepresentationMapper;
        }

        /// <summary>The OffsetId of the headland at this index of the boundary's headlands.</summary>
        public static string OffsetIdOf(int index)
        {
            // Numbering is 1-based: index 0 gives "1". BoundaryGeometryMapper numbers headland
            // features with this same method, which is what pairs them with these offsets.
            return (index + 1).ToString(CultureInfo.InvariantCulture);
        }

        public List<Xml.HeadlandOffset> Map(List<HeadlandGroup> headlandGroups)
        {
            var offsets = new List<Xml.HeadlandOffset>();
            // A null list gives an empty list.
            for (int i = 0; i < (headlandGroups?.Count ?? 0); i++)
            {
                var item = MapOffset(headlandGroups[i]);
                // Numbering stays by index even when entries are skipped, to keep step with the
                // boundary file's headland features.
                if (item != null)
                    offsets.Add(new Xml.HeadlandOffset { OffsetId = OffsetIdOf(i), Item = item });
            }
            return offsets;
        }

        private object MapOffset(HeadlandGroup headlandGroup)
        {
            if (headlandGroup == null)
                return null;
            // Any one of top, bottom or heading selects the TopBottomOffsets form. The missing
            // parts are then null, and the single offset is not written.
            if (headlandGroup.TopOffset != null || headlandGroup.BottomOffset != null || headlandGroup.Heading != null)
            {
                return new Xml.TopBottomOffsets
                {
                    _TopOffset = _variableNumberRepresentationMapper.Map(headlandGroup.TopOffset),
                    _BottomOffset = _variableNumberRepresentationMapper.Map(headlandGroup.BottomOffset),
                    _Heading = _variableNumberRepresentationMapper.Map(headlandGroup.Heading)
                };
            }
            // The exterior offset wins over the interior one. With neither, the default mapper
            // gives null and the headland gets no entry.
            return _variableNumberRepresentationMapper.Map(headlandGroup.ExteriorHeadlandOffset ?? headlandGroup.InteriorHeadlandOffset);
        }
    }

    /// <summary>
    /// The boundary file: one feature per ring of the boundary's polygons (their exteriors first,
    /// numbered from 1; the boundary attribute with a ring's number gives its name and whether it
    /// is passable), then one feature per headland.
    /// </summary>
    public class BoundaryGeometryMapper : IBoundaryGeometryMapper
    {
        private readonly IFeatureMapper _featureMapper;

        public BoundaryGeometryMapper() : this(new FeatureMapper())
        {
        }

        public BoundaryGeometryMapper(IFeatureMapper featureMapper)
        {
            _featureMapper = featureMapper;
        }

        public GeoJson.GeoJsonBoundary Map(Boundary boundary)
        {
            var features = new List<GeoJson.Feature>();
            var polygons = Polygons(boundary.GeometryCollection).ToList();
            // Exteriors of all polygons come first, then all interiors. Example: two polygons,
            // each with one exterior and one interior, give ids 1 and 2 to the exteriors and 3 and
            // 4 to the interiors. Reordering changes which boundary attribute names which ring.
            var rings = polygons.SelectMany(p => p.Exteriors ?? new List<MultiPoint>()).Select(r => new { Ring = r, IsExterior = true })
                .Concat(polygons.SelectMany(p => p.Interiors ?? new List<MultiPoint>()).Select(r => new { Ring = r, IsExterior = false }))
                .ToList();
            for (int i = 0; i < rings.Count; i++)
            {
                // The first attribute with the ring's number wins. With none, the ring gets no
                // name and is not passable.
                var attribute = boundary.BoundaryAttributes?.FirstOrDefault(a => a != null && a.Id == i + 1);
                features.Add(Map(new GeoJson.BoundaryFeature
                {
                    Id = i + 1,
                    Name = attribute?.Name,
                    IsPassable = attribute != null && attribute.IsPassable,
                    IsDrivenHeadLand = attribute != null && attribute.IsDrivenHeadland,
                    IsExterior = rings[i].IsExterior
                }, rings[i].Ring));
            }

            var headlands = boundary.HeadlandOffsets ?? new List<HeadlandGroup>();
            for (int i = 0; i < headlands.Count; i++)
            {
                var headland = headlands[i];
                if (headland == null)
                    continue;
                // Only the first polygon's first exterior is used, or its first interior when it
                // has no exterior. The ring is null for a headland with no polygon.
                var headlandPolygon = Polygons(headland.GeometryCollection).FirstOrDefault();
                var ring = headlandPolygon?.Exteriors?.FirstOrDefault() ?? headlandPolygon?.Interiors?.FirstOrDefault();
                // The OffsetId goes by index, counting skipped nulls, as HeadlandOffsetMapper
                // does, so the feature and its XML offset share an id.
                features.Add(Map(new GeoJson.BoundaryFeature
                {
                    Id = headland.ShapeLookupId,
                    Name = headland.Name,
                    OffsetId = HeadlandOffsetMapper.OffsetIdOf(i),
                    IsHeadLand = true,
                    IsDrivenHeadLand = headland.IsDrivenExterior,
                    IsExterior = !headland.IsInterior
                }, ring));
            }

            return new GeoJson.GeoJsonBoundary { type = "FeatureCollection", features = features };
        }

        private GeoJson.Feature Map(GeoJson.BoundaryFeature boundaryFeature, MultiPoint ring)
        {
            var feature = _featureMapper.Map(boundaryFeature, ring);
            // These flags are set after the feature mapper runs, so they always come from the
            // BoundaryFeature, whatever the mapper set.
            feature.IsExterior = boundaryFeature.IsExterior;
            feature.IsHeadLand = boundaryFeature.IsHeadLand;
            feature.IsDrivenHeadLand = boundaryFeature.IsDrivenHeadLand;
            return feature;
        }

        private static IEnumerable<Polygon> Polygons(List<Geometry> geometries)
        {
            // Null geometries and shapes other than Polygon are ignored, and a null list gives
            // none.
            return (geometries ?? new List<Geometry>()).Where(g => g != null).Select(g => g.Shape).OfType<Polygon>();
        }
    }

    public class BoundaryAttributesMapper : IBoundaryAttributesMapper
    {
        public GeoJson.FeatureProperties Map(GeoJson.BoundaryFeature boundaryFeature, SignalType signalType)
        {
            return new GeoJson.FeatureProperties
            {
                name = boundaryFeature.Name,
                ispassable = boundaryFeature.IsPassable,
                offsetid = boundaryFeature.OffsetId,
                signaltype = signalType?.Name
            };
        }
    }

    /// <summary>A ring as a line of [longitude, latitude] positions.</summary>
    public class GuidanceMultilineStringMapper : IGuidanceMultilineStringMapper
    {
        public GeoJson.FeatureGeometry Map(MultiPoint multiPoint)
        {
            // GeoJSON puts longitude first. The whole ring becomes a single line, and a ring with
            // no points gives one empty line.
            return new GeoJson.FeatureGeometry
            {
                type = "MultiLineString",
                coordinates = new List<List<List<double>>>
                {
                    (multiPoint.Points ?? new List<Point>()).Select(p => new List<double> { p.Longitude, p.Latitude }).ToList()
                }
            };
        }
    }

    public class ClientMapper : IClientMapper
    {
        public List<Xml.NamedEntity> Map(List<Client> clients, Xml.ISetupModel gen4SetupModel)
        {
            return new UniqueEntityMapper().Map<Xml.NamedEntity>(clients);
        }
    }

    public class CropMapper : ICropMapper
    {
        public List<Xml.Crop> Map(List<Crop> crops, Xml.ISetupModel gen4SetupModel)
        {
            // The crop number serves as both CropId and StringGuid: Id 42 gives CropId 42 and
            // StringGuid "42". InvariantCulture keeps the text the same on every machine, and
            // InputsMapper writes a variety's crop the same way, so the two match.
            return crops?.Where(x => x != null).Select(x => new Xml.Crop
            {
                CropId = x.Id,
                Name = x.Name,
                StringGuid = x.Id.ToString(CultureInfo.InvariantCulture),
                LastModified = x.LastModified,
                LastModifiedSpecified = x.LastModified > DateTime.MinValue
            }).ToList() ?? new List<Xml.Crop>();
        }
    }

    public class FarmMapper : IFarmMapper
    {
        public List<Xml.Farm> Map(List<Farm> farms, Xml.ISetupModel gen4SetupModel)
        {
            return farms?.Where(x => x != null).Select(x =>
            {
                var farm = new UniqueEntityMapper().Map<Xml.Farm>(x);
                // The client is referenced by its StringGuid; this is null when the farm has no
                // client.
                farm.Client = x.Client?.StringGuid;
                return farm;
            }).ToList() ?? new List<Xml.Farm>();
        }
    }

    public class FlagCategoryMapper : IFlagCategoryMapper
    {
        public List<Xml.NamedEntity> Map(List<FlagCategory> flagCategories, Xml.ISetupModel gen4SetupModel)
        {
            return new UniqueEntityMapper().Map<Xml.NamedEntity>(flagCategories);
        }
    }

    /// <summary>Flags; a flag's location is written as a GeoJSON point file Flag&lt;Id&gt;.gjson.</summary>
    public class FlagInstanceMapper : IFlagInstanceMapper
    {
        private readonly ISpatialItemMapper _spatialItemMapper;
        private readonly IFileObjectMapper _fileObjectMapper;

        public FlagInstanceMapper() : this(new SpatialItemMapper(), new FileObjectMapper())
        {
        }

        public FlagInstanceMapper(ISpatialItemMapper spatialItemMapper, IFileObjectMapper fileObjectMapper)
        {
            _spatialItemMapper = spatialItemMapper;
            _fileObjectMapper = fileObjectMapper;
        }

        public List<Xml.FlagInstance> Map(List<Flag> flags, string cardPath, Xml.ISetupModel gen4SetupModel)
        {
            return flags?.Where(x => x != null).Select(x =>
            {
                var flag = _spatialItemMapper.Map<Xml.FlagInstance>(x);
                // The Name that FlagInstance declares itself is set here.
                flag.Name = x.Name;
                flag.FlagCategory = x.FlagCategory?.StringGuid;
                flag.TaggedEntity = x.TaggedEntity?.StringGuid;
                // A flag without a location writes no file and leaves Geometry unset.
                if (x.Location != null)
                {
                    var geoJsonFlag = new GeoJson.GeoJsonFlag
                    {
                        type = "Feature",
                        geometry = new FlagShape { type = "Point", coordinates = new List<double> { x.Location.Longitude, x.Location.Latitude } }
                    };
                    // The file name is built from the flag's Id, so flags with the same Id get the
                    // same file name.
                    flag.Geometry = _fileObjectMapper.Map(geoJsonFlag, cardPath, "Flag" + x.Id + ".gjson");
                }
                return flag;
            }).ToList() ?? new List<Xml.FlagInstance>();
        }
    }

    /// <summary>The guidance lines; AB curves with their A and B points and the entity they belong to.</summary>
    public class GuidanceMapper : IGuidanceMapper
    {
        public Xml.Guidance Map(Guidance guidance, string cardPath)
        {
            if (guidance == null)
                return null;
            // Only AB curves are written. A null curve list still gives a Tracks with an empty
            // ABCurve list.
            return new Xml.Guidance
            {
                Tracks = new Xml.Tracks
                {
                    ABCurve = (guidance.AbCurves ?? new List<ABCurve>()).Where(x => x != null).Select(x =>
                    {
                        var curve = new SpatialItemMapper().Map<Xml.ABCurve>(x);
                        curve.TaggedEntity = x.TaggedEntity?.StringGuid;
                        curve.APoint = MapPoint(x.APoint);
                        curve.BPoint = MapPoint(x.BPoint);
                        return curve;
                    }).ToList()
                }
            };
        }

        private static Xml.Point MapPoint(Point point)
        {
            return point == null ? null : new Xml.Point { Latitude = point.Latitude, Longitude = point.Longitude };
        }
    }

    /// <summary>Varieties (with their crop number) and fertilizers, chemicals and mixes (with their product type).</summary>
    public class InputsMapper : IInputsMapper
    {
        public Xml.Inputs Map(List<Product> products, Xml.ISetupModel gen4SetupModel)
        {
            var list = (products ?? new List<Product>()).Where(x => x != null).ToList();
            // Products of none of the four kinds are left out. A variety's Crop is its crop's
            // number as text, the same form CropMapper writes as the crop's StringGuid.
            return new Xml.Inputs
            {
                Variety = list.OfType<CropVariety>().Select(x => Map(x, x.Crop?.Id.ToString(CultureInfo.InvariantCulture), null)).ToList(),
                Fertilizer = list.OfType<Fertilizer>().Select(x => Map(x, null, x.FertilizerType?.StringGuid)).ToList(),
                Chemical = list.OfType<Chemical>().Select(x => Map(x, null, x.ChemicalType?.StringGuid)).ToList(),
                ProductMix = list.OfType<ProductMix>().Select(x => Map(x, null, null)).ToList()
            };
        }

        private static Xml.Input Map(Product product, string crop, string productType)
        {
            var input = new UniqueEntityMapper().Map<Xml.Input>(product);
            input.Crop = crop;
            input.ProductType = productType;
            return input;
        }
    }

    public class ImplementMapper : IImplementMapper
    {
        public List<Xml.Equipment> Map(List<Implement> implements, Xml.ISetupModel gen4SetupModel)
        {
            return implements?.Where(x => x != null).Select(x =>
            {
                var implement = new UniqueEntityMapper().Map<Xml.Equipment>(x);
                implement.SerialNumber = x.SerialNumber;
                implement.Type = x.ImplementType?.StringGuid;
                implement.Model = x.ImplementModel?.StringGuid;
                return implement;
            }).ToList() ?? new List<Xml.Equipment>();
        }
    }

    public class ImplementModelMapper : IImplementModelMapper
    {
        public List<Xml.EquipmentModel> Map(List<ImplementModel> implementModels, Xml.ISetupModel gen4SetupModel)
        {
            return implementModels?.Where(x => x != null).Select(x =>
            {
                var model = new UniqueEntityMapper().Map<Xml.EquipmentModel>(x);
                model.Type = x.ImplementType?.StringGuid;
                return model;
            }).ToList() ?? new List<Xml.EquipmentModel>();
        }
    }

    public class ImplementTypeMapper : IImplementTypeMapper
    {
        public List<Xml.NamedEntity> Map(List<ImplementType> implementTypes, Xml.ISetupModel gen4SetupModel)
        {
            return new UniqueEntityMapper().Map<Xml.NamedEntity>(implementTypes);
        }
    }

    /// <summary>Jobs with the StringGuids of their tasks and fields.</summary>
    public class JobMapper : IJobMapper
    {
        public List<Xml.Job> Map(List<Job> jobs)
        {
            return jobs?.Where(x => x != null).Select(x =>
            {
                var job = new UniqueEntityMapper().Map<Xml.Job>(x);
                // Referenced ids come from StringGuidOf, the rule UniqueEntityMapper uses when
                // writing the tasks themselves, so the task references match.
                job.Task = (x.Tasks ?? new List<Task>()).Where(t => t != null).Select(UniqueEntityMapper.StringGuidOf).ToList();
                job.Field = (x.Fields ?? new List<Field>()).Where(f => f != null).Select(UniqueEntityMapper.StringGuidOf).ToList();
                return job;
            }).ToList() ?? new List<Xml.Job>();
        }
    }

    public class MachineMapper : IMachineMapper
    {
        public List<Xml.Equipment> Map(List<Machine> machines, Xml.ISetupModel gen4SetupModel)
        {
            return machines?.Where(x => x != null).Select(x =>
            {
                var machine = new UniqueEntityMapper().Map<Xml.Equipment>(x);
                machine.SerialNumber = x.SerialNumber;
                machine.Type = x.MachineType?.StringGuid;
                machine.Model = x.MachineModel?.StringGuid;
                return machine;
            }).ToList() ?? new List<Xml.Equipment>();
        }
    }

    public class MachineModelMapper : IMachineModelMapper
    {
        public List<Xml.EquipmentModel> Map(List<MachineModel> machineModels, Xml.ISetupModel gen4SetupModel)
        {
            return machineModels?.Where(x => x != null).Select(x =>
            {
                var model = new UniqueEntityMapper().Map<Xml.EquipmentModel>(x);
                model.Type = x.MachineType?.StringGuid;
                return model;
            }).ToList() ?? new List<Xml.EquipmentModel>();
        }
    }

    public class MachineTypeMapper : IMachineTypeMapper
    {
        public List<Xml.NamedEntity> Map(List<MachineType> machineTypes, Xml.ISetupModel gen4SetupModel)
        {
            return new UniqueEntityMapper().Map<Xml.NamedEntity>(machineTypes);
        }
    }

    public class OperatorMapper : IOperatorMapper
    {
        public List<Xml.NamedEntity> Map(List<Operator> operators, Xml.ISetupModel gen4SetupModel)
        {
            return new UniqueEntityMapper().Map<Xml.NamedEntity>(operators);
        }
    }

    public class ProductTypeMapper : IProductTypeMapper
    {
        public List<Xml.NamedEntity> Map(List<ProductType> productTypes)
        {
            return new UniqueEntityMapper().Map<Xml.NamedEntity>(productTypes);
        }
    }

    public class RoverAccessListMapper : IRoverAccessListMapper
    {
        public List<Xml.RoverAccessListEntry> Map(List<RoverAccessListEntry> roverAccessList)
        {
            var definedValueMapper = new DefinedValueRepresentationMapper();
            return roverAccessList?.Where(x => x != null).Select(x => new Xml.RoverAccessListEntry
            {
                GPSReceiverGuid = x.GPSReceiverGuid,
                BaseStationGuid = x.BaseStationGuid,
                _CommunicationMethod = definedValueMapper.Map(x.CommunicationMethod)
            }).ToList() ?? new List<Xml.RoverAccessListEntry>();
        }
    }

    public class RTKAssignmentMapper : IRTKAssignmentMapper
    {
        public List<Xml.RTKAssignment> Map(List<RTKAssignment> rtkAssignments)
        {
            return rtkAssignments?.Where(x => x != null)
                       .Select(x => new Xml.RTKAssignment { GPSReceiverGuid = x.GPSReceiverGuid, BaseStationGuid = x.BaseStationGuid })
                       .ToList()
                   ?? new List<Xml.RTKAssignment>();
        }
    }

    public class IOTConnectionMapper : IIOTConnectionMapper
    {
        public Xml.IOTConnection Map(IOTConnection iotConnection)
        {
            return iotConnection == null ? null : new Xml.IOTConnection { Certificate = iotConnection.Certificate };
        }
    }

    public class RTKRadioMapper : IRTKRadioMapper
    {
        public Xml.RTKRadio Map(RTKRadio rtkRadio)
        {
            if (rtkRadio == null)
                return null;
            // Channel is written only when it has a value, rather than as 0.
            return new Xml.RTKRadio
            {
                NetworkId = rtkRadio.NetworkId,
                Channel = rtkRadio.Channel.GetValueOrDefault(),
                ChannelSpecified = rtkRadio.Channel.HasValue,
                _RadioType = new DefinedValueRepresentationMapper().Map(rtkRadio.RadioType)
            };
        }
    }

    public class SurveyInformationMapper : ISurveyInformationMapper
    {
        public Xml.SurveyInformation Map(SurveyInformation surveyInformation)
        {
            // Without a location nothing is written, not even an empty SurveyInformation.
            if (surveyInformation?.Location == null)
                return null;
            return new Xml.SurveyInformation
            {
                Location = new Xml.Point { Latitude = surveyInformation.Location.Latitude, Longitude = surveyInformation.Location.Longitude }
            };
        }
    }

    /// <summary>The display that writes the file: its name, serial number and software version.</summary>
    public class SourceAppMapper : ISourceAppMapper
    {
        public Xml.SourceApp Map(DisplayInformation displayInformation)
        {
            if (displayInformation == null)
                return null;
            return new Xml.SourceApp
            {
                Name = displayInformation.DisplayName,
                SerialNumber = displayInformation.SerialNumber,
                Version = displayInformation.SoftwareVersion
            };
        }
    }

    public class SourceInformationMapper : ISourceInformationMapper
    {
        public Xml.SourceApp Map(DisplayInformation displayInformation)
        {
            return new SourceAppMapper().Map(displayInformation);
        }
    }

    public class UserDefinedTypeMapper : IUserDefinedTypeMapper
    {
        public List<Xml.UserDefinedType> Map(List<UserDefinedType> userDefinedTypes, Xml.ISetupModel gen4SetupModel)
        {
            return userDefinedTypes?.Where(x => x != null).Select(x =>
            {
                var userDefinedType = new UniqueEntityMapper().Map<Xml.UserDefinedType>(x);
                // A null Instances list gives an empty list.
                userDefinedType.Instance = new UniqueEntityMapper().Map<Xml.NamedEntity>(x.Instances);
                return userDefinedType;
            }).ToList() ?? new List<Xml.UserDefinedType>();
        }
    }

    /// <summary>Tasks (the card's work descriptors).</summary>
    public class WorkDescriptorMapper : IWorkDescriptorMapper
    {
        public List<Xml.WorkDescriptor> Map(List<Task> tasks)
        {
            // Tasks are written as WorkDescriptor entries, and JobMapper refers to them by the
            // same ids.
            return new UniqueEntityMapper().Map<Xml.WorkDescriptor>(tasks);
        }
    }

    public class SettingsConfigurationMapper : ISettingsConfigurationMapper
    {
        public List<Xml.NamedEntity> Map(List<SettingsConfiguration> settingsConfigurations)
        {
            return new UniqueEntityMapper().Map<Xml.NamedEntity>(settingsConfigurations);
        }
    }

    public class RowMapMapper : IRowMapMapper
    {
        public List<Xml.NamedEntity> Map(List<RowSense> rowSenses)
        {
            return new UniqueEntityMapper().Map<Xml.NamedEntity>(rowSenses);
        }
    }

    public class WorkDefinitionMapper : IWorkDefinitionMapper
    {
        public List<Xml.NamedEntity> Map(List<WorkDefinition> workDefinitions)
        {
            return new UniqueEntityMapper().Map<Xml.NamedEntity>(workDefinitions);
        }
    }

    public class PrescriptionMapper : IPrescriptionMapper
    {
        public List<Xml.Prescription> Map(List<Prescription> prescriptions)
        {
            return prescriptions?.Where(x => x != null).Select(x =>
            {
                var prescription = new SpatialItemMapper().Map<Xml.Prescription>(x);
                prescription.TaggedEntity = x.TaggedEntity?.StringGuid;
                return prescription;
            }).ToList() ?? new List<Xml.Prescription>();
        }
    }
}
