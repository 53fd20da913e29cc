using System.Collections.Generic;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// App state the view models share: the current farm, the app's data folder and the cached
    /// crop types.
    /// </summary>
    public static class ViewModelBag
    {
        private static IEnumerable<CodeCropType> _codeCropTypes;

        public static string PhoneDataDir { get; set; }

        public static int FarmMasterId { get; set; }

        /// <summary>
        /// Read from the database on first use unless the host set them.
        /// </summary>
        public static IEnumerable<CodeCropType> CodeCropTypes
        {
            get { return _codeCropTypes ?? (_codeCropTypes = Database.Instance.Table<CodeCropType>()); }
            set { _codeCropTypes = value; }
        }

        public static FarmMasterViewModel GetCurrentFarm()
        {
            var farm = new FarmMaster().Get(FarmMasterId);
            return new FarmMasterViewModel { CmpId = farm == null ? null : farm.frm_cmp_id };
        }
    }

    public class FarmMasterViewModel
    {
        public int? CmpId { get; set; }
    }
}
