using System;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models
{
    /// <summary>A named entity of the card model.</summary>
    public class Entity
    {
        public string Name { get; set; }
    }

    /// <summary>A card entity with its id.</summary>
    public class UniqueEntity : Entity
    {
        public Guid Id { get; set; }
    }

    /// <summary>A card entity that copies a reference (out-of-box) entity, whose id it keeps.</summary>
    public class UniqueReferenceEntity : UniqueEntity
    {
        public Guid ReferenceId { get; set; }
    }
}
