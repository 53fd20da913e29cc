using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities;
using RallaRia.Representation.RepresentationSystem;
using RallaRia.Representation.UnitSystem;
using GeoJson = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson;
using Xml = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers
{
    /// <summary>
    /// Id (from the card's StringGuid), name and last change of a setup entity; a missing entity
    /// gives null.
    /// </summary>
    public class UniqueEntityMapper : IUniqueEntityMapper
    {
        /// <summary>
        /// Takes the parts every setup entity shares: the Guid parsed from StringGuid, or
        /// Guid.Empty when it does not parse, with the raw StringGuid kept beside it.
        /// </summary>
        public T Map<T>(Xml.UniqueEntity entity) where T : UniqueEntity, new()
        {
            if (entity == null)
                return null;

            Guid id;
            // Name comes from the first of the three card types the entity is, and any other type
            // leaves it null. LastModified is the card value only when marked specified, otherwise
            // default(DateTime). Active is always true.
            return new T
            {
                Id = Guid.TryParse(entity.StringGuid, out id) ? id : Guid.Empty,
                StringGuid = entity.StringGuid,
                Name = (entity as Xml.NamedEntity)?.Name ?? (entity as Xml.NamedSpatialItem)?.Name ?? (entity as Xml.FlagInstance)?.Name,
                LastModified = entity.LastModifiedSpecified ? entity.LastModified : default(DateTime),
                Active = true
            };
        }

        public List<T> Map<T>(IEnumerable<Xml.UniqueEntity> entities) where T : UniqueEntity, new()
        {
            // Null entries are dropped, so the result never holds null. A null list gives an empty
            // one.
            return entities?.Where(x => x != null).Select(Map<T>).ToList() ?? new List<T>();
        }
    }

    /// <summary>A card number: the representation named by its domain id, in the card's unit.</summary>
    public class VariableNumberRepresentationMapper : IVariableNumberRepresentationMapper
    {
        public VariableNumber Map(Xml.VariableNumberRepresentation variableNumber)
        {
            if (variableNumber == null)
                return null;

            // An unknown domain id still yields a number. A new representation with id 0 is made
            // from the domain id, so the value is not lost.
            var representation = RepresentationManager.Instance.Representations.Values.FirstOrDefault(r => r.DomainId == variableNumber.Representation)
                                 ?? new VariableRepresentation(0, variableNumber.Representation, variableNumber.Representation);
            return new VariableNumber(representation, UnitSystemManager.Instance.UnitOfMeasures[variableNumber.UnitOfMeasure], variableNumber.Value);
        }
    }

    public class DefinedValueRepresentationMapper : IDefinedValueRepresentationMapper
    {
        public DefinedValue Map(Xml.DefinedValueRepresentation definedValue)
        {
            if (definedValue == null)
                return null;

            // An unknown representation leaves Representation null but keeps the code.
            return new DefinedValue
            {
                Representation = RepresentationManager.Instance.Representations.Values.FirstOrDefault(r => r.DomainId == definedValue.Representation),
                Code = definedValue.Value
            };
        }
    }

    public class UserDefinedTypeInstanceMapper : IUserDefinedTypeInstanceMapper
    {
        public UserDefinedTypeInstance Map(UserDefinedTypeInstance userDefinedTypeInstance)
        {
            if (userDefinedTypeInstance == null)
                return null;

            // Copies the fields into a new instance, so the result is a separate object from the
            // input.
            return new UserDefinedTypeInstance
            {
                Id = userDefinedTypeInstance.Id,
                StringGuid = userDefinedTypeInstance.StringGuid,
                Name = userDefinedTypeInstance.Name,
                LastModified = userDefinedTypeInstance.LastModified,
                Active = userDefinedTypeInstance.Active
            };
        }
    }

    /// <summary>
    /// The polygon of a GeoJSON boundary: each ring is a list of [longitude, latitude] positions.
    /// The first ring of an exterior feature is an outside of the polygon; the other rings of an
    /// exterior feature and the rings of the other features are its holes.
    /// </summary>
    public class GeometryMapper : IGeometryMapper
    {
        public List<Geometry> Map(GeoJson.GeoJsonBoundary geoJsonBoundary)
        {
            // Headland features, and features with no rings, are left out here. Headlands go
            // through MapHeadLand instead.
            var features = geoJsonBoundary?.features?
                .Where(x => x != null && !x.IsHeadLand && x.geometry?.coordinates != null && x.geometry.coordinates.Any())
                .ToList();
            // No usable feature gives an empty list, not a polygon with no rings.
            if (features == null || !features.Any())
                return new List<Geometry>();

            // All features go into one polygon. Example: an exterior feature with rings R1, R2 and
            // another feature with ring R3 give Exteriors [R1] and Interiors [R2, R3].
            return new List<Geometry>
            {
                new Geometry
                {
                    GeometryType = GeometryType.Polygon,
                    Shape = new Polygon
                    {
                        Exteriors = features.Where(f => f.IsExterior).Select(f => MapRing(f.geometry.coordinates[0])).ToList(),
                        Interiors = features.SelectMany(f => f.IsExterior ? f.geometry.coordinates.Skip(1) : f.geometry.coordinates).Select(MapRing).ToList()
                    }
                }
            };
        }

        public List<Geometry> MapHeadLand(GeoJson.Feature headlandFeature)
        {
            return MapFeature(headlandFeature).ToList();
        }

        /// <summary>
        /// A feature without rings yields nothing, so MapHeadLand gives an empty list rather than
        /// null.
        /// </summary>
        private static IEnumerable<Geometry> MapFeature(GeoJson.Feature feature)
        {
            var rings = feature?.geometry?.coordinates;
            if (rings == null || !rings.Any())
                yield break;

            yield return new Geometry
            {
                GeometryType = GeometryType.Polygon,
                Shape = new Polygon
                {
                    Exteriors = new List<MultiPoint> { MapRing(rings[0]) },
                    Interiors = rings.Skip(1).Select(MapRing).ToList()
                }
            };
        }

        private static MultiPoint MapRing(List<List<double>> ring)
        {
            // Each position is [longitude, latitude], read as p[0] and p[1]; every position needs
            // at least two entries, and further ones are ignored. Each ring gets a new Guid, so
            // ids differ between imports.
            return new MultiPoint { Id = Guid.NewGuid(), Points = ring.Select(p => new Point(p[0], p[1])).ToList() };
        }
    }

    /// <summary>The rectangle around every point of the geometries, in degrees.</summary>
    public class MbrMapper : IMbrMapper
    {
        public MBR Map(List<Geometry> geometries)
        {
            // Only polygon shapes count. Exterior and hole rings both contribute points.
            var points = geometries?.Select(g => g.Shape).OfType<Polygon>()
                .SelectMany(p => (p.Exteriors ?? new List<MultiPoint>()).Concat(p.Interiors ?? new List<MultiPoint>()))
                .SelectMany(m => m.Points)
                .ToList();
            // No points give null rather than a zero-sized rectangle.
            if (points == null || !points.Any())
                return null;

            var arcDegree = UnitSystemManager.Instance.UnitOfMeasures["arcdeg"];
            // Example: points at (lon 10, lat 50) and (lon 12, lat 48) give North 50, South 48,
            // East 12, West 10.
            return new MBR
            {
                North = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, points.Max(p => p.Latitude)),
                South = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, points.Min(p => p.Latitude)),
                East = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, points.Max(p => p.Longitude)),
                West = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, points.Min(p => p.Longitude))
            };
        }
    }

    /// <summary>
    /// Operational boundaries. Each boundary's shapes are in the GeoJSON file its Geometry names
    /// (relative to the setup folder): rings and areas become its geometry and attributes, headland
    /// features its headland groups, with the offsets the setup gives them.
    /// </summary>
    public class BoundaryMapper : IBoundaryMapper
    {
        private readonly UniqueEntityMapper _uniqueEntityMapper;
        private readonly IDefinedValueRepresentationMapper _definedValueRepresentationMapper;
        private readonly IBoundaryAttributeMapper _boundaryAttributeMapper;
        private readonly IHeadlandGroupMapper _headlandGroupMapper;
        private readonly IGeometryMapper _geometryMapper;
        private readonly IMbrMapper _mbrMapper;
        private readonly IJsonReader _jsonReader;

        public BoundaryMapper()
            : this(new UniqueEntityMapper(), new DefinedValueRepresentationMapper(), new BoundaryAttributeMapper(), new HeadlandGroupMapper(),
                new GeometryMapper(), new MbrMapper(), new JsonReader())
        {
        }

        public BoundaryMapper(UniqueEntityMapper uniqueEntityMapper, IDefinedValueRepresentationMapper definedValueRepresentationMapper,
            IBoundaryAttributeMapper boundaryAttributeMapper, IHeadlandGroupMapper headlandGroupMapper, IGeometryMapper geometryMapper,
            IMbrMapper mbrMapper, IJsonReader jsonReader)
        {
            _uniqueEntityMapper = uniqueEntityMapper;
            _definedValueRepresentationMapper = definedValueRepresentationMapper;
            _boundaryAttributeMapper = boundaryAttributeMapper;
            _headlandGroupMapper = headlandGroupMapper;
            _geometryMapper = geometryMapper;
            _mbrMapper = mbrMapper;
            _jsonReader = jsonReader;
        }

        public List<Boundary> Map(Xml.SetupModel setup, ISetupModel setupModel, string setupPath)
        {
            return setup.OperationalBoundary?.Where(x => x != null).Select(x => Map(x, setupModel, setupPath)).ToList() ?? new List<Boundary>();
        }

        private Boundary Map(Xml.Boundary xmlBoundary, ISetupModel setupModel, string setupPath)
        {
            // The generic mapper supplies id and last change. The boundary's own Name is then set
            // regardless of what it found.
            var boundary = _uniqueEntityMapper.Map<Boundary>(xmlBoundary);
            boundary.Name = xmlBoundary.Name;
            // The tagged entity is looked up only among fields, so setupModel.Fields must be
            // filled first.
            boundary.TaggedEntity = SetupLookup.Find(setupModel.Fields, xmlBoundary.TaggedEntity);
            boundary.CropId = xmlBoundary.Crop;
            boundary.CropIdSpecified = xmlBoundary.CropSpecified;
            boundary._OperationType = _definedValueRepresentationMapper.Map(xmlBoundary._OperationType);

            // This is null when no file is named or the file is missing. The geometry mapper then
            // gives an empty list, and the rectangle is null.
            var geoJsonBoundary = ReadGeometry(xmlBoundary.Geometry, setupPath);
            boundary.GeometryCollection = _geometryMapper.Map(geoJsonBoundary);
            // Must follow the geometry, since the rectangle is computed from it.
            boundary.Mbr = _mbrMapper.Map(boundary.GeometryCollection);
            boundary.BoundaryAttributes = _boundaryAttributeMapper.Map(geoJsonBoundary);
            boundary.HeadlandOffsets = _headlandGroupMapper.Map(geoJsonBoundary, xmlBoundary.HeadlandOffset ?? new List<Xml.HeadlandOffset>());
            return boundary;
        }

        private GeoJson.GeoJsonBoundary ReadGeometry(Xml.FileObject fileObject, string setupPath)
        {
            if (fileObject?.FilenameWithExtension == null)
                return null;
            // A null Path puts the file straight in the setup folder. Path.Combine drops the
            // earlier parts when a later one is rooted.
            var path = Path.Combine(setupPath, fileObject.Path ?? string.Empty, fileObject.FilenameWithExtension);
            // A missing file gives null instead of an exception.
            return File.Exists(path) ? _jsonReader.Deserialize<GeoJson.GeoJsonBoundary>(path) : null;
        }
    }

    /// <summary>Finds the setup entity a card reference (a StringGuid) names.</summary>
    internal static class SetupLookup
    {
        /// <summary>
        /// A null collection, or a reference that does not parse as a Guid, gives null. Otherwise
        /// it returns the first entity with that id, or null.
        /// </summary>
        public static T Find<T>(IEnumerable<T> entities, string stringGuid) where T : UniqueEntity
        {
            Guid id;
            if (entities == null || !Guid.TryParse(stringGuid, out id))
                return null;
            return entities.FirstOrDefault(x => x.Id == id);
        }

        public static UniqueEntity FindTagged(ISetupModel setupModel, string stringGuid)
        {
            // Fields are searched before farms, and farms before clients. The first match wins.
            return (UniqueEntity)Find(setupModel.Fields, stringGuid) ?? (UniqueEntity)Find(setupModel.Farms, stringGuid) ?? Find(setupModel.Clients, stringGuid);
        }
    }

    public class ClientMapper : IClientMapper
    {
        public List<Client> Map(Xml.SetupModel setup, ISetupModel setupModel)
        {
            return new UniqueEntityMapper().Map<Client>(setup.Client);
        }
    }

    public class FarmMapper : IFarmMapper
    {
        public List<Farm> Map(Xml.SetupModel setup, ISetupModel setupModel)
        {
            return setup.Farm?.Where(x => x != null).Select(x =>
            {
                var farm = new UniqueEntityMapper().Map<Farm>(x);
                // Clients must be mapped before farms, or every farm's client is null.
                farm.Client = SetupLookup.Find(setupModel.Clients, x.Client);
                return farm;
            }).ToList() ?? new List<Farm>();
        }
    }

    public class FieldMapper : IFieldMapper
    {
        public List<Field> Map(Xml.SetupModel setup, ISetupModel setupModel)
        {
            return setup.Field?.Where(x => x != null).Select(x =>
            {
                var field = new UniqueEntityMapper().Map<Field>(x);
                // Item names either a farm or a client. With a farm, the client is taken from that
                // farm, so farms must already carry their clients.
                if (x.ItemElementName == Xml.ItemChoiceType.Farm)
                {
                    field.Farm = SetupLookup.Find(setupModel.Farms, x.Item);
                    field.Client = field.Farm?.Client;
                }
                else
                {
                    field.Client = SetupLookup.Find(setupModel.Clients, x.Item);
                }
                return field;
            }).ToList() ?? new List<Field>();
        }
    }

    public class CropMapper : ICropMapper
    {
        public List<Crop> Map(List<Xml.Crop> crops)
        {
            // Crops keep the card's CropId as their id rather than a parsed StringGuid.
            return crops?.Where(x => x != null).Select(x => new Crop
            {
                Id = x.CropId,
                Name = x.Name,
                LastModified = x.LastModifiedSpecified ? x.LastModified : default(DateTime),
                Active = true
            }).ToList() ?? new List<Crop>();
        }
    }

    public class DisplayInformationMapper : IDisplayInformationMapper
    {
        public DisplayInformation Map(Xml.SourceApp sourceApp)
        {
            if (sourceApp == null)
                return null;
            return new DisplayInformation { DisplayName = sourceApp.Name, SerialNumber = sourceApp.SerialNumber, SoftwareVersion = sourceApp.Version };
        }
    }

    public class FlagCategoryMapper : IFlagCategoryMapper
    {
        public List<FlagCategory> Map(List<Xml.NamedEntity> flagCategories)
        {
            return new UniqueEntityMapper().Map<FlagCategory>(flagCategories);
        }
    }

    public class FlagInstanceMapper : IFlagInstanceMapper
    {
        public List<Flag> Map(Xml.SetupModel setup, ISetupModel setupModel, string setupPath)
        {
            return setup.Flag?.Where(x => x != null).Select(x =>
            {
                var flag = new UniqueEntityMapper().Map<Flag>(x);
                flag.FlagCategory = SetupLookup.Find(setupModel.FlagCategories, x.FlagCategory);
                flag.TaggedEntity = SetupLookup.FindTagged(setupModel, x.TaggedEntity);
                return flag;
            }).ToList() ?? new List<Flag>();
        }
    }

    /// <summary>The guidance lines; AB curves keep their A and B points and the field they belong to.</summary>
    public class GuidanceMapper : IGuidanceMapper
    {
        public Guidance Map(Xml.SetupModel setup, ISetupModel setupModel, string setupPath)
        {
            var curves = setup.Guidance?.Tracks?.ABCurve ?? new List<Xml.ABCurve>();
            // A missing guidance or track list gives a Guidance with no curves, never null.
            return new Guidance
            {
                AbCurves = curves.Where(x => x != null).Select(x =>
                {
                    var curve = new UniqueEntityMapper().Map<ABCurve>(x);
                    curve.TaggedEntity = SetupLookup.FindTagged(setupModel, x.TaggedEntity);
                    // Points are built longitude first, the same order as the GeoJSON rings.
                    curve.APoint = x.APoint == null ? null : new Point(x.APoint.Longitude, x.APoint.Latitude);
                    curve.BPoint = x.BPoint == null ? null : new Point(x.BPoint.Longitude, x.BPoint.Latitude);
                    return curve;
                }).ToList()
            };
        }
    }

    public class ImplementTypeMapper : IImplementTypeMapper
    {
        public List<ImplementType> Map(Xml.SetupModel setup, ISetupModel setupModel)
        {
            return new UniqueEntityMapper().Map<ImplementType>(setup.ImplementType);
        }
    }

    public class ImplementModelMapper : IImplementModelMapper
    {
        public List<ImplementModel> Map(Xml.SetupModel setup, ISetupModel setupModel)
        {
            return setup.ImplementModel?.Where(x => x != null).Select(x =>
            {
                var model = new UniqueEntityMapper().Map<ImplementModel>(x);
                model.ImplementType = SetupLookup.Find(setupModel.ImplementTypes, x.Type);
                return model;
            }).ToList() ?? new List<ImplementModel>();
        }
    }

    public class ImplementMapper : IImplementMapper
    {
        public List<Implement> Map(Xml.SetupModel setup, ISetupModel setupModel)
        {
            return setup.Implement?.Where(x => x != null).Select(x =>
            {
                var implement = new UniqueEntityMapper().Map<Implement>(x);
                implement.SerialNumber = x.SerialNumber;
                implement.ImplementType = SetupLookup.Find(setupModel.ImplementTypes, x.Type);
                implement.ImplementModel = SetupLookup.Find(setupModel.ImplementModels, x.Model);
                return implement;
            }).ToList() ?? new List<Implement>();
        }
    }

    public class MachineTypeMapper : IMachineTypeMapper
    {
        public List<MachineType> Map(Xml.SetupModel setup, ISetupModel setupModel)
        {
            return new UniqueEntityMapper().Map<MachineType>(setup.MachineType);
        }
    }

    public class MachineModelMapper : IMachineModelMapper
    {
        public List<MachineModel> Map(Xml.SetupModel setup, ISetupModel setupModel)
        {
            return setup.MachineModel?.Where(x => x != null).Select(x =>
            {
                var model = new UniqueEntityMapper().Map<MachineModel>(x);
                model.MachineType = SetupLookup.Find(setupModel.MachineTypes, x.Type);
                return model;
            }).ToList() ?? new List<MachineModel>();
        }
    }

    public class MachineMapper : IMachineMapper
    {
        public List<Machine> Map(Xml.SetupModel setup, ISetupModel setupModel)
        {
            return setup.Machine?.Where(x => x != null).Select(x =>
            {
                var machine = new UniqueEntityMapper().Map<Machine>(x);
                machine.SerialNumber = x.SerialNumber;
                machine.MachineType = SetupLookup.Find(setupModel.MachineTypes, x.Type);
                machine.MachineModel = SetupLookup.Find(setupModel.MachineModels, x.Model);
                return machine;
            }).ToList() ?? new List<Machine>();
        }
    }

    /// <summary>Jobs with their tasks and fields (the tasks are mapped later, so they are read from the card here).</summary>
    public class JobMapper : IJobMapper
    {
        public List<Job> Map(List<Xml.Job> jobs, Xml.SetupModel setup, ISetupModel setupModel)
        {
            // A fresh task list is built on each call, so the jobs' tasks are objects separate
            // from any tasks mapped elsewhere.
            var tasks = new TaskMapper().Map(setup, setupModel);
            return jobs?.Where(x => x != null).Select(x =>
            {
                var job = new UniqueEntityMapper().Map<Job>(x);
                // References that match no task or field are dropped, so Tasks and Fields never
                // hold null.
                job.Tasks = (x.Task ?? new List<string>()).Select(t => SetupLookup.Find(tasks, t)).Where(t => t != null).ToList();
                job.Fields = (x.Field ?? new List<string>()).Select(f => SetupLookup.Find(setupModel.Fields, f)).Where(f => f != null).ToList();
                return job;
            }).ToList() ?? new List<Job>();
        }
    }

    public class OperatorMapper : IOperatorMapper
    {
        public List<Operator> Map(List<Xml.NamedEntity> operators)
        {
            return new UniqueEntityMapper().Map<Operator>(operators);
        }
    }

    public class PrescriptionMapper : IPrescriptionMapper
    {
        public List<Prescription> Map(List<Xml.Prescription> prescriptions, ISetupModel setupModel)
        {
            return prescriptions?.Where(x => x != null).Select(x =>
            {
                var prescription = new UniqueEntityMapper().Map<Prescription>(x);
                prescription.TaggedEntity = SetupLookup.FindTagged(setupModel, x.TaggedEntity);
                return prescription;
            }).ToList() ?? new List<Prescription>();
        }
    }

    /// <summary>Varieties (with their crop) and fertilizers, chemicals and mixes (with their product type).</summary>
    public class ProductsMapper : IProductsMapper
    {
        public List<Product> Map(Xml.SetupModel setup, ISetupModel setupModel)
        {
            // A missing Inputs section gives an empty product list.
            var inputs = setup.Inputs ?? new Xml.Inputs();
            var mapper = new UniqueEntityMapper();
            // The result order is varieties, fertilizers, chemicals, then product mixes.
            var products = new List<Product>();
            products.AddRange((inputs.Variety ?? new List<Xml.Input>()).Select(x =>
            {
                var variety = mapper.Map<CropVariety>(x);
                // The crop id is formatted with the invariant culture before it is compared with
                // the card's text, so the match does not depend on the machine's culture.
                variety.Crop = setupModel.Crops?.FirstOrDefault(c => c.Id.ToString(System.Globalization.CultureInfo.InvariantCulture) == x.Crop);
                return variety;
            }));
            products.AddRange((inputs.Fertilizer ?? new List<Xml.Input>()).Select(x =>
            {
                var fertilizer = mapper.Map<Fertilizer>(x);
                fertilizer.FertilizerType = SetupLookup.Find(setupModel.FertilizerTypes, x.ProductType);
                return fertilizer;
            }));
            products.AddRange((inputs.Chemical ?? new List<Xml.Input>()).Select(x =>
            {
                var chemical = mapper.Map<Chemical>(x);
                chemical.ChemicalType = SetupLookup.Find(setupModel.ChemicalTypes, x.ProductType);
                return chemical;
            }));
            // Product mixes get no type, and the list overload drops null mix entries.
            products.AddRange(mapper.Map<ProductMix>(inputs.ProductMix));
            return products;
        }
    }

    public class ProductTypeMapper : IProductTypeMapper
    {
        public List<ProductType> Map(List<Xml.NamedEntity> productTypes)
        {
            return new UniqueEntityMapper().Map<ProductType>(productTypes);
        }
    }

    public class RoverAccessListMapper : IRoverAccessListMapper
    {
        public List<RoverAccessListEntry> Map(List<Xml.RoverAccessListEntry> roverAccessList)
        {
            var definedValueMapper = new DefinedValueRepresentationMapper();
            return roverAccessList?.Where(x => x != null).Select(x => new RoverAccessListEntry
            {
                GPSReceiverGuid = x.GPSReceiverGuid,
                BaseStationGuid = x.BaseStationGuid,
                CommunicationMethod = definedValueMapper.Map(x._CommunicationMethod)
            }).ToList() ?? new List<RoverAccessListEntry>();
        }
    }

    public class RtkAssignmentMapper : IRtkAssignmentMapper
    {
        public List<RTKAssignment> Map(List<Xml.RTKAssignment> rtkAssignments)
        {
            return rtkAssignments?.Where(x => x != null)
                       .Select(x => new RTKAssignment { GPSReceiverGuid = x.GPSReceiverGuid, BaseStationGuid = x.BaseStationGuid })
                       .ToList()
                   ?? new List<RTKAssignment>();
        }
    }

    public class RtkBaseStationMapper : IRtkBaseStationMapper
    {
        public List<RTKBaseStation> Map(List<Xml.RTKBaseStation> rtkBaseStations, Xml.FileSchemaContentVersionInfoType fileSchemaVersion)
        {
            var definedValueMapper = new DefinedValueRepresentationMapper();
            // Dates and the channel that the card does not mark as specified stay null here,
            // unlike the default(DateTime) that other entities get.
            return rtkBaseStations?.Where(x => x != null).Select(x => new RTKBaseStation
            {
                StringGuid = x.StringGuid,
                Name = x.Name,
                GPSReceiver = x.GPSReceiver,
                LastModified = x.LastModifiedSpecified ? x.LastModified : (DateTime?)null,
                CreationDate = x.CreationDateSpecified ? x.CreationDate : (DateTime?)null,
                Creator = x.Creator,
                LastModifier = x.LastModifier,
                SourceNode = x.SourceNode,
                SourceSystem = x.SourceSystem,
                LastModifiedNode = x.LastModifiedNode,
                LastModifiedSystem = x.LastModifiedSystem,
                RadioConnection = x.RadioConnection == null ? null : new RTKRadio
                {
                    NetworkId = x.RadioConnection.NetworkId,
                    Channel = x.RadioConnection.ChannelSpecified ? x.RadioConnection.Channel : (ushort?)null,
                    RadioType = definedValueMapper.Map(x.RadioConnection._RadioType)
                },
                IOTConnection = x.IOTConnection == null ? null : new IOTConnection { Certificate = x.IOTConnection.Certificate },
                SurveyInformation = x.SurveyInformation?.Location == null
                    ? null
                    : new SurveyInformation { Location = new Point(x.SurveyInformation.Location.Longitude, x.SurveyInformation.Location.Latitude) }
            }).ToList() ?? new List<RTKBaseStation>();
        }
    }

    /// <summary>Tasks (the card's work descriptors).</summary>
    public class TaskMapper : ITaskMapper
    {
        public List<Task> Map(Xml.SetupModel setup, ISetupModel setupModel)
        {
            return new UniqueEntityMapper().Map<Task>(setup.WorkDescriptor);
        }
    }

    public class UserDefinedTypeMapper : IUserDefinedTypeMapper
    {
        public List<UserDefinedType> Map(List<Xml.UserDefinedType> userDefinedTypes)
        {
            return userDefinedTypes?.Where(x => x != null).Select(x =>
            {
                var userDefinedType = new UniqueEntityMapper().Map<UserDefinedType>(x);
                // Instances use the list overload, so a null Instance list gives an empty one.
                userDefinedType.Instances = new UniqueEntityMapper().Map<UserDefinedTypeInstance>(x.Instance);
                return userDefinedType;
            }).ToList() ?? new List<UserDefinedType>();
        }
    }

    public class SettingsConfigurationMapper : ISettingsCongfigurationMapper
    {
        public List<SettingsConfiguration> Map(List<Xml.NamedEntity> settingsConfigurations)
        {
            return new UniqueEntityMapper().Map<SettingsConfiguration>(settingsConfigurations);
        }
    }

    public class RowSenseMapper : IRowSenseMapper
    {
        public List<RowSense> Map(List<Xml.NamedEntity> rowMaps)
        {
            return new UniqueEntityMapper().Map<RowSense>(rowMaps);
        }
    }

    public class WorkDefinitionMapper : IWorkDefinitionMapper
    {
        public List<WorkDefinition> Map(List<Xml.NamedEntity> workDefinitions)
        {
            return new UniqueEntityMapper().Map<WorkDefinition>(workDefinitions);
        }
    }
}
