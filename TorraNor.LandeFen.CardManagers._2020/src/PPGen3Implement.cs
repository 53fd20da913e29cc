/*
 * Overrides the base implement's inline offset calculation from the tractor GPS, tractor hitch,
 * implement hitch and section offsets. The constructor passes its arguments straight to the base.
 */
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using TorraNor.LandeFen.CardManager;

namespace TorraNor.LandeFen.CardManagers._2020
{
    public class PPGen3Implement : ADAPTImplement
    {
        public PPGen3Implement(Catalog catalog, OperationData operation, string machineName) : base(catalog, operation, machineName)
        {
        }

        public override double CalculateInlineOffset(double tractorGPSOffset, double tractorHitchOffet, double implementHitchOffset, double sectionOffset = 0)
        {
            // A zero section offset, which is also the default, selects the implement-hitch
            // formula. For example, tractor hitch 2, GPS 1 and implement hitch 3 give -2.
            if (sectionOffset == 0)
            {
                return tractorHitchOffet - tractorGPSOffset - implementHitchOffset;
            }
            else
            {
                // Otherwise the section offset is added and the implement hitch offset is ignored.
                return tractorHitchOffet - tractorGPSOffset + sectionOffset;
            }
        }
    }
}
