// Stand-in for the units-of-measure COM engine's type library (TorraNor.COM.UOM) and its factory
// object (ProgID "mpsUOMEngine.mpsUOMFactory"), which no registry serves. It holds the units the
// FODD drivers name; every conversion is handed on to part 019 (TorraNor.Core.UOM).
using System;
using System.Runtime.InteropServices;
using TorraNor.Core.UOM;

namespace TorraNor.COM.UOM
{
    public enum MPS_UOM_Units
    {
        mpsUOM_Units_empty = 0,
        UOM_DEFAULT = mpsUOM_Units_empty,
        muMeters = 1,
        // The grid-size unit one driver spells for the same 30 m default the other gives in meters.
        UOM_DISTANCE_THIRTY_METERS = muMeters,
        mpsUOM_Units_feet = 2,
        mpsUOM_Units_feet_ewo = 3,
        mpsUOM_Units_inches = 4,
        mpsUOM_Units_seconds = 5,
        mpsUOM_Units_MPH = 6,
        mpsUOM_Units_degrees = 7,
        mpsUOM_Units_square_feet = 8,
        mpsUOM_Units_acres = 9,
        mpsUOM_Units_fl_oz_per_1000_ft2 = 10,
        mpsUOM_Units_fl_oz_per_k_ft2_ewo = 11
    }

    public enum MPS_UOM_UnitCategories
    {
        uucUseDefaultCategory = 0
    }

    public enum MPS_UOM_Domains
    {
        mpsUOM_Domain_None,
        mpsUOM_Domain_Acres,
        mpsUOM_Domain_DegCircle,
        mpsUOM_Domain_Distance,
        mpsUOM_Domain_DistancePerTime,
        mpsUOM_Domain_GPSScreenOffset,
        mpsUOM_Domain_KraftModulus,
        mpsUOM_Domain_Pressure,
        mpsUOM_Domain_TargetPosAccuracy,
        mpsUOM_Domain_Acceleration,
        mpsUOM_Domain_Angle,
        mpsUOM_Domain_AngleLetter,
        mpsUOM_Domain_AppRateInches,
        mpsUOM_Domain_DefaultRawMode,
        mpsUOM_Domain_DestinationAwarenessWindow,
        mpsUOM_Domain_Length,
        mpsUOM_Domain_OperatorAcceleration,
        mpsUOM_Domain_PercentExtremes,
        mpsUOM_Domain_Speed
    }

    public interface ImpsUOM
    {
        MPS_UOM_Units Unit { get; }
        string ReportAbbreviation { get; }
    }

    public interface ImpsUOMValue
    {
        MPS_UOM_Units Unit { get; }
        double Value { get; set; }
        bool LoadValue(double dValue, MPS_UOM_Units eUnit);
    }

    public interface ImpsUOMFactory
    {
        ImpsUOMValue GetUOMValue(MPS_UOM_Units eUnit);
        ImpsUOMValue GetUOMValueEx(MPS_UOM_Units eUnit, MPS_UOM_UnitCategories eCategory, double dValue);
        ImpsUOMValue GetUOMValueEx(MPS_UOM_Units eUnit, MPS_UOM_Units eDenominator, double dValue);
        double Convert(double dValue, ImpsUOM oSource, ImpsUOM oResult);
        ImpsUOM GetUOM2(MPS_UOM_Units eUnit);
        MPS_UOM_Domains GetDomain(MPS_UOM_Units eUnit);
    }

    [ProgId("mpsUOMEngine.mpsUOMFactory")]
    public class mpsUOMFactory : ImpsUOMFactory
    {
        public ImpsUOMValue GetUOMValue(MPS_UOM_Units eUnit)
        {
            return new mpsUOMValue(eUnit, 0);
        }

        public ImpsUOMValue GetUOMValueEx(MPS_UOM_Units eUnit, MPS_UOM_UnitCategories eCategory, double dValue)
        {
            return new mpsUOMValue(eUnit, dValue);
        }

        // The callers pass UOM_DEFAULT (no denominator): the value is a simple unit.
        public ImpsUOMValue GetUOMValueEx(MPS_UOM_Units eUnit, MPS_UOM_Units eDenominator, double dValue)
        {
            return new mpsUOMValue(eUnit, dValue);
        }

        public double Convert(double dValue, ImpsUOM oSource, ImpsUOM oResult)
        {
            return ConvertValue(dValue, oSource.Unit, oResult.Unit);
        }

        public ImpsUOM GetUOM2(MPS_UOM_Units eUnit)
        {
            return new mpsUOM(eUnit);
        }

