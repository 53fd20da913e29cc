using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.ShapeFileIO.Models;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.Mappers
{
    public interface IVarietyLocatorMapper
    {
        IShapeLayer Map(VarietyLocator varietyLocator);
    }

    public interface IVarietyLocatorClientFarmFieldMapper
    {
        ClientFarmFieldEntities GetClientFarmFieldPairs(UniqueEntity taggedEntity);
    }

    /// <summary>Names and ids (braced) of the client, farm and field a variety locator belongs to.</summary>
    public class ClientFarmFieldEntities
    {
        public string ClientName { get; set; }
        public string ClientId { get; set; }
        public string FarmName { get; set; }
        public string FarmId { get; set; }
        public string FieldName { get; set; }
        public string FieldId { get; set; }
    }

    /// <summary>
    /// The client, farm and field of a tagged entity: a field gives itself, its farm and its
    /// client (the farm's when the field has none), a farm itself and its client, a client itself.
    /// </summary>
    public class VarietyLocatorClientFarmFieldMapper : IVarietyLocatorClientFarmFieldMapper
    {
        public ClientFarmFieldEntities GetClientFarmFieldPairs(UniqueEntity taggedEntity)
        {
            var field = taggedEntity as Field;
            var farm = field != null ? field.Farm : taggedEntity as Farm;
            var client = field?.Client ?? farm?.Client ?? taggedEntity as Client;
            return new ClientFarmFieldEntities
            {
                ClientName = client?.Name,
                ClientId = client?.Id.ToString("B"),
                FarmName = farm?.Name,
                FarmId = farm?.Id.ToString("B"),
                FieldName = field?.Name,
                FieldId = field?.Id.ToString("B")
            };
        }
    }
}
