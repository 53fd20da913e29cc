using System;

namespace TorraNor.Resource.Interfaces.Domains
{
    /// <summary>What kind of domain a row is.</summary>
    public enum mpnResourceType
    {
        Business,
        Farm,
        Field,
        CropZone
    }

    /// <summary>A place in the grower → farm → field → crop zone hierarchy; Parent is null for a grower.</summary>
    public interface ImpnDomain
    {
        Guid Key { get; }
        string Name { get; }
        ImpnDomain Parent { get; }
    }

    /// <summary>A domain held as a row of the resource data set.</summary>
    public interface ImpnDomainRow : ImpnDomain
    {
        mpnResourceType ResourceType { get; }
    }

    public interface ImpnField : ImpnDomainRow
    {
    }

    public interface ImpnCropZone : ImpnDomainRow
    {
    }
}
