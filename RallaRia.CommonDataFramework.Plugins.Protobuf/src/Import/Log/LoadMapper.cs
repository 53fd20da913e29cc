/*
 * Maps a protobuf session load to an object-model Load, or to null when none is given.
 */
using System;
using RallaRia.CommonDataFramework.ObjectModel.Log;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class LoadMapper : ILoadMapper
    {
        public Load Map(CardModel.Models.Protobuf.session.Load gen4Load)
        {
            if (gen4Load == null)
            {
                return null;
            }
            return new ObjectModel.Log.Load
            {
                ID = string.IsNullOrWhiteSpace(gen4Load.load_uuid) ? Guid.Empty : Guid.Parse(gen4Load.load_uuid),
                Number = (int)(gen4Load.load_sequence_number ?? default(uint))
            };
        }
    }
}
