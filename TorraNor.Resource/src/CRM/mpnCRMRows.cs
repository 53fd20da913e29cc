using System;
using System.Collections.Generic;

namespace TorraNor.Resource.CRM.Interfaces
{
    // The grower-relations (CRM) rows a card read sets up for a season: entities (growers, farms,
    // fields, seasons) with their attributes, crop years, cooperators, periods and the relations
    // between them. A row reaches its parents by relation name, as in a typed data set.

    public abstract class mpnCRMRow
    {
        private readonly Dictionary<string, mpnCRMRow> _parents = new Dictionary<string, mpnCRMRow>();

        protected mpnCRMRow()
        {
            Key = Guid.NewGuid();
        }

        public Guid Key { get; set; }

        public mpnCRMRow GetParentRow(string relationName)
        {
            mpnCRMRow parent;
            return _parents.TryGetValue(relationName, out parent) ? parent : null;
        }

        public void SetParentRow(string relationName, mpnCRMRow parent)
        {
            _parents[relationName] = parent;
        }
    }

    public class mpnAttributeRow : mpnCRMRow
    {
        public mpnAttributeRow(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }
    }

    /// <summary>A grower, farm, field or season.</summary>
    public class mpnEntityRow : mpnCRMRow
    {
        public mpnEntityRow()
        {
            Attributes = new List<mpnAttributeRow>();
        }

        public string Name { get; set; }
        public List<mpnAttributeRow> Attributes { get; private set; }
        /// <summary>The year of a season.</summary>
        public int Year { get; set; }
        /// <summary>The crop year of a season.</summary>
        public mpnCropyearRow mpnCropyearRow { get; set; }
        /// <summary>The farm row of an entity that is a farm.</summary>
        public mpnFarmRow mpnFarmRow { get; set; }
    }

    public class mpnSeasonRow : mpnEntityRow
    {
    }

    public class mpnCropyearRow : mpnCRMRow
    {
        public int Year { get; set; }
        public mpnCooperatorRow Partner { get; set; }
    }

    public class mpnCooperatorRow : mpnCRMRow
    {
        public string Name { get; set; }
    }

    /// <summary>The time span the season's work is filed under.</summary>
    public class mpnPeriodRow : mpnCRMRow
    {
        public string Name { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    public class mpnFarmCooperatorRelRow : mpnCRMRow
    {
        public mpnEntityRow mpnEntityRowParent { get; set; }
        public mpnCooperatorRow mpnCooperatorRowParent { get; set; }
    }

    public class mpnFarmRow : mpnCRMRow
    {
        private mpnEntityRow _entity;

        /// <summary>The farm's entity; the entity gets this row as its mpnFarmRow.</summary>
        public mpnEntityRow mpnEntityRowParent
        {
            get { return _entity; }
            set
            {
                _entity = value;
                if (value != null)
                    value.mpnFarmRow = this;
            }
        }

        public mpnFarmCooperatorRelRow mpnFarmCooperatorRelRowParent { get; set; }
    }

    public class mpnGrowerFarmRelRow : mpnCRMRow
    {
        public mpnEntityRow mpnEntityRowParent { get; set; }
        public mpnFarmRow mpnFarmRowParent { get; set; }
    }

    public class mpnFieldRow : mpnCRMRow
    {
        public mpnEntityRow mpnEntityRowParent { get; set; }
        public mpnFarmRow mpnFarmRowParent { get; set; }
    }
}
