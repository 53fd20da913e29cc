using System.Collections.Generic;

namespace TorraNor.LandeFen.CardManager
{
    public partial class mpnCardMachine
    {
        /// <summary>Every component of the machine, parents before their children.</summary>
        public List<mpnCardComponent> AllComponents
        {
            get { return GetAllComponents(); }
        }
    }

    public partial class mpnCardProduct
    {
        /// <summary>A product of that name and code, keyed by its code.</summary>
        public mpnCardProduct(string name, string code)
            : this()
        {
            Name = name;
            Code = code;
            Key = mpnCardResourceKey.Create(System.Guid.Empty, "product/" + code);
        }
    }

    /// <summary>The classifications of the sensors (what a sensor measures).</summary>
    public static class mpnSensorClassifications
    {
        /// <summary>
        /// The classification of a sensor logging that ADAPT representation (seed, liquid and dry
        /// rates, grain flow and moisture); any other code is its own classification.
        /// </summary>
        public static string GetSensorClassificationFromRepresentationCode(string code, mpnCardProduct product)
        {
            if (code.StartsWith("vrSeedRate"))
                return "SeedRate";
            if (code.StartsWith("vrAppRateVolume"))
                return "LiquidRate";
            if (code.StartsWith("vrAppRateMass"))
                return product == null ? "DryRate" : mpnCardProduct.GetSensorClassification(product);
            if (code == "vrYieldWetMass" || code == "vrYieldWetMassFlow")
                return "GrainFlow";
            if (code == "vrYieldMass" || code == "vrYieldWetMassForage")
                return "MassFlow";
            if (code == "vrHarvestMoisture")
                return "GrainMoisture";
            return code;
        }
    }
}
