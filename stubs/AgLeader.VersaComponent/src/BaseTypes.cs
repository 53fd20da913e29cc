// Stand-in for the base types of the display vendor's setup-file SDK (AgLeader.VersaComponent.BaseTypes),
// which no registry serves: object identity, errors, geodetic points, units and the enums the callers name.
using System;
using System.Globalization;

namespace AgLeader.VersaComponent.BaseTypes
{
    public abstract class AgLVObjBase
    {
        public Guid ObjectID { get; protected set; } = Guid.NewGuid();
    }

    public enum AgLVErrorType
    {
        Error,
        Warning
    }

    public class AgLVErrorItem
    {
        public AgLVErrorItem(AgLVErrorType errorType, string errorStr)
        {
            ErrorType = errorType;
            ErrorStr = errorStr;
        }

        public AgLVErrorType ErrorType { get; }
        public string ErrorStr { get; }
    }

    public class AgLVGeodeticPoint
    {
        public AgLVGeodeticPoint(double longitude, double latitude, double altitude)
        {
            Longitude = longitude;
            Latitude = latitude;
            Altitude = altitude;
        }

        public double Longitude { get; }
        public double Latitude { get; }
        public double Altitude { get; }

        internal bool IsValid
        {
            get { return Latitude >= -90 && Latitude <= 90 && Longitude >= -180 && Longitude <= 180; }
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", Longitude, Latitude, Altitude);
        }
    }

    public class AgLVUnit
    {
        public enum UnitSymbolType
        {
            None,
            Vol_Fluid_Gallon,
            Mass_Kilogram,
            Mass_Pound
        }

        public enum UnitDimensionType
        {
            None,
            Volume,
            Mass,
            Count
        }

        public AgLVUnit(UnitSymbolType unitSymbol)
        {
            UnitSymbol = unitSymbol;
        }

        public UnitSymbolType UnitSymbol { get; }

        public UnitDimensionType UnitDimension
        {
            get
            {
                switch (UnitSymbol)
                {
                    case UnitSymbolType.Vol_Fluid_Gallon:
                        return UnitDimensionType.Volume;
                    case UnitSymbolType.Mass_Kilogram:
                    case UnitSymbolType.Mass_Pound:
                        return UnitDimensionType.Mass;
                    default:
                        return UnitDimensionType.None;
                }
            }
        }

        public override string ToString()
        {
            return UnitSymbol.ToString();
        }
    }

    public enum AgLVMonitorCompatibility
    {
        AllDisplays,
        Integra,
        InCommand
    }

    public enum AgLVProductGroupType
    {
        GroupType_None,
        GroupType_Seed,
        GroupType_Fertilizer,
        GroupType_Agrichemical,
        GroupType_Other
    }

    public enum AgLVProductUsageType
    {
        UsageType_Other,
        UsageType_Carrier,
        UsageType_LiquidFertilizer,
        UsageType_Fungicide,
        UsageType_GrowthRegulator,
        UsageType_Herbicide,
        UsageType_Insecticide,
        UsageType_InsectRepellent,
        UsageType_Rodenticide,
        UsageType_Termiticide,
        UsageType_Seed,
        UsageType_Crop
    }

    public enum AgLVProductCropType
    {
        NotApplicable,
        Alfalfa,
        Barley,
        Canola,
        Corn,
        Cotton,
        Oats,
        Rice,
        Sorghum,
        Soybeans,
        Sunflowers,
        Wheat
    }

    public enum AgLVPrescriptionProductDimensionType
    {
        DimensionType_None,
        DimensionType_Volume,
        DimensionType_Mass,
        DimensionType_Count
    }

    public enum AgLVGuidanceObjectType
    {
        Invalid,
        ABLine,
        Curve,
        Pivot
    }

    public enum AgLVPatternCurveType
    {
        Curve
    }

    public enum AgLVPatternPivotDirection
    {
        Clockwise
    }
}
