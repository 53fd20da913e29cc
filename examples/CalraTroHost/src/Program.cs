using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CalraTro;
using CalraTro.Models;
using CalraTroSyncServer;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace CalraTroHost
{
    /// <summary>
    /// Plays the app: starts the sync server stand-in, opens a new database file, signs in, runs
    /// the first download, records a bin transaction, syncs, and prints what it saw.
    /// Usage: CalraTroHost.exe [database file]
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            var dbFile = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "calratro-host", "farm.db"));
            var dataDir = Path.Combine(Path.GetDirectoryName(dbFile), "data");
            Directory.CreateDirectory(dataDir);
            if (File.Exists(dbFile))
                File.Delete(dbFile);
            var serviceUrl = ConfigurationManager.AppSettings["ServiceUrl"];
            var dataCenterUrl = ConfigurationManager.AppSettings["DataCenterUrl"];

            using (var server = new SyncServer(new Uri(serviceUrl).GetLeftPart(UriPartial.Authority) + "/"))
            {
                server.Start();
                // What the server holds before the app comes: a grower with farm 1, that farm, a
                // crop type and a bin.
                server.AddAccount("grower", "harvest", 1);
                server.PutRow("FarmMaster", new { frm_id = 1, frm_cmp_id = 7 });
                server.PutRow("CodeCropType", new { cct_id = 3, cct_name = "Wheat", cct_bushel_to_tonne = 0.0272m });
                server.PutRow("FarmBinDetails", new { fbn_id = 12, fbn_Code = "B12", fbn_Description = "North bin" });

                using (var db = new MitevexDatabase(dbFile))
                {
                    Database.Instance = db;
                    ViewModelBag.FarmMasterId = 1;
                    ViewModelBag.PhoneDataDir = dataDir + "/";
                    var sync = new CloudSynchronizer(db, dataDir, serviceUrl, "CalraTroHost/1.0 (example host)", dataCenterUrl: dataCenterUrl, syncServerUrl: dataCenterUrl);

                    var refused = await sync.GetAccessTokenAsync("grower", "wrong");
                    Console.WriteLine("Sign in with a wrong password: " + refused.ResultCode + " (" + refused.ErrorMessage + ")");
                    var login = await sync.GetAccessTokenAsync("grower", "harvest");
                    Console.WriteLine("Sign in: " + login.ResultCode + ", user " + login.Value.user_name);
                    var token = login.Value.access_token;

                    var init = await sync.InitializeDatabaseAsync(token);
                    Console.WriteLine("First download: " + init.ResultCode + " " + init.ErrorMessage);
                    PrintStatus(sync);

                    var transaction = new FarmBinTransactionViewModel { FrmId = 1, FromType = "Other", FromId = 0, FromText = "Harvest", ToType = "Bin", ToId = 12, Date = DateTime.Today, Volume = 850, CropTypeId = 3 };
                    transaction.LeaseNewId();
                    transaction.Insert();
                    var saved = new FarmBinTransactionViewModel();
                    saved.Get(transaction.Id);
                    Console.WriteLine("Recorded transaction " + saved.Id + ": " + saved.FromExpandedName + " -> " + saved.ToExpandedName + ", " + saved.DisplayValue3);
                    PrintStatus(sync);

                    var result = await sync.SynchronizeDatabaseAsync(token);
                    Console.WriteLine("Sync: " + result.ResultCode + " " + result.ErrorMessage);
                    PrintStatus(sync);
                    foreach (var row in FarmBinTransactionViewModel.GetAllByFarmIdLight(1))
                        Console.WriteLine("Local transaction " + row.Id + ": " + row.DisplayValue1 + " -> " + row.DisplayValue2 + ", " + row.DisplayValue3 + ", " + row.Volume);

                    Console.WriteLine("Server rows:");
                    foreach (var table in server.TableNames.Where(x => server.RowCount(x) > 0).OrderBy(x => x))
                        Console.WriteLine("  " + table + ": " + server.RowCount(table));
                    return result.IsSuccess ? 0 : 1;
                }
            }
        }

        private static void PrintStatus(CloudSynchronizer sync)
        {
            var status = sync.GetSyncStatus();
            Console.WriteLine("Sync status: " + status.CurrentChangeCount + " pending change(s), last sync " + status.LastSyncDateTime);
        }
    }
}
