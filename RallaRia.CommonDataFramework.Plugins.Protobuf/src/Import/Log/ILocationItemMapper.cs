using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600TimeSpaceChunk = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.ProtoTimeSpaceChunk;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping GPS location items from time space chunks.</summary>
    public interface ILocationItemMapper
    {
        /// <summary>Maps time space chunks to ObjectModel location items.</summary>
        /// <param name="gps">The GPS parent object.</param>
        /// <param name="timeSpaceChunks">Collection of GS4_4600 time space chunks.</param>
        /// <returns>Collection of ObjectModel location items.</returns>
        IEnumerable<LocationItem> Map(GPS gps, IEnumerable<GS4_4600TimeSpaceChunk> timeSpaceChunks);
    }
}
