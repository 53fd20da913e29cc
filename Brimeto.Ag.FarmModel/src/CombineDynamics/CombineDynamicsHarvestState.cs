namespace Brimeto.Ag.FarmModel.CombineDynamics
{
    internal enum CombineDynamicsHarvestState
    {
        /// <summary>
        /// Unknown is the zero value, so an unset state reads as Unknown.
        /// </summary>
        Unknown,
        Engaged,
        Disengaged,
        StartOfPass,
        EndOfPass
    }
}
