/*
 * Holds fields keyed by Guid and writes them as a tab-separated "[Field Configurations]" section
 * for a shapefile card. Field truncates the name to 30 characters and the file name to 63 when
 * they are set. WriteFields emits a header, then one row per field in insertion order.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.CardManagers;

namespace TorraNor.LandeFen.CardManagers._2020.Writer
{
    /// <summary>
    /// Contains a collection of field objects for use when writing a Shapefile Card file
    /// </summary>
    public class Fields : KeyedCollection<Guid, Field>
    {

        /// <summary>
        /// Writes the fields as tab separated text to the given stream
        /// </summary>
        /// <param name="sw">The streamwriter to write to</param>
        /// <returns>true if successful</returns>
        public bool WriteFields(StreamWriter sw)
        {
            sw.WriteLine("[Field Configurations]");
            // Header and rows each end with a trailing tab, and the column order here must match
            // the row below.
            sw.WriteLine("field_name" + "\t" +
                         "field_number" + "\t" +
                         "field_client_name" + "\t" + 
                         "field_farm_name" + "\t" + 
                         "field_size" + "\t" + 
                         "field_boundary_name" + "\t");

            foreach (Field field in this)
                sw.WriteLine(field.Name + "\t" +
                             field.FieldNumber.ToString() + "\t" +
                             field.ClientName + "\t" + 
                             field.FarmName + "\t" + 
                             field.Acres.ToString("F6", CultureInfo.InvariantCulture) + "\t" + 
                             field.FileName + "\t");

            return true;
        }

        /// <summary>
        /// Fields are keyed by Key; adding a second field with the same Guid throws
        /// ArgumentException.
        /// </summary>
        protected override Guid GetKeyForItem(Field item)
        {
            return item.Key;
        }

    }

    /// <summary>
    /// Represents a Field
    /// </summary>
    public class Field
    {

        private int _fieldNumber = 0;
        private double _acres = 0;
        private string _name = string.Empty;
        private string _clientName = string.Empty;
        private string _farmName = string.Empty;
        private string _filename = string.Empty;

        public Field(Guid key, string name, int fieldNumber, string clientName, string farmName, double acres, string filename)
        {

            // Assigning through the properties applies the truncation at construction; a null name
            // or filename throws when its Length is read.
            this.Name = name;
            this.ClientName = clientName;
            this.FieldNumber = fieldNumber;
            this.FarmName = farmName;
            this.Acres = acres;
            this.FileName = filename;
            this.Key = key;
        }

        public Guid Key { get; private set; }
        /// <summary>
        /// A 35-character name keeps only its first 30 characters.
        /// </summary>
        public string Name { get { return this._name; } set { this._name = value.Length > 30 ? value.Substring(0, 30) : value; } } //adjust name to fit within 30 characters
        public int FieldNumber { get { return this._fieldNumber; } set { this._fieldNumber = value; } }
        public string ClientName { get { return this._clientName; } set { this._clientName = value; } }
        public string FarmName { get { return this._farmName; } set { this._farmName = value; } }
        public double Acres { get { return this._acres; } set { this._acres = value; } }
        /// <summary>
        /// File names longer than 63 characters are cut to their first 63, which also shortens the
        /// boundary name written in the row.
        /// </summary>
        public string FileName { get { return this._filename; } set { this._filename = value.Length > 63 ? value.Substring(0, 63) : value; } } //adjust filename to fit within 63 characters
    }


}
