using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// An asset record linked to a bin transaction.
    /// </summary>
    public class FarmBinTransactionAssetViewModel
    {
        private FarmBinTransactionAsset model;

        public FarmBinTransactionAssetViewModel(FarmBinTransactionAsset model)
        {
            this.model = model;
        }

        /// <summary>
        /// Builds one view model for each stored asset row of the transaction. Delete on any of
        /// them removes that row through its own model.
        /// </summary>
        public static List<FarmBinTransactionAssetViewModel> GetByFbtId(int fbtId)
        {
            return Database.Instance.Query<FarmBinTransactionAsset>("select * from FarmBinTransactionAsset where fba_fbt_id = ?", fbtId)
                .Select(x => new FarmBinTransactionAssetViewModel(x)).ToList();
        }

        public void Delete()
        {
            model.Delete();
        }
    }
}
