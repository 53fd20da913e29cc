using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600ProtoOffset = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoOffset;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping offsets from GS4_4600 to ObjectModel.</summary>
    public interface IOffsetMapper
    {
        /// <summary>Maps GS4_4600 offset to ObjectModel offset.</summary>
        /// <param name="offset">The offset to map.</param>
        /// <returns>ObjectModel offset.</returns>
        Offset Map(GS4_4600ProtoOffset offset);
    }
}
