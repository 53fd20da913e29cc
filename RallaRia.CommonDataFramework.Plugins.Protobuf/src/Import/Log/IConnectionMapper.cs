using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600ConnectionModel = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoConnection;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping connections from GS4_4600 to ObjectModel.</summary>
    public interface IConnectionMapper
    {
        /// <summary>Maps GS4_4600 connections to ObjectModel connections.</summary>
        /// <param name="connections">Collection of GS4_4600 connections to map.</param>
        /// <returns>List of ObjectModel connections.</returns>
        List<Connection> Map(IEnumerable<GS4_4600ConnectionModel> connections);
    }
}
