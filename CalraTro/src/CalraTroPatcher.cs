/*
 * Runs one-time database patches against Database.Instance and records progress in a single-row
 * DesktopVersion table. ApplySyncPatches first makes sure that table exists, seeding it at version
 * 0, then reads the stored version and runs, in list order, each patch numbered above it. A patch
 * runs either its SQL query or, when the query is blank, its Action, and its version is saved only
 * after it finishes without throwing. Exceptions are swallowed, so a failed patch leaves the
 * stored version unchanged, but a later patch that succeeds still raises the version past it.
 */
using Mitevex.Core.DataModel;
using CalraTro.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalraTro
{
    internal static class CalraTroPatcher
    {
        internal static void ApplySyncPatches()
        {
            // Initialize has to run first, because the query inside RetreiveDesktopVersion reads a
            // table that may not exist yet.
            CalraTroPatcher.DesktopVersion.Initialize();
            // When the table has no row, the fresh instance comes back with the int default, so
            // Version is 0 and every patch is applicable.
            DesktopVersion ldVersion = (new DesktopVersion()).RetreiveDesktopVersion();

            int oldVersion = ldVersion.Version;

            // Patch 1 sets syn_row_version to an 8-byte zeroblob on every SysSyncPoint row of type
            // 'T' for the SessionTask table.
            List<SyncPatch> applicablePatches = new List<SyncPatch>() {
                new SyncPatch(){Version=1, Query="update SysSyncPoint set syn_row_version = zeroblob(8) where syn_type = 'T' and syn_table in ('SessionTask');"}
            };

            // Where keeps list order, so patches must be listed by ascending Version for the
            // stored version to end at the highest one applied.
            var patches = applicablePatches.Where(o => o.Version > oldVersion);
            foreach (var patch in patches)
            {
                try
                {
                    if (!String.IsNullOrWhiteSpace(patch.Query))
                    {
                        Database.Instance.Execute(patch.Query);
                    }
                    else if (patch.Action != null)
                    {
                        patch.Action.Invoke();
                    }
                    // This is reached only when the patch body did not throw. It also runs when
                    // both Query and Action are empty, so such a patch is recorded without doing
                    // anything.
                    ldVersion.SaveDesktopVersion(patch.Version);
                }
                catch (Exception)
                { }
            }
        }

        class DesktopVersion : DBVersion
        {
            public static void Initialize()
            {
                // Only whether sqlite_master returns a row matters here, so TableInfo serves just
                // as a row type for the result.
                if (!Database.Instance.Query<TableInfo>("select * from sqlite_master where type = 'table' and name = 'DesktopVersion'").Any())
                {
                    Database.Instance.CreateTable(typeof(DesktopVersion));
                    // Seeding version 0 means a fresh database will run every listed patch.
                    new DesktopVersion().SaveDesktopVersion(0);
                }
            }

            public DesktopVersion RetreiveDesktopVersion()
            {
                // The first row is used when it exists; otherwise this instance is the fallback.
                var val = Database.Instance.Query<DesktopVersion>("Select * from DesktopVersion");
                if (val.Count == 0)
                {
                    return this;
                }
                return val[0];
            }

            /// <summary>
            /// Insert or update is decided by whether any DesktopVersion row already exists, and
            /// PatchedTime is stamped with local time on every save.
            /// </summary>
            public void SaveDesktopVersion(int Version)
            {
                var ldVersion = Database.Instance.Query<DesktopVersion>("Select * from DesktopVersion");
                this.PatchedTime = DateTime.Now;
                this.Version = Version;
                if (ldVersion.Count == 0)
                {
                    Database.Instance.Insert(this);
                }
                else
                {
                    Database.Instance.Update(this);
                }
            }
        }

        /// <summary>
        /// A non-blank Query takes precedence over Action.
        /// </summary>
        class SyncPatch
        {
            public int Version {get;set;}
            public string Query {get;set;}
            public Action Action { set; get; }
            public SyncPatch()
            {
                this.Action = null;
            }
        }
    }
}
