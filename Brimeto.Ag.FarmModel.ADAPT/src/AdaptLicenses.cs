/*
 * Returns the license string for a known plugin name, with both Brimeto plugin names sharing one
 * license, and null for any other name.
 */
using System;

namespace Brimeto.Ag.FarmModel.ADAPT
{
    static class AdaptLicenses
    {
        internal static readonly String JdGs4License = "<gs4-plugin-license>";

        internal static readonly String BrimetoLicense = "<ag-plugin-license>";

        internal static String GetLicense(String pluginName)
        {
            switch (pluginName)
            {
                case "GS4_4600Plugin":
                    return JdGs4License;

                case "Brimeto AgGPS":
                case "Brimeto AgData":
                    return BrimetoLicense;
            }

            return null;
        }
    }
}
