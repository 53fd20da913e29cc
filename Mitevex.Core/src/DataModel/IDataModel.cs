/*
 * This is the contract for stored records that are looked up by integer id and that insert, update
 * and delete themselves.
 */
using System;
using SQLite;
using System.Runtime.CompilerServices;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.DataModel
{
    public interface IDataModel
    {
        Guid sys_row_id { get; set; }
        byte[] sys_row_version { get; set; }
        /// <summary>
        /// Get returns a record instead of filling the current instance.
        /// </summary>
        IDataModel Get(int Id);
        void Insert();
        void Update();
        void Delete();
    }
}
