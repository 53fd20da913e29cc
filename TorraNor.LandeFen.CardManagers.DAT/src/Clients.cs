/*
 * Keeps clients keyed by Guid, so adding a second client with the same key throws
 * ArgumentException. Writes them as the client section of the tab-separated setup file.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class Clients : KeyedCollection<Guid, Client>
    {
        protected override Guid GetKeyForItem(Client item)
        {
            return item.Key;
        }

        public bool WriteClients(StreamWriter sw)
        {
            //Client
            sw.WriteLine(@"[Client Configurations]");
            sw.WriteLine("client_name\t");
            foreach (Client client in this)
            {
                // Each row ends with a tab, matching the header line.
                sw.WriteLine(client.Name + "\t");
            }
            return true;
        }
    }
}
