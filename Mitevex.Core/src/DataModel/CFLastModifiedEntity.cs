using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// When a connected-farm data set (assets, asset statuses, implements, tasks, imagery) of a
    /// farm was last fetched.
    /// </summary>
    public class CFLastModifiedEntity : DataModelBase<CFLastModifiedEntity>
    {
        [PrimaryKey, AutoIncrement]
        public int cflm_id { get; set; }
        public int cflm_farm_id { get; set; }
        public string cflm_entity { get; set; }
        public DateTime cflm_lastUpdatedUTC { get; set; }

        /// <summary>
        /// Local bookkeeping that is not synced, so it is saved without a change event.
        /// </summary>
        public new void Insert()
        {
            using (var db = Database.Instance.GetSyncDatabase())
                db.Insert(this);
        }

        public new void Update()
        {
            using (var db = Database.Instance.GetSyncDatabase())
                db.Update(this);
        }

        public static CFLastModifiedEntity GetByFarmAndEntity(int farmId, string entity)
        {
            return Database.Instance.Query<CFLastModifiedEntity>("select * from CFLastModifiedEntity where cflm_farm_id = ? and cflm_entity = ?", farmId, entity).FirstOrDefault();
        }
    }

    /// <summary>
    /// A connected-farm imagery order of a field, kept as the service's JSON.
    /// </summary>
    public class FieldImageryOrder : DataModelBase<FieldImageryOrder>
    {
        public int fio_frm_id { get; set; }
        public int fio_fld_id { get; set; }
        public string fio_data { get; set; }

        public static void DeleteAllOfFarm(int farmId)
        {
            Database.Instance.Execute("delete from FieldImageryOrder where fio_frm_id = ?", farmId);
        }

        public static List<FieldImageryOrder> GetByFieldId(int fieldId)
        {
            return Database.Instance.Query<FieldImageryOrder>("select * from FieldImageryOrder where fio_fld_id = ?", fieldId);
        }
    }

    /// <summary>
    /// A connected-farm task coverage of a grown crop, kept as the service's JSON.
    /// </summary>
    public class FieldTaskCoverage : DataModelBase<FieldTaskCoverage>
    {
        public int ftc_frm_id { get; set; }
        public int ftc_grown_crop_id { get; set; }
        public string ftc_data { get; set; }

        public static void DeleteAllOfFarm(int farmId)
        {
            Database.Instance.Execute("delete from FieldTaskCoverage where ftc_frm_id = ?", farmId);
        }

        public static List<FieldTaskCoverage> GetAllByGrownCropId(int grownCropId)
        {
            return Database.Instance.Query<FieldTaskCoverage>("select * from FieldTaskCoverage where ftc_grown_crop_id = ?", grownCropId);
        }
    }
}
