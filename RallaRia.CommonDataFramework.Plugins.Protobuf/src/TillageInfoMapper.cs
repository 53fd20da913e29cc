using System;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers
{
    /// <summary>
    /// Maps tillage info to a user-defined type instance, copying the description as its name.
    /// </summary>
    public class TillageInfoMapper : ITillageInfoMapper
    {
        public UserDefinedTypeInstance Map(TillageInfo tillageInfo)
        {
            // Without a UUID, each call gets a fresh random id, so mapping the same info twice
            // gives different ids.
            var id = Guid.NewGuid();
            if (tillageInfo.tillage_type_uuid != null)
            {
                // Guid.Parse throws FormatException when the string is not a valid GUID.
                id = Guid.Parse(tillageInfo.tillage_type_uuid);
            }
            return new UserDefinedTypeInstance
            {
                Name = tillageInfo.tillage_type_description,
                Id = id
            };
        }
    }
}
