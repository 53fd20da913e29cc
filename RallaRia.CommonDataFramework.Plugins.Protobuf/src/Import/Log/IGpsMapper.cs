using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600GPS = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoGPS;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping GPS data from GS4_4600 to ObjectModel.</summary>
    public interface IGpsMapper
    {
        /// <summary>Maps GS4_4600 GPS data to ObjectModel GPS data.</summary>
        /// <param name="gps">Collection of GS4_4600 GPS items to map.</param>
        /// <param name="streamFactory">The stream factory for creating data streams.</param>
        /// <returns>List of ObjectModel GPS items.</returns>
        List<GPS> Map(IEnumerable<GS4_4600GPS> gps, IStreamFactory streamFactory);
    }
}
