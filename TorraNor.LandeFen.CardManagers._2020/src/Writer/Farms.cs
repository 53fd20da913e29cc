using System;
using System.Collections.ObjectModel;
using System.IO;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.CardManagers;

namespace TorraNor.LandeFen.CardManagers._2020.Writer
{
    /// <summary>
    /// Contains a collection of farm objects for use when writing a Shapefile Card file
    /// </summary>
    public class Farms : KeyedCollection<Guid, Farm>
    {
        /// <summary>
        /// Writes the farms as tab separated text to the given stream
        /// </summary>
        /// <param name="sw">The streamwriter to write to</param>
        /// <returns>true if successful</returns>
        public bool WriteFarms(StreamWriter sw)
        {
            sw.WriteLine("[Farm Configurations]");
            // Columns are tab separated with a trailing tab, and each farm row follows the
            // header's column order.
            sw.WriteLine("farm_name" + "\t" + "farm_client_name" + "\t");

            foreach (Farm farm in this)
                sw.WriteLine(farm.Name + "\t" + farm.ClientName + "\t");

            return true;
        }

        /// <summary>
        /// Farms are keyed by Guid, so adding two farms with the same key throws.
        /// </summary>
        protected override Guid GetKeyForItem(Farm item)
        {
            return item.Key;
        }
    }

    /// <summary>
    /// Represents a Farm
    /// </summary>
    public class Farm
    {
        private string _name = string.Empty;
        private string _clientName = string.Empty;

        public Farm(Guid key, string name, string clientName)
        {

            this.Name = name;
            this.ClientName = clientName;
            this.Key = key;
        }

        public Guid Key { get; private set; }
        /// <summary>
        /// Farm names are cut to 30 characters; the client name is written as given without
        /// cutting.
        /// </summary>
        public string Name { get { return this._name; } set { this._name = value.Length > 30 ? value.Substring(0, 30) : value; } } //adjust name to fit within 30 characters
        public string ClientName { get { return this._clientName; } set { this._clientName = value; } }
    }
}
