using System.Collections.Generic;
using System.Linq;
using TorraNor.Core.UOM;
using TorraNor.FieldOps;
using TorraNor.FieldOps.Enumerations;
using TorraNor.FieldOps.Resources;

namespace TorraNor.LandeFen.CardManager
{
    // Members of the machine tree that the ADAPT card readers use: offsets, the whole tree at once,
    // the operator, the source of a sensor value, and product mixes.

    public partial class mpnCardMachine
    {
        public mpnCardOperator Operator { get; set; }

        /// <summary>Every component of the machine, parents before their children.</summary>
        public List<mpnCardComponent> GetAllComponents()
        {
            List<mpnCardComponent> all = new List<mpnCardComponent>();
            foreach (mpnCardComponent component in Components)
                component.AddWithDescendants(all);
            return all;
        }

        public List<mpnCardSensor> GetAllSensors()
        {
            return GetAllComponents().SelectMany(c => c.Sensors).ToList();
        }

        /// <summary>True when every component works at the same inline (fore-aft) offset.</summary>
        public bool AreAllSectionsInline
        {
            get { return GetAllComponents().Select(c => c.InlineOffset).Distinct().Count() <= 1; }
        }
    }

    public partial class mpnCardComponent
    {
        /// <summary>Offset across the direction of travel from the machine's reference point.</summary>
        public double LateralOffset { get; set; }
        /// <summary>Offset along the direction of travel from the machine's reference point.</summary>
        public double InlineOffset { get; set; }
        public double VerticalOffset { get; set; }

        internal void AddWithDescendants(List<mpnCardComponent> all)
        {
            all.Add(this);
            foreach (mpnCardComponent child in Components)
                child.AddWithDescendants(all);
        }
    }

    public partial class mpnCardSensor
    {
        /// <summary>As AddSensorValue(name, sensorType), remembering what the value is read from.</summary>
        public mpnCardSensorValue AddSensorValue(string name, mpnSensorType sensorType, object srcSensor)
        {
            mpnCardSensorValue value = AddSensorValue(name, sensorType);
            value.SrcSensor = srcSensor;
            return value;
        }
    }

    public partial class mpnCardSensorValue
    {
        /// <summary>What the value is read from on the card (e.g. an ADAPT working data).</summary>
        public object SrcSensor { get; set; }
    }

    public static class mpnCardSensorValueExtensions
    {
        /// <summary>The value a sensor is best read by: its first measured (non-target) value, else its first value.</summary>
        public static mpnCardSensorValue GetBestValue(this IEnumerable<mpnCardSensorValue> values)
        {
            return values.FirstOrDefault(v => v.SensorType != mpnSensorType.Target) ?? values.FirstOrDefault();
        }
    }

    public partial class mpnCardProduct
    {
        public mpnCardProduct()
        {
            MixElements = new List<mpnCardProductMixElement>();
        }

        /// <summary>The carrier of a mix (also one of its MixElements).</summary>
        public mpnCardProductMixElement Carrier { get; set; }
        public List<mpnCardProductMixElement> MixElements { get; private set; }

        /// <summary>The classification of a rate sensor that applies the product.</summary>
        public static string GetSensorClassification(mpnCardProduct product)
        {
            switch (product.Type)
            {
                case mpnProductType.Harvest:
                    return "GrainFlow";
                case mpnProductType.Seed:
                case mpnProductType.Seeding:
                case mpnProductType.Variety:
                case mpnProductType.Granular:
                    return "SeedRate";
            }
            return product.Form == mpnProductForm.Liquid || product.Form == mpnProductForm.Fluid ? "LiquidRate" : "DryRate";
        }
    }

    /// <summary>One product of a mix: how much of it goes into the mix and in what units.</summary>
    public partial class mpnCardProductMixElement
    {
        public mpnCardProduct MixElementProduct { get; set; }
        /// <summary>Its share of the mix's solution rate.</summary>
        public double MixCompositionFactor { get; set; }
        public double SolutionRate { get; set; }
        public mpnUnits SolutionRateUnit { get; set; }
        public mpnUnits CarrierRateUnit { get; set; }
    }

    public partial class mpnCardProducts
    {
        public mpnCardProduct FindByCode(string code)
        {
            return this.FirstOrDefault(p => p.Code == code);
        }
    }

    /// <summary>The person who ran a machine.</summary>
    public partial class mpnCardOperator : mpnFieldOpResource
    {
        public static mpnCardOperator CreateOperator(string name, mpnCardMachine machine)
        {
            return new mpnCardOperator { Name = name, Code = name, Parent = machine, Key = mpnCardResourceKey.Create(machine.Key, "operator/" + name) };
        }
    }

    public static class mpnCardUseRowExtensions
    {
        public static mpnCardContainer CardContainer(this mpnContainerUseRow containerUse)
        {
            return containerUse.ResourceObject as mpnCardContainer;
        }

        public static mpnCardComponent CardComponent(this mpnComponentUseRow componentUse)
        {
            return componentUse.ResourceObject as mpnCardComponent;
        }
    }
}
