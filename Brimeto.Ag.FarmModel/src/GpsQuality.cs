/*
 * GPS fix qualities keyed by integer value.
 */
namespace Brimeto.Ag.FarmModel
{
    public enum GPSQuality
    {
        Unknown = 0,
        Invalid = 1,
        GPSFix = 2,
        DGPS = 3,
        PPSFix = 4,
        FixedRTK = 5,
        FloatRTK = 6,
        Estimated = 7,
        Manual = 8,
        Simulator = 9,
        Military = 10,
        OmniStarHPConverged = 11,
        OmniStarXPConverged = 12,
        OmniStarHPUnconverged = 13,
        OmniStarXPUnconverged = 14,
        OmniStarVBS = 15,
        RTKDGPS = 16,

        // Names used by the format plug-ins.
        RTK = FixedRTK,
        Simulated = Simulator,
        OmniSTAR_VBS = OmniStarVBS,
        NoInfo = 17,
        PseudoRange = 18,
        SBAS = 19,
        OmniSTAR_HP = 20,
        OmniSTAR_XP = 21,
        CDGPS = 22,
        GREF = 23
    }
}