        public MPS_UOM_Domains GetDomain(MPS_UOM_Units eUnit)
        {
            switch (eUnit)
            {
                case MPS_UOM_Units.muMeters:
                case MPS_UOM_Units.mpsUOM_Units_feet:
                case MPS_UOM_Units.mpsUOM_Units_feet_ewo:
                case MPS_UOM_Units.mpsUOM_Units_inches:
                    return MPS_UOM_Domains.mpsUOM_Domain_Length;
                case MPS_UOM_Units.mpsUOM_Units_square_feet:
                case MPS_UOM_Units.mpsUOM_Units_acres:
                    return MPS_UOM_Domains.mpsUOM_Domain_Acres;
                case MPS_UOM_Units.mpsUOM_Units_MPH:
                    return MPS_UOM_Domains.mpsUOM_Domain_Speed;
                case MPS_UOM_Units.mpsUOM_Units_degrees:
                    return MPS_UOM_Domains.mpsUOM_Domain_Angle;
                default:
                    return MPS_UOM_Domains.mpsUOM_Domain_None;
            }
        }

        internal static double ConvertValue(double dValue, MPS_UOM_Units eSource, MPS_UOM_Units eResult)
        {
            if (eSource == eResult)
                return dValue;
            mpnUnits source = ToCore(eSource), result = ToCore(eResult);
            bool isValid;
            mpnUOMConverter.GetConversionRate(source, result, out isValid);
            if (!isValid || source == mpnUnits.none || result == mpnUnits.none)
                throw new ArgumentException(string.Format("Cannot convert {0} to {1}.", eSource, eResult));
            return mpnUOMConverter.ConvertUnits(dValue, source, result).Value;
        }

        internal static mpnUnits ToCore(MPS_UOM_Units eUnit)
        {
            switch (eUnit)
            {
                case MPS_UOM_Units.muMeters: return mpnUnits.m;
                case MPS_UOM_Units.mpsUOM_Units_feet:
                case MPS_UOM_Units.mpsUOM_Units_feet_ewo: return mpnUnits.ft;
                case MPS_UOM_Units.mpsUOM_Units_inches: return mpnUnits.inch;
                case MPS_UOM_Units.mpsUOM_Units_seconds: return mpnUnits.sec;
                case MPS_UOM_Units.mpsUOM_Units_MPH: return mpnUOMConverter.CreateCompositeUnit(mpnUnits.mile, mpnUnits.hour);
                case MPS_UOM_Units.mpsUOM_Units_square_feet: return mpnUnits.ft2;
                case MPS_UOM_Units.mpsUOM_Units_acres: return mpnUnits.acre;
                case MPS_UOM_Units.mpsUOM_Units_fl_oz_per_1000_ft2:
                case MPS_UOM_Units.mpsUOM_Units_fl_oz_per_k_ft2_ewo: return mpnUOMConverter.CreateCompositeUnit(mpnUnits.floz, mpnUnits.kft2);
                default: return mpnUnits.none;
            }
        }
    }

    public class mpsUOM : ImpsUOM
    {
        private MPS_UOM_Units _unit;

        public mpsUOM(MPS_UOM_Units eUnit)
        {
            _unit = eUnit;
        }

        public MPS_UOM_Units Unit
        {
            get { return _unit; }
        }

        public string ReportAbbreviation
        {
            get
            {
                // Part 019 has no angle unit.
                if (_unit == MPS_UOM_Units.mpsUOM_Units_degrees)
                    return "deg";
                mpnUnits core = mpsUOMFactory.ToCore(_unit);
                return core == mpnUnits.none ? "" : mpnUOM.GetUOM(mpnUOMConverter.GetNumerator(core), mpnUOMConverter.GetDenominator(core)).Abbreviation;
            }
        }
    }

    public class mpsUOMValue : ImpsUOMValue
    {
        private MPS_UOM_Units _unit;

        public mpsUOMValue(MPS_UOM_Units eUnit, double dValue)
        {
            _unit = eUnit;
            Value = dValue;
        }

        public MPS_UOM_Units Unit
        {
            get { return _unit; }
        }

        public double Value { get; set; }

        /// <summary>
        /// Takes a value given in eUnit and keeps it in this value's own unit.
        /// </summary>
        public bool LoadValue(double dValue, MPS_UOM_Units eUnit)
        {
            Value = mpsUOMFactory.ConvertValue(dValue, eUnit, _unit);
            return true;
        }
    }
}
