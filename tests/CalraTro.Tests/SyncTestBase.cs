using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using CalraTro;
using CalraTroSyncServer;
using Mitevex.Core.DataModel;
using Xunit;

namespace CalraTro.Tests
{
    /// <summary>
    /// A temp folder, the sync server stand-in on a free local port, and app clients on it.
    /// </summary>
    public abstract class SyncTestBase : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "calratro-tests-" + Guid.NewGuid().ToString("N"));
        protected readonly string Url;
        protected readonly SyncServer Server;
        private readonly List<Client> _clients = new List<Client>();

        protected SyncTestBase()
        {
            Directory.CreateDirectory(Folder);
            // Port 0 lets the system pick a free port; it is read and released before the server
            // binds it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The trailing slash lets the other service URLs be built by appending "cf/".
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();
            Server = new SyncServer(Url);
            Server.Start();
            // This account has access to farm 1, which the FarmMaster row below belongs to.
            Server.AddAccount("grower", "harvest", 1);
            Server.PutRow("FarmMaster", new { frm_id = 1, frm_cmp_id = 7 });
            Server.PutRow("CodeCropType", new { cct_id = 3, cct_name = "Wheat" });
        }

        protected class Client
        {
            public string Folder;
            public MitevexDatabase Db;
            public CloudSynchronizer Sync;
            public string Token;

            /// <summary>
            /// Makes this client's database the one the records save through.
            /// </summary>
            public Client Use()
            {
                // Records save through the static Database.Instance, so a test with two clients
                // has to call Use before touching the other client's records.
                Database.Instance = Db;
                return this;
            }
        }

        protected Client NewClient(string name)
        {
            var client = new Client { Folder = Path.Combine(Folder, name) };
            Directory.CreateDirectory(client.Folder);
            client.Db = new MitevexDatabase(Path.Combine(client.Folder, "app.db"));
            client.Sync = new CloudSynchronizer(client.Db, client.Folder, Url, dataCenterUrl: Url + "cf/", syncServerUrl: Url + "cf/");
            _clients.Add(client);
            return client.Use();
        }

        /// <summary>
        /// A client signed in and through its first download.
        /// </summary>
        protected Client NewSyncedClient(string name)
        {
            var client = NewClient(name);
            client.Token = client.Sync.GetAccessTokenAsync("grower", "harvest").Result.Value.access_token;
            Assert.Equal(Models.SyncResultCode.None, client.Sync.InitializeDatabaseAsync(client.Token).Result.ResultCode);
            return client;
        }

        /// <summary>
        /// Progress reports arrive through the synchronization context, after the awaited call.
        /// </summary>
        protected static async Task WaitFor(Func<bool> done)
        {
            // Gives up after 250 × 20 ms = 5 s without failing; the caller's assert reports the
            // timeout.
            for (int i = 0; i < 250 && !done(); i++)
                await Task.Delay(20);
        }

        public void Dispose()
        {
            // Databases are closed before the folder is deleted, since open database files can
            // block the delete.
            _clients.ForEach(x => x.Db.Dispose());
            Server.Dispose();
            // The static instance would otherwise point at a disposed database in the next test.
            Database.Instance = null;
            Directory.Delete(Folder, true);
        }
    }
}
