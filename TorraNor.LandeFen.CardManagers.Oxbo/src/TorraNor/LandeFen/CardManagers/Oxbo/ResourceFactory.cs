/*
 * Builds the machine setup for a grain harvester carrying one commodity. The setup has a separator
 * component, a bulk grain tank for that commodity, and flow and moisture sensors. The tank is
 * built around the commodity product. The flow sensor links the separator to that tank.
 */
using TorraNor.LandeFen.CardManager;
using TorraNor.FieldOps;
using TorraNor.FieldOps.Enumerations;
using TorraNor.Utilities.Data;
using TorraNor.Core.UOM;

namespace TorraNor.LandeFen.CardManagers.Oxbo
{
    public class ResourceFactory
    {
        /// <summary>
        /// The separator and tank references extend the combine reference with a path segment.
        /// </summary>
        internal const string CombineRef = "OxboHarvest";
        internal const string SeparatorRef = "OxboHarvest/Separator";
        internal const string GrainTankRef = "OxboHarvest/Hopper";

        internal static mpnCardMachine GetHarvester(string commodity)
        {
            mpnCardMachine objMachine = mpnCardMachine.GetMachine(CombineRef, null);
            mpnCardComponent objChassis = mpnCardComponent.GetComponent(objMachine, "Separator", SeparatorRef);

            // Width and engaged state both use Profile mode.
            objChassis.WidthMode = mpnSourceModes.Profile;
            objChassis.EngagedMode = mpnSourceModes.Profile;

            mpnCardProducts objProducts = new mpnCardProducts();

            // Commodity quantities are kept in kilograms, and the grain flow
            // sensor below reads in these same units, so changing them here changes what the flow
            // values mean.
            mpnUnits objUnits = mpnUnits.Kilogram;
            // The commodity string supplies both of the first two arguments.
            mpnCardProduct objProduct = objProducts.GetCardProduct(commodity, commodity, mpnProductType.Commodity, mpnProductForm.Bulk, objUnits, 1);
            mpnCardContainer objTank = mpnCardContainer.GetContainer(objMachine, objProduct, GrainTankRef, GrainTankRef);

            mpnCardSensor objSensor = mpnCardSensor.GetCardSensor(objChassis, objTank, "GrainFlow", "GrainFlow", "GrainFlow", objUnits);
            objSensor.AddSensorValue("GrainFlow", mpnSensorType.Point);

            // Moisture is tied to no container and reads in percent.
            objSensor = mpnCardSensor.GetCardSensor(objChassis, null, "GrainMoisture", "GrainMoisture", "GrainMoisture", mpnUnits.Percent);
            objSensor.AddSensorValue("GrainMoisture", mpnSensorType.Point);

            // Only the machine is returned, though every part was created against it or its
            // separator.
            return objMachine;
        }
    }
}
