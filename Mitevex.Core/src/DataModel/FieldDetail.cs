using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// A field (crop year 0) or one grown crop of it (its crop year).
    /// </summary>
    public class FieldDetail : DataModelBase<FieldDetail>
    {
        /// <summary>
        /// There is no [PrimaryKey]: a field has one row per crop year, so fld_id alone does not
        /// identify a row, and the inherited Get fails. Look rows up by id and year.
        /// </summary>
        public int fld_id { get; set; }
        public int fld_crop_year { get; set; }
        public string fld_name { get; set; }
        public string fld_imageName { get; set; }
        public string fld_file_name { get; set; }
        public long? fld_cf_fld_id { get; set; }

        public static FieldDetail GetByIdAndYear(int fieldId, int cropYear)
        {
            // Pass crop year 0 for the field itself or a year for its grown crop; null when no row
            // matches.
            return Database.Instance.Query<FieldDetail>("select * from FieldDetail where fld_id = ? and fld_crop_year = ?", fieldId, cropYear).FirstOrDefault();
        }
    }

    public class FieldDetailLight
    {
        public string fld_name { get; set; }
        public string fld_imageName { get; set; }

        /// <summary>
        /// Only name and image are selected. This class is not a record type, so it has no Insert
        /// or Update.
        /// </summary>
        public static FieldDetailLight GetByFieldIdAndCropyear(int fieldId, int cropYear)
        {
            return Database.Instance.Query<FieldDetailLight>("select fld_name, fld_imageName from FieldDetail where fld_id = ? and fld_crop_year = ?", fieldId, cropYear).FirstOrDefault();
        }
    }

    public class FieldPath : DataModelBase<FieldPath>
    {
        [PrimaryKey]
        public int fpt_id { get; set; }
        public int fpt_fld_id { get; set; }
        public int fpt_crop_year { get; set; }
        public string fpt_name { get; set; }
        public string fpt_data { get; set; }

        /// <summary>
        /// An instance method, unlike the static lookups; any FieldPath instance can serve as the
        /// receiver.
        /// </summary>
        public List<FieldPath> GetByFieldId(int fieldId, int cropYear)
        {
            return Database.Instance.Query<FieldPath>("select * from FieldPath where fpt_fld_id = ? and fpt_crop_year = ?", fieldId, cropYear);
        }
    }

    public class FieldReport : DataModelBase<FieldReport>
    {
        [PrimaryKey]
        public int frp_id { get; set; }
        public int? frp_fld_id { get; set; }
        public int? frp_crop_year { get; set; }
        public string frp_stage { get; set; }
        public DateTime? frp_date { get; set; }
    }

    public class FieldReportPath : DataModelBase<FieldReportPath>
    {
        [PrimaryKey]
        public int fph_id { get; set; }
        public int fph_frp_id { get; set; }
        public string fph_name { get; set; }
        public string fph_data { get; set; }

        /// <summary>
        /// An instance method; any FieldReportPath instance can serve as the receiver.
        /// </summary>
        public List<FieldReportPath> GetByReportId(int reportId)
        {
            return Database.Instance.Query<FieldReportPath>("select * from FieldReportPath where fph_frp_id = ?", reportId);
        }
    }

    public class FieldBenchmarkLocation : DataModelBase<FieldBenchmarkLocation>
    {
        [PrimaryKey]
        public int ben_id { get; set; }
        public int ben_fld_id { get; set; }
        public int ben_crop_year { get; set; }
        public string ben_name { get; set; }
        public string ben_notes { get; set; }
        public string ben_lat { get; set; }
        public string ben_long { get; set; }
        public int? ben_fbi_id { get; set; }

        public static List<FieldBenchmarkLocation> GetByFieldId(int fieldId, int cropYear)
        {
            return Database.Instance.Query<FieldBenchmarkLocation>("select * from FieldBenchmarkLocation where ben_fld_id = ? and ben_crop_year = ?", fieldId, cropYear);
        }
    }

    public class FieldGeoFeature : DataModelBase<FieldGeoFeature>
    {
        [PrimaryKey]
        public int fgf_id { get; set; }
        public int fgf_fgt_id { get; set; }
    }

    /// <summary>
    /// Local boundary rows of a geo feature; the sync drops those whose feature is gone.
    /// </summary>
    public class FieldGeoBoundaryFeature : DataModelBase<FieldGeoBoundaryFeature>
    {
        public int fgbf_fgf_id { get; set; }
    }
}
