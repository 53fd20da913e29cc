/*
 * Holds one exported field or crop zone entry: its Guid key, name, running number, client and farm
 * names, area and boundary file name. Name keeps at most 30 characters and FileName at most 63,
 * while the other properties store what they are given.
 */
using System;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class Field
    {
        private int _fieldNumber = 0;
        private double _acres = 0.0;
        private String _name = string.Empty;
        private String _clientName = string.Empty;
        private String _farmName = string.Empty;
        private String _filename = string.Empty;

        /// <summary>
        /// Assignments go through the property setters, so the name and file name are trimmed here
        /// too; a null name or file name throws NullReferenceException.
        /// </summary>
        public Field(Guid key, string name, int fieldNumber, string clientName, string farmName, double acres, string filename)
        {
            this.Name = name;
            this.ClientName = clientName;
            this.FieldNumber = fieldNumber;
            this.FarmName = farmName;
            this.Acres = acres;
            this.FileName = filename;
            this.Key = key;
        }

        public Guid Key { get; private set;}

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // A 40-character name becomes its first 30 characters; shorter names are kept
                // whole.
                _name = value.Length > 30 ? value.Substring(0, 30) : value;
            }
        }

        public int FieldNumber
        {
            get
            {
                return _fieldNumber;
            }
            set
            {
                _fieldNumber = value;
            }
        }

        public string ClientName
        {
            get
            {
                return _clientName;
            }
            set
            {
                _clientName = value;
            }
        }

        public string FarmName
        {
            get
            {
                return _farmName;
            }
            set
            {
                _farmName = value;
            }
        }

        public double Acres
        {
            get
            {
                return _acres;
            }
            set
            {
                _acres = value;
            }
        }

        public string FileName
        {
            get
            {
                return _filename;
            }
            set
            {
                // The limit here is 63, not the 30 used for names, so a 70-character file name
                // keeps characters 0 through 62.
                _filename = value.Length > 63 ? value.Substring(0, 63) : value;
            }
        }
    }
}
