using System;

namespace Brimeto.Ag.FarmModel.CNH
{
    /// <summary>
    /// Card ids (SUIDs are GUID strings) and the default grower and farm of records that have none.
    /// </summary>
    internal static class Helper
    {
        public const string DefaultClientSUID = "{5C0D8E2A-1F4B-4C7E-9A35-6B2E8D41F0C7}";

        public const string DefaultClientName = "Default Grower";

        public const string DefaultFarmSUID = "{A7E3B915-2D6C-4F08-B1D4-93C5E7026A8F}";

        public const string DefaultFarmName = "Default Farm";

        public static bool IsValidSUID(string suid)
        {
            return Guid.TryParse(suid, out var value) && value != Guid.Empty;
        }
    }
}
