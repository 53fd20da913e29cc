using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.DatabaseViews;
using CalraTro.Models;
using CalraTro.Models.Data;

namespace CalraTro
{
    public static class DatabaseInitializer
    {
        /// <summary>
        /// Creates (or adds the new columns of) the record tables and the sync tables, creates the
        /// views that are missing, then applies the sync patches to Database.Instance. The patches'
        /// own version rows are bookkeeping, not changes to upload.
        /// </summary>
        public static void CheckInitialize(IDatabase db, IEnumerable<Type> types)
        {
            foreach (var type in types.Concat(new[] { typeof(SysSyncPoint), typeof(SysDataEvent), typeof(SysFileEvent) }))
            {
                db.CreateTable(type);
            }

            var views = new Dictionary<string, string>
            {
                { "CompanyFarmPesticideView", CompanyFarmPesticideView.ViewCreateString },
                { "FarmBinCurrentLotInventoryView", FarmBinCurrentLotInventoryView.ViewCreateString },
                { "FarmContractCurrentDeliveredView", FarmContractCurrentDeliveredView.ViewCreateString }
            };
            foreach (var view in views)
            {
                if (!db.Query<TableInfo>("select name from sqlite_master where type = 'view' and name = ?", view.Key).Any())
                    db.Execute(view.Value);
            }

            CalraTroPatcher.ApplySyncPatches();
            Database.Instance.Execute("delete from SysDataEvent where evt_table = 'DesktopVersion'");
        }
    }
}
