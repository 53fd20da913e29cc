using System;
using System.Collections.Generic;
using System.Linq;
using TorraNor.FieldOps.FCD;

namespace TorraNor.LandeFen.CardManager
{
    /// <summary>One file (or data set) of a card, as listed to the user.</summary>
    public partial class mpnCardFile
    {
        /// <summary>Site times (FCDSite.UTC) are seconds since this date.</summary>
        public static readonly DateTime UnixEpochDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public mpnCardFile(string key)
        {
            Key = key;
            Properties = new mpnCardFileProperties();
        }

        public string Key { get; private set; }
        public string FullPath { get; set; }
        public string Name { get; set; }
        /// <summary>Whether the file is to be processed and archived.</summary>
        public bool Selected { get; set; }
        public string Task { get; set; }
        public string Season { get; set; }
        /// <summary>The values shown in the columns of the file list (see mpnCardFiles.PropertyDefinitions).</summary>
        public mpnCardFileProperties Properties { get; private set; }

        /// <summary>
        /// Numbers the site's pass: an engaged site after a disengaged one starts the region's
        /// next pass; a disengaged site belongs to no pass (0).
        /// </summary>
        protected void SetPass(mpnFCDSites.FCDSite site, bool engaged, mpnCardRegion region)
        {
            if (engaged && !region.LastEngaged)
                region.CurrentPass++;
            site.Pass = engaged ? region.CurrentPass : 0;
        }

        /// <summary>
        /// Once a region's sites are read: a pass of a single site covers no swath, so that site
        /// is not mappable.
        /// </summary>
        protected void ResetFCDMappableState(mpnFCDSites sites)
        {
            foreach (var pass in sites.Sites.Where(s => s.Pass > 0).GroupBy(s => s.Pass))
            {
                if (pass.Count() == 1)
                    pass.First().Mappable = false;
            }
        }
    }

    /// <summary>Named values of a card file; a missing name reads as null.</summary>
    public class mpnCardFileProperties
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public object this[string name]
        {
            get
            {
                object value;
                return _values.TryGetValue(name, out value) ? value : null;
            }
            set { _values[name] = value; }
        }

        public void Set(string name, object value)
        {
            this[name] = value;
        }
    }

    /// <summary>The files of a card and the property columns they are listed with.</summary>
    public partial class mpnCardFiles : List<mpnCardFile>
    {
        public mpnCardFiles()
        {
            PropertyDefinitions = new mpnCardPropertyDefinitions();
        }

        public mpnCardPropertyDefinitions PropertyDefinitions { get; private set; }

        public bool Contains(string key)
        {
            return this.Any(f => f.Key == key);
        }
    }

    public class mpnCardPropertyDefinition
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        /// <summary>Column width in characters.</summary>
        public int Width { get; set; }
        public int Decimals { get; set; }
    }

    public class mpnCardPropertyDefinitions : List<mpnCardPropertyDefinition>
    {
        public void AddPropertyDefinition(string name, Type type, int width, int decimals)
        {
            Add(new mpnCardPropertyDefinition { Name = name, Type = type, Width = width, Decimals = decimals });
        }

        public bool Contains(string name)
        {
            return this.Any(d => d.Name == name);
        }
    }
}
