using SQLite;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// FarmBinTransactionLight reads the code, description and capacity units of a bin by fbn_id.
    /// </summary>
    public class FarmBinDetails : DataModelBase<FarmBinDetails>
    {
        [PrimaryKey]
        public int fbn_id { get; set; }
        public string fbn_Code { get; set; }
        public string fbn_Description { get; set; }
        public string fbn_CapacityUnits { get; set; }

        public static FarmBinDetails GetById(int id)
        {
            // The new instance only serves as the receiver of the instance Get; the result is null
            // when no bin has that id.
            return new FarmBinDetails().Get(id);
        }
    }

    /// <summary>
    /// FarmBinTransactionLight reads the number, type, volume and unit of a contract for
    /// transactions into it.
    /// </summary>
    public class FarmContract : DataModelBase<FarmContract>
    {
        [PrimaryKey]
        public int fcn_id { get; set; }
        public string fcn_ContractNum { get; set; }
        public string fcn_ContractType { get; set; }
        public decimal? fcn_Volume { get; set; }
        public string fcn_VolumeUnit { get; set; }
        public string fcn_CropDesc { get; set; }
        public string fcn_BuyerName { get; set; }

        public static FarmContract GetById(int id)
        {
            return new FarmContract().Get(id);
        }
    }

    public class FarmBinTransactionAsset : DataModelBase<FarmBinTransactionAsset>
    {
        [PrimaryKey]
        public int fba_id { get; set; }
        public int fba_fbt_id { get; set; }
    }

    public class CodeCropType : DataModelBase<CodeCropType>
    {
        [PrimaryKey]
        public int cct_id { get; set; }
        public string cct_name { get; set; }
        public decimal? cct_bushel_to_tonne { get; set; }
    }

    public class FarmMaster : DataModelBase<FarmMaster>
    {
        [PrimaryKey]
        public int frm_id { get; set; }
        public int? frm_cmp_id { get; set; }
    }

    /// <summary>
    /// A file of the farm under the app's data folder; the server adds a row for each file
    /// uploaded.
    /// </summary>
    public class FarmFile : DataModelBase<FarmFile>
    {
        [PrimaryKey]
        public int ffl_id { get; set; }
        public string ffl_file { get; set; }
    }
}
