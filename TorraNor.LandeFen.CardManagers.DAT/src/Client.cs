/*
 * Stores a client's Guid key and a name that is cut to 30 characters whenever it is set, including
 * from the constructor.
 */
using System;


namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class Client
    {
        private string _name = string.Empty;

        public Client(Guid key, string name)
        {
            this.Name = name;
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
                // A null value throws NullReferenceException when Length is read.
                _name = value.Length > 30 ? value.Substring(0, 30) : value;
            }
        }
    }
}
