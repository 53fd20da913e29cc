/*
 * Pipe materials keyed by stored integer, with zero as unknown.
 */
namespace Brimeto.Ag.FarmModel
{
    public enum PipeMaterial
    {
        UNKNOWN = 0,
        Corrugated = 1,
        Corrugated_Smooth = 2,
        Concrete = 3
    }
}
