/*
 * Holds liquid fertility settings and decides, per zero-based product index, whether a product is
 * active.
 */
using System.Collections.Generic;

namespace CyviTor
{
    class LiquidDataSetup
    {
        public int LiquidProductCount => FertilityProductBlendNames?.Count ?? 0;
        public double LiquidFlowCalFactor = 0;
        public double LiquidPressureMaxPsi = 0;
        public List<string> FertilityProductEnabled;
        public List<string> FertilityProductBlendNames;
        public List<string> FertilityProductControlStyle;

        /// <summary>
        /// Checks, in order, the enabled list (active unless "no"), then the control style list
        /// (active unless "disabled"), both ignoring case, and finally whether the index falls
        /// within the blend-name count; a null or too short list falls through to the next check.
        /// </summary>
        public bool IsProductActive(int liquidProductId)
        {
            if (FertilityProductEnabled?.Count > liquidProductId)
            {
                return FertilityProductEnabled[liquidProductId].ToLowerInvariant() != "no";
            }
            if (FertilityProductControlStyle?.Count > liquidProductId)
            {
                return FertilityProductControlStyle[liquidProductId].ToLowerInvariant() != "disabled";
            }
            return LiquidProductCount > liquidProductId;
        }
    }
}
