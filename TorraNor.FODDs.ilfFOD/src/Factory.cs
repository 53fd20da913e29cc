using AgLeaderInsightFile;
using TorraNor.COM.FODM;
using TorraNor.COM.UOM;

namespace TorraNor.FODDs.ilfFOD
{
    /// <summary>
    /// Finds or makes the summary items a channel set was logged against.
    /// </summary>
    public static class Factory
    {
        /// <summary>
        /// The field from the region's grower, farm and field filters, with the farm and business
        /// above it. A region with no field filter takes its own name as the field's.
        /// </summary>
        public static IfoDomain GetDomain(IfoSummaryLoader3 summaryLoader, ChannelSet channelSet)
        {
            string grower = FilterName(channelSet, AgLIFRegionFilterType.agLIFRegionFilterTypeGrower) ?? "";
            string farm = FilterName(channelSet, AgLIFRegionFilterType.agLIFRegionFilterTypeFarm) ?? "";
            string field = FilterName(channelSet, AgLIFRegionFilterType.agLIFRegionFilterTypeField) ?? channelSet.RegionName;

            IfoDomain business = summaryLoader.AddDomain(FODM_DomainTypes.FODM_DOMAIN_BUSINESS, grower, grower, null);
            IfoDomain farmDomain = summaryLoader.AddDomain(FODM_DomainTypes.FODM_DOMAIN_FARM, grower + "/" + farm, farm, business);
            return summaryLoader.AddDomain(FODM_DomainTypes.FODM_DOMAIN_FIELD, grower + "/" + farm + "/" + field, field, farmDomain);
        }

        public static IfoProduct GetProduct(IfoSummaryLoader3 summaryLoader, Channel channel)
        {
            return summaryLoader.AddProduct(channel.Product.Name, channel.Product.Name, channel.Product.Name);
        }

        public static MPS_UOM_Units GetILFUnit(AgLIUnitType unit)
        {
            switch (unit)
            {
                case AgLIUnitType.agLIUnit_Inches: return MPS_UOM_Units.mpsUOM_Units_inches;
                case AgLIUnitType.agLIUnit_Feet: return MPS_UOM_Units.mpsUOM_Units_feet;
                case AgLIUnitType.agLIUnit_Acres: return MPS_UOM_Units.mpsUOM_Units_acres;
                case AgLIUnitType.agLIUnit_MPH: return MPS_UOM_Units.mpsUOM_Units_MPH;
                case AgLIUnitType.agLIUnit_Degrees: return MPS_UOM_Units.mpsUOM_Units_degrees;
                default: return MPS_UOM_Units.mpsUOM_Units_empty;
            }
        }

        private static string FilterName(ChannelSet channelSet, AgLIFRegionFilterType type)
        {
            IAgLIFRegionFilter filter = null;
            return channelSet.FieldRegion.RegionFilterColl.FindFirstFRegionFilterInColl(type, ref filter) ? filter.Name : null;
        }
    }

    /// <summary>
    /// The implement a channel set was logged with: a container, a section and a rate sensor a
    /// channel, each tied to its channel by an XRef so the records are read through the region's
    /// uses of the machine.
    /// </summary>
    public static class ApplicationMachine
    {
        public static IfoMachine GetMachine(IfoSummaryLoader3 summaryLoader, ChannelSet channelSet)
        {
            string name = channelSet.FieldRegion.EquipConfig.Name;
            IfoMachine machine = summaryLoader.AddMachine("agl_" + name + "_" + channelSet.RawTimeStamp, name);
            for (int i = 0; i < channelSet.Count; i++)
            {
                XRef xref = new XRef(channelSet[i]);
                string product = channelSet[i].Product.Name;
                machine.AddContainer("Container" + (i + 1), product).XREF = xref;
                machine.AddComponent("Section" + (i + 1), "Section " + (i + 1)).XREF = xref;
                machine.AddSensor("Rate" + (i + 1), product + " rate").XREF = xref;
            }
            return machine;
        }
    }
}
