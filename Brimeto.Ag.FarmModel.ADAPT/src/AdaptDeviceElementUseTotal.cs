/*
 * Pairs a representation list tag with a numeric value; it holds data only and has no behaviour.
 */
using AgGateway.ADAPT.Representation.RepresentationSystem;
using AgGateway.ADAPT.ApplicationDataModel.Representations;

namespace Brimeto.Ag.FarmModel.ADAPT
{
    internal class AdaptDeviceElementUseTotal
    {
        public RepresentationList DomainTag { get; set; }

        public NumericValue NumericValue { get; set; }
    }
}
