using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600Chemical = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Chemical;
using GS4_4600CropInputIDMapEntry = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.CropInputIDMapEntry;
using GS4_4600Fertilizer = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Fertilizer;
using GS4_4600ProductMix = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductMix;
using GS4_4600TimeSpaceChunk = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.ProtoTimeSpaceChunk;
using GS4_4600Variety = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Variety;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping value items from time space chunks.</summary>
    public interface IValueItemMapper
    {
        /// <summary>Maps time space chunks to ObjectModel value items.</summary>
        /// <param name="workingData">The working data parent object.</param>
        /// <param name="timeSpaceChunks">Collection of GS4_4600 time space chunks.</param>
        /// <param name="varieties">Collection of GS4_4600 varieties.</param>
        /// <param name="fertilizers">Collection of GS4_4600 fertilizers.</param>
        /// <param name="chemicals">Collection of GS4_4600 chemicals.</param>
        /// <param name="productMixs">Collection of GS4_4600 product mixes.</param>
        /// <param name="cropInputIdMapEntries">Collection of crop input ID mapping entries.</param>
        /// <returns>Collection of ObjectModel value items.</returns>
        IEnumerable<ValueItem> Map(WorkingData workingData, IEnumerable<GS4_4600TimeSpaceChunk> timeSpaceChunks, List<GS4_4600Variety> varieties, List<GS4_4600Fertilizer> fertilizers, List<GS4_4600Chemical> chemicals, List<GS4_4600ProductMix> productMixs, List<GS4_4600CropInputIDMapEntry> cropInputIdMapEntries);
    }
}
