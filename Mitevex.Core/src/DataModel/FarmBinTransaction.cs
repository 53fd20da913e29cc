using System;
using System.Collections.Generic;
using SQLite;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Grain moved from a bin, field or other source to a contract, bin or other destination.
    /// </summary>
    public class FarmBinTransaction : DataModelBase<FarmBinTransaction>
    {
        /// <summary>
        /// There is no AutoIncrement, so the id must be set before Insert.
        /// </summary>
        [PrimaryKey]
        public int fbt_id { get; set; }
        public int fbt_frm_id { get; set; }
        /// <summary>
        /// The queries here match 'Bin' and 'Field'; fbt_FromId is then that bin's or field's id.
        /// </summary>
        public string fbt_FromType { get; set; }
        public int? fbt_FromId { get; set; }
        public string fbt_FromText { get; set; }
        /// <summary>
        /// The queries here match 'Contract' and 'Bin'; fbt_ToId is then that contract's or bin's
        /// id.
        /// </summary>
        public string fbt_ToType { get; set; }
        public int? fbt_ToId { get; set; }
        public string fbt_ToText { get; set; }
        public DateTime? fbt_Date { get; set; }
        public decimal? fbt_Volume { get; set; }
        public int? fbt_CropTypeId { get; set; }
        public string fbt_CropDesc { get; set; }
        public string fbt_CropVariety { get; set; }
        public string fbt_Grade { get; set; }
        public decimal? fbt_Moisture { get; set; }
        public decimal? fbt_Protein { get; set; }
        public decimal? fbt_Weight { get; set; }
        public string fbt_Other { get; set; }
        public string fbt_vec_src { get; set; }
        public string fbt_usr { get; set; }
        public decimal? fbt_vol_entered { get; set; }
        public string fbt_vol_entered_units { get; set; }
        public string fbt_notes { get; set; }
        /// <summary>
        /// Only field sources are found by this together with fbt_FromId, since a field has one row
        /// per crop year.
        /// </summary>
        public int? fbt_FromYear { get; set; }
        public decimal? fbt_net_volume { get; set; }
        public string fbt_net_volume_unit { get; set; }
        public decimal? fbt_net_vol_entered { get; set; }
        public string fbt_net_vol_entered_unit { get; set; }
        public string fbt_ticket_number { get; set; }
        public string fbt_lot_number { get; set; }
        public string fbt_truck { get; set; }
        public string fbt_truck_group { get; set; }
        public string fbt_operator { get; set; }
        public int? fbt_fcn_id { get; set; }
        public string fbt_crew { get; set; }
        public decimal? fbt_quantity { get; set; }
        public int? fbt_btu_id { get; set; }
        public decimal? fbt_num_beds { get; set; }
        public bool fbt_locked { get; set; }

        /// <summary>
        /// Transactions into or out of the bin.
        /// </summary>
        public static List<FarmBinTransaction> GetByBinId(int binId)
        {
            // binId binds once per placeholder. A move from a bin back into the same bin matches
            // both sides but is returned once. Under ascending order SQLite puts undated rows
            // first.
            return Database.Instance.Query<FarmBinTransaction>("select * from FarmBinTransaction where (fbt_FromType = 'Bin' and fbt_FromId = ?) or (fbt_ToType = 'Bin' and fbt_ToId = ?) order by fbt_Date", binId, binId);
        }

        public static List<FarmBinTransaction> GetByContractId(int contractId)
        {
            return Database.Instance.Query<FarmBinTransaction>("select * from FarmBinTransaction where fbt_ToType = 'Contract' and fbt_ToId = ? order by fbt_Date", contractId);
        }

        public static List<FarmBinTransaction> GetByFarmId(int farmId)
        {
            return Database.Instance.Query<FarmBinTransaction>("select * from FarmBinTransaction where fbt_frm_id = ? order by fbt_Date", farmId);
        }

        public static List<FarmBinTransaction> GetAllByFarmIdAndFromType(int farmId, string fromType)
        {
            return Database.Instance.Query<FarmBinTransaction>("select * from FarmBinTransaction where fbt_frm_id = ? and fbt_FromType = ? order by fbt_Date", farmId, fromType);
        }

        /// <summary>
        /// The latest transaction of the farm from that source type.
        /// </summary>
        public static List<FarmBinTransaction> GetOneByFarmIdAndFromType(int farmId, string fromType)
        {
            // A list of at most one row, empty when the farm has none from that type; under desc,
            // undated rows sort last and are picked only when nothing is dated.
            return Database.Instance.Query<FarmBinTransaction>("select * from FarmBinTransaction where fbt_frm_id = ? and fbt_FromType = ? order by fbt_Date desc limit 1", farmId, fromType);
        }

        /// <summary>
        /// Transactions out of the field in that crop year.
        /// </summary>
        public static List<FarmBinTransaction> GetByFieldId(int fieldId, int cropYear)
        {
            // Rows with a null fbt_FromYear never match.
            return Database.Instance.Query<FarmBinTransaction>("select * from FarmBinTransaction where fbt_FromType = 'Field' and fbt_FromId = ? and fbt_FromYear = ? order by fbt_Date", fieldId, cropYear);
        }
    }

    /// <summary>
    /// A transaction joined with the names of its crop, bins, field and contract.
    /// </summary>
    public class FarmBinTransactionLight : FarmBinTransaction
    {
        /// <summary>
        /// The added columns come from the joins in Select and are null when the joined row is
        /// missing.
        /// </summary>
        public int? cct_id { get; set; }
        public string cct_name { get; set; }
        public decimal? cct_bushel_to_tonne { get; set; }
        public string fbn_CapacityUnits { get; set; }
        public string FromBinDescription { get; set; }
        public string FromFieldName { get; set; }
        public string FieldFileName { get; set; }
        public string ToContractName { get; set; }
        public string ToContractType { get; set; }
        public decimal? ToContractVolume { get; set; }
        public string ToContractUnit { get; set; }
        public string ToBinCode { get; set; }

        /// <summary>
        /// Every join is a left join, so a transaction whose crop, bin, field or contract row is
        /// absent still comes back, with nulls. The type test inside each join keeps a bin id from
        /// matching a field or contract with the same number. Capacity units come from the source
        /// bin, or else the destination bin. The trailing space keeps the appended where clause
        /// apart from the last join.
        /// </summary>
        private const string Select =
            @"select t.*, c.cct_id, c.cct_name, c.cct_bushel_to_tonne, ifnull(fb.fbn_CapacityUnits, tb.fbn_CapacityUnits) as fbn_CapacityUnits,
                     fb.fbn_Description as FromBinDescription, f.fld_name as FromFieldName, f.fld_file_name as FieldFileName,
                     k.fcn_ContractNum as ToContractName, k.fcn_ContractType as ToContractType, k.fcn_Volume as ToContractVolume,
                     k.fcn_VolumeUnit as ToContractUnit, tb.fbn_Code as ToBinCode
                from FarmBinTransaction t
                left join CodeCropType c on c.cct_id = t.fbt_CropTypeId
                left join FarmBinDetails fb on t.fbt_FromType = 'Bin' and fb.fbn_id = t.fbt_FromId
                left join FieldDetail f on t.fbt_FromType = 'Field' and f.fld_id = t.fbt_FromId and f.fld_crop_year = t.fbt_FromYear
                left join FarmContract k on t.fbt_ToType = 'Contract' and k.fcn_id = t.fbt_ToId
                left join FarmBinDetails tb on t.fbt_ToType = 'Bin' and tb.fbn_id = t.fbt_ToId ";

        public static List<FarmBinTransactionLight> GetAllByBinId(int binId)
        {
            // binId is passed twice, once for each placeholder.
            return Database.Instance.Query<FarmBinTransactionLight>(Select + "where (t.fbt_FromType = 'Bin' and t.fbt_FromId = ?) or (t.fbt_ToType = 'Bin' and t.fbt_ToId = ?) order by t.fbt_Date", binId, binId);
        }

        public static List<FarmBinTransactionLight> GetAllByFarmId(int farmId)
        {
            return Database.Instance.Query<FarmBinTransactionLight>(Select + "where t.fbt_frm_id = ? order by t.fbt_Date", farmId);
        }
    }
}
