/*
 * Holds a farm's Guid key, its name cut to 30 characters on each assignment, and the owning
 * client's name, which is kept exactly as given.
 */
using System;

namespace TorraNor.LandeFen.CardManagers.DAT
{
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

        public Guid Key
        {
            get; private set;
        }
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // A 45-character name keeps only its first 30; a null value throws
                // NullReferenceException.
                _name = value.Length > 30 ? value.Substring(0, 30) : value;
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
    }
}
