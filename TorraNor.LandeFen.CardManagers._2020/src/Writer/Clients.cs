using System;
using System.Collections.ObjectModel;
using System.IO;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.CardManagers;

namespace TorraNor.LandeFen.CardManagers._2020.Writer
{
    /// <summary>
    /// Contains a collection of client objects for use when writing a Shapefile Card file
    /// </summary>
    public class Clients : KeyedCollection<Guid, Client>
    {
        /// <summary>
        /// Writes the clients as tab separated text to the given stream
        /// </summary>
        /// <param name="sw">The streamwriter to write to</param>
        /// <returns>true if successful</returns>
        public bool WriteClients(StreamWriter sw)
        {
            sw.WriteLine("[Client Configurations]");
            // The header and each row end with a trailing tab.
            sw.WriteLine("client_name" + "\t");

            foreach (Client client in this)
                sw.WriteLine(client.Name + "\t");

            return true;
        }


        /// <summary>
        /// Clients are keyed by Guid, so adding two clients with the same key throws.
        /// </summary>
        protected override Guid GetKeyForItem(Client item)
        {
            return item.Key;
        }
    }

    /// <summary>
    /// Represents a Client
    /// </summary>
    public class Client
    {
        private string _name = string.Empty;

        public Client(Guid key, string name)
        {

            this.Name = name;
            this.Key = key;
        }

        public Guid Key { get; private set; }
        /// <summary>
        /// Names longer than 30 characters are cut to 30; a null name throws here.
        /// </summary>
        public string Name { get { return this._name; } set { this._name = value.Length > 30 ? value.Substring(0, 30) : value; } } //adjust name to fit within 30 characters
    }
}
