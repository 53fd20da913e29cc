/*
 * Delegate type for callbacks that take one ADAPT SpatialRecord and return nothing.
 */
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;

namespace VALLELOR
{
    public delegate void AccumulateMethod(SpatialRecord record);
}
