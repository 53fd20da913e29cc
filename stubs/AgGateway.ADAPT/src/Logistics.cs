// Stand-in for the ADAPT framework's logistics model: growers, farms, fields, crop zones, persons
// with their roles, and the GPS source of a shape.
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Representations;

namespace AgGateway.ADAPT.ApplicationDataModel.Logistics
{
    public class Grower
    {
        public Grower()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Name { get; set; }
    }

    public class Farm
    {
        public Farm()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public int? GrowerId { get; set; }
    }

    public class Field
    {
        public Field()
        {
            Id = new CompoundIdentifier();
            GuidanceGroupIds = new List<int>();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public int? FarmId { get; set; }
        public NumericRepresentationValue Area { get; set; }
        public List<int> GuidanceGroupIds { get; set; }
    }

    public class CropZone
    {
        public CropZone()
        {
            Id = new CompoundIdentifier();
            TimeScopes = new List<TimeScope>();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public int? CropId { get; set; }
        public List<TimeScope> TimeScopes { get; set; }
    }

    public class Person
    {
        public Person()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public string CombinedName { get; set; }
    }

    public class PersonRole
    {
        public PersonRole()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public int PersonId { get; set; }
    }

    /// <summary>Where a shape's positions came from (callers pass none).</summary>
    public class GpsSource
    {
    }
}
