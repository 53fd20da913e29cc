using SQLite;

namespace Mitevex.Core.DataModel
{
    public class Pesticide : DataModelBase<Pesticide>
    {
        [PrimaryKey]
        public int pst_id { get; set; }
        public int? pst_cmp_id { get; set; }
        public int? pst_frm_id { get; set; }
    }

    /// <summary>
    /// There is no [PrimaryKey], so the inherited Get fails; query its columns directly.
    /// </summary>
    public class PesticideCompanyView : DataModelBase<PesticideCompanyView>
    {
        public int pcv_pst_id { get; set; }
        public int pcv_cmp_id { get; set; }
    }
}
