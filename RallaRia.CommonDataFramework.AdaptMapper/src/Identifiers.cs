using System;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using RallaRia.CommonDataFramework.ObjectModel.Utilities;

namespace RallaRia.CommonDataFramework.AdaptMapper
{
    /// <summary>
    /// The framework's ids on ADAPT objects: an entity's Guid is kept as a UUID id of the object,
    /// a crop's number as a long-integer id. An ADAPT object without one gets a Guid made from its
    /// reference id and its name.
    /// </summary>
    public static class Identifiers
    {
        public static void AddGuid(CompoundIdentifier id, Guid guid)
        {
            id.UniqueIds.Add(new UniqueId { Id = guid.ToString(), IdType = IdTypeEnum.UUID });
        }

        public static void AddNumber(CompoundIdentifier id, long number)
        {
            id.UniqueIds.Add(new UniqueId { Id = number.ToString(System.Globalization.CultureInfo.InvariantCulture), IdType = IdTypeEnum.LongInt });
        }

        public static Guid GuidOf(CompoundIdentifier id, string name)
        {
            Guid guid;
            var uuid = id.UniqueIds.FirstOrDefault(u => u.IdType == IdTypeEnum.UUID && Guid.TryParse(u.Id, out guid));
            return uuid != null ? Guid.Parse(uuid.Id) : new IdGenerator().Generate(id.ReferenceId, name);
        }

        public static long NumberOf(CompoundIdentifier id)
        {
            long number;
            var longInt = id.UniqueIds.FirstOrDefault(u => u.IdType == IdTypeEnum.LongInt && long.TryParse(u.Id, out number));
            return longInt != null ? long.Parse(longInt.Id) : id.ReferenceId;
        }
    }
}
