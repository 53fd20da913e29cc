/*
 * Builds and holds unit-of-measure definitions, and exposes a factory that callers use for lookup
 * and conversion. mpnUOMs is an insertion-ordered list of mpnUOM objects. LoadDefaultValues fills
 * it, defining each unit by a factor against its domain's base unit, and Add fills it when a
 * filtered list is assembled. mpnUOMFactory keeps no state of its own: its lookup,
 * composite-splitting and conversion methods pass straight through to static members of mpnUOM and
 * mpnUOMConverter. GetUOMs puts references from mpnUOM.SimpleUOMs into a new mpnUOMs, filtered by
 * domain.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using TorraNor.Utilities.Log;

namespace TorraNor.Core.UOM
{
	/// <summary>
	/// Collection indexable by string key or by position. Items keep the order they were added in,
	/// so positional indexes follow the order of the Create calls in LoadDefaultValues.
	/// </summary>
	public class mpnUOMs : IEnumerable
	{
		/// <summary>
		/// Untyped list, but every entry is put there by Add, so it holds only mpnUOM instances.
		/// </summary>
		private ArrayList m_oItems = new ArrayList();

		public mpnUOMs()
		{
		}

		/// <summary>
		/// Each Create call records a unit with its factor, the number of base units that one of it
		/// equals. So foot 30.48 against cm means 1 ft is 30.48 cm, and km 100000 means 1 km is
		/// 100000 cm. Each domain starts with a Custom entry of factor 1 pointing at that domain's
		/// base unit, and base units point at themselves with factor 1. Calling this twice appends
		/// a second full set, since Add does not check for duplicates.
		/// </summary>
		internal void LoadDefaultValues()
		{
            // Internal units.
            Create(mpnUnits.none, "none", "none", "none", 1, mpnUnits.none);
            // Internal units use factor 1 and base none, so they carry no scale against any other
            // unit.
            Create(mpnUnits.unknown, "unknown", "unknown", "unknown", 1, mpnUnits.none);
            Create(mpnUnits.meq100g, "meq/100g", "meq/100g", "meq/100g", 1, mpnUnits.none);
            Create(mpnUnits.nmtds100cc, "nematodes/100cc", "nmtds/100cc", "nematodes/100cc", 1, mpnUnits.none);
            Create(mpnUnits.oldpercent, "percent (old)", "%", "percent (old)", 1, mpnUnits.none);

            // Length units.
            Create(mpnUnits.CustomLength, "length", "len", "length", 1, mpnUnits.cm);
            // Centimeter is the length base, so every length factor, including the Custom entry
            // above, is expressed in centimeters.
            Create(mpnUnits.cm, "centimeter", "cm", "centimeters", 1, mpnUnits.cm);
            Create(mpnUnits.mm, "millimeter", "mm", "millimeters", 0.1, mpnUnits.cm);
            Create(mpnUnits.m, "meter", "m", "meters", 100, mpnUnits.cm);
            Create(mpnUnits.km, "kilometer", "km", "kilometers", 100000, mpnUnits.cm);
            Create(mpnUnits.inch, "inch", "in", "inches", 2.54, mpnUnits.cm);
            Create(mpnUnits.ft, "foot", "ft", "feet", 30.48, mpnUnits.cm);
            Create(mpnUnits.yd, "yard", "yd", "yards", 91.44, mpnUnits.cm);
            Create(mpnUnits.mile, "mile", "mi", "miles", 160934.4, mpnUnits.cm);
            // The us foot carries the same 30.48 factor as foot here, so the two scale identically
            // against cm.
            Create(mpnUnits.usft, "us foot", "usft", "us feet", 30.48, mpnUnits.cm);
			
            // Mass units.
            Create(mpnUnits.CustomMass, "mass", "mass", "mass", 1, mpnUnits.g);
            // Gram is the mass base; for example kg 1000 means 2.5 kg is 2500 g under the
            // value-times-factor rule.
            Create(mpnUnits.g, "gram", "g", "grams", 1, mpnUnits.g);
            Create(mpnUnits.kg, "kilogram", "kg", "kilograms", 1000, mpnUnits.g);
            Create(mpnUnits.oz, "ounce", "oz", "ounces", 28.3495, mpnUnits.g);
            Create(mpnUnits.lb, "pound", "lb", "pounds", 453.592, mpnUnits.g);
            Create(mpnUnits.cwt, "hundred weight", "cwt", "hundredweight", 45359, mpnUnits.g);           
            Create(mpnUnits.ton, "ton", "ton", "tons", 907185, mpnUnits.g);
            Create(mpnUnits.tonne, "tonne (metric)", "tonne", "tonnes (metric)", 1000000, mpnUnits.g);
            Create(mpnUnits.fiftylbbag, "50lb bag", "50#bag", "50lb bags", 22680, mpnUnits.g);
            Create(mpnUnits.sixtylbbag, "60lb bag", "60#bag", "60lb bags", 27216, mpnUnits.g);
            Create(mpnUnits.troylb, "troy pound", "troy lb", "troy pounds", 373.242, mpnUnits.g);
            Create(mpnUnits.troyoz, "troy ounce", "troy oz", "troy ounces", 31.1035, mpnUnits.g);
            Create(mpnUnits.longton, "long ton", "long ton", "long ton", 1016046.08, mpnUnits.g);
			
            // Area units.
			Create(mpnUnits.CustomArea, "area", "area", "area", 1, mpnUnits.cm2);
            // Area factors are in square centimeters, the squares of the length factors: 1 m2 =
            // 100 × 100 = 10000 cm2, and 1 ha = 10000 m2 = 100000000 cm2.
            Create(mpnUnits.cm2, "square centimeter", "cm2", "square centimeters", 1, mpnUnits.cm2);
            Create(mpnUnits.m2, "square meter", "m2", "square meters", 10000, mpnUnits.cm2);
            Create(mpnUnits.km2, "square kilometer", "km2", "square kilometers", 10000000000, mpnUnits.cm2);
            Create(mpnUnits.ha, "hectare", "ha", "hectares", 100000000, mpnUnits.cm2);
            Create(mpnUnits.in2, "square inch", "in2", "square inches", 6.4516, mpnUnits.cm2);
            Create(mpnUnits.ft2, "square foot", "ft2", "square feet", 929.0304, mpnUnits.cm2);
            Create(mpnUnits.mile2, "square mile", "mi2", "square miles", 25899881103.36, mpnUnits.cm2);
            Create(mpnUnits.acre, "acre", "acre", "acres", 40468564.224, mpnUnits.cm2);
			Create(mpnUnits.yd2, "square yard", "yd2", "square yards", 8361, mpnUnits.cm2);
			Create(mpnUnits.usft2, "square foot(us)", "usft2", "square feet(us)", 929.0304, mpnUnits.cm2);
			Create(mpnUnits.kft2, "1000 square feet", "1000 ft2", "1000 square feet", 929030.4, mpnUnits.cm2);
			
            // Time units.
			Create(mpnUnits.CustomTime, "time", "time", "time", 1, mpnUnits.sec);
            // Time factors are in seconds; month is fixed at 30 days (30 × 86400 = 2592000) and
            // year at 365 days (365 × 86400 = 31536000).
            Create(mpnUnits.sec, "second", "sec", "seconds", 1, mpnUnits.sec);
            Create(mpnUnits.min, "minute", "min", "minutes", 60, mpnUnits.sec);
            Create(mpnUnits.hour, "hour", "hr", "hours", 3600, mpnUnits.sec);
            Create(mpnUnits.day, "day", "day", "days", 86400, mpnUnits.sec);
            Create(mpnUnits.week, "week", "wk", "weeks", 604800, mpnUnits.sec);
            Create(mpnUnits.month, "month", "mo", "months", 2592000, mpnUnits.sec);
            Create(mpnUnits.year, "year", "yr", "years", 31536000, mpnUnits.sec);
			
            // Volume units.
            Create(mpnUnits.CustomVolume, "volume", "vol", "volume", 1, mpnUnits.ml);
            // Milliliter is the volume base, and l and cm3 have factors 1000 and 1, so 1 l equals
            // 1000 cm3 by way of ml.
            Create(mpnUnits.ml, "milliliter", "ml", "milliliters", 1, mpnUnits.ml);
            Create(mpnUnits.l, "liter", "l", "liters", 1000, mpnUnits.ml);
            Create(mpnUnits.m3, "cubic meter", "m3", "cubic meters", 1000000, mpnUnits.ml);
            Create(mpnUnits.cm3, "cubic centimeter", "cm3", "cubic centimeters", 1, mpnUnits.ml);
            Create(mpnUnits.floz, "fluid ounce", "floz", "fluid ounces", 29.5734, mpnUnits.ml);
            Create(mpnUnits.pt, "pint", "pt", "pints", 473.176, mpnUnits.ml);
            Create(mpnUnits.qt, "quart", "qt", "quarts", 946.352, mpnUnits.ml);
			Create(mpnUnits.gal, "gallon", "gal", "gallons", 3785.4, mpnUnits.ml);
			Create(mpnUnits.bu, "bushel", "bu", "bushels", 35239, mpnUnits.ml);
			Create(mpnUnits.in3, "cubic inch", "in3", "cubic inches", 16.3871, mpnUnits.ml);
            Create(mpnUnits.ft3, "cubic foot", "ft3", "cubic feet", 28316.87, mpnUnits.ml);
            Create(mpnUnits.acreinch, "acre inch", "ac in", "acre inches", 102800000, mpnUnits.ml);
            Create(mpnUnits.kgal, "1000 gallon", "1000 gal", "1000 gallons", 3785400, mpnUnits.ml);
			
            // Count units.
			Create(mpnUnits.CustomCount, "count", "cnt", "count", 1, mpnUnits.unit);
            // Every count unit has factor 1 against unit, so a bag, a box or a seed scale
            // one-to-one with each other.
            Create(mpnUnits.unit, "unit", "unit", "units", 1, mpnUnits.unit);
            Create(mpnUnits.bag, "bag", "bag", "bags", 1, mpnUnits.unit);
            Create(mpnUnits.seed, "seed", "seed", "seeds", 1, mpnUnits.unit);
            Create(mpnUnits.can, "can", "can", "cans", 1, mpnUnits.unit);
            Create(mpnUnits.box, "box", "box", "boxes", 1, mpnUnits.unit);
            Create(mpnUnits.bottle, "bottle", "bottle", "bottles", 1, mpnUnits.unit);
            Create(mpnUnits.cse, "case", "case", "cases", 1, mpnUnits.unit);
            Create(mpnUnits.revolution, "revolution", "rev", "revolutions", 1, mpnUnits.unit);
            Create(mpnUnits.index, "index", "index", "index", 1, mpnUnits.unit);
            Create(mpnUnits.meq, "meq per 100g", "meqPer100g", "meq per 100g", 1, mpnUnits.unit);
			Create(mpnUnits.bale, "bale", "bale", "bales", 1, mpnUnits.unit);
			Create(mpnUnits.bigbale, "big bale", "big bale", "big bales", 1, mpnUnits.unit);
			Create(mpnUnits.load, "load", "load", "loads", 1, mpnUnits.unit);
			// Commodity takes base none, like the internal units, while each electrical Custom
			// entry below points at its own base unit.
			Create(mpnUnits.CustomCommodity, "commodity", "cmdty", "commodity", 1, mpnUnits.none);
			Create(mpnUnits.CustomVoltage, "voltage", "voltage", "voltage", 1, mpnUnits.volt);
			Create(mpnUnits.volt, "volt", "vols", "volts", 1, mpnUnits.volt);
			Create(mpnUnits.CustomCurrent, "current", "current", "current", 1, mpnUnits.Amp);
			Create(mpnUnits.Amp, "ampere", "A", "amperes", 1, mpnUnits.Amp);
			Create(mpnUnits.CustomResistance, "resistance", "resistance", "resistance", 1, mpnUnits.Ohm);
			Create(mpnUnits.Ohm, "ohm", "ohm", "ohms", 1, mpnUnits.Ohm);
			Create(mpnUnits.CustomConductivity, "conductivity", "cond", "conductivity", 1, mpnUnits.mS);
			Create(mpnUnits.mS, "milliSiemen", "mS", "milliSiemens", 1, mpnUnits.mS);
			
            // Power units.
			Create(mpnUnits.CustomPower, "power", "pwr", "power", 1, mpnUnits.watt);
            // Power factors are in watts: 1 kw = 1000 W and 1 hp = 746 W.
            Create(mpnUnits.watt, "Watt", "W", "Watts", 1, mpnUnits.watt);
            Create(mpnUnits.kw, "kilowatt", "kw", "kilowatts", 1000, mpnUnits.watt);
            Create(mpnUnits.hp, "horsepower", "hp", "horsepower", 746, mpnUnits.watt);
            Create(mpnUnits.ftlbsec, "Ft-Lb per Second", "ftlbsec", "Ft-Lbs per Second", 1.355818, mpnUnits.watt);
			
            // Energy units.
			Create(mpnUnits.CustomEnergy, "energy", "energy", "energy", 1, mpnUnits.kwh);
            Create(mpnUnits.kwh, "kilowatt-hr", "kwh", "kilowatt-hours", 1, mpnUnits.kwh);
            // Factor 0.746 is relative to kwh, so one hph converts to 0.746 kwh under the
            // value-times-factor rule.
            Create(mpnUnits.hph, "horsepower-hr", "hph", "horsepower-hours", 0.746, mpnUnits.kwh);
			
            // Temperature units.
			Create(mpnUnits.CustomTemperature, "temperature", "temp", "temperature", 1, mpnUnits.celsius);
            // Celsius is the temperature base with factor 1. The Fahrenheit entry below is the
            // only one in this table given a nonzero offset (32) and applyOffsetFirst false; every
            // other entry gets offset 0 and true from the short Create overload.
            Create(mpnUnits.celsius, "C", "celsius", "celsius", 1, mpnUnits.celsius);
            Create(mpnUnits.fahrenheit, "F", "farenheit", "farenheit", 1.8, mpnUnits.celsius, 32, false);
			
            // Concentration units.
            Create(mpnUnits.CustomConcentration, "concentration", "conc.", "concentration", 1, mpnUnits.ppm);
            // ppm is the concentration base, so 1 percent = 10000 ppm and 0.5 percent is 5000 ppm;
            // lbsacre uses factor .5 against ppm.
            Create(mpnUnits.percent, "percent", "%", "percent", 10000, mpnUnits.ppm);
            Create(mpnUnits.ppm, "ppm", "ppm", "ppm", 1, mpnUnits.ppm);
            Create(mpnUnits.lbsacre, "lbs per acre (st)", "LbsPerAcre (st)", "lbs per acre (st)", .5, mpnUnits.ppm);
            
			// Pressure units.
			Create(mpnUnits.CustomPressure, "pressure", "pressure", "pressure", 1, mpnUnits.pascal);
			// The psi factor is in pascals: 1 psi = 6894.757293178 Pa.
			Create(mpnUnits.psi, "lbs per in2", "psi", "lbs per in2", 6894.757293178, mpnUnits.pascal);
			Create(mpnUnits.pascal, "pascal", "pascal", "pascal", 1, mpnUnits.pascal);

        }

        /// <summary>
        /// String keys are matched against each item's Key in list order, returning the first match
        /// or null when none matches. Any other key is converted with Convert.ToInt32 and used as a
        /// position, so an index outside 0..Count-1 throws instead of returning null. A null key
        /// throws at the GetType call.
        /// </summary>
        public mpnUOM this[ object vKey]
        {
            get
            {
                // The literal only supplies the string type, so this tests whether the key is a
                // string.
                if(vKey.GetType().Equals("xxx".GetType()))
                {
                    string strKey = vKey.ToString();

                    foreach(mpnUOM oUOM in m_oItems)
                        if (oUOM.Key.Equals(strKey))
                            return oUOM;

                    return null;
                }
                else 
                    return (mpnUOM)m_oItems[Convert.ToInt32(vKey)];
            }
         }

        /// <summary>
        /// Reads the list size on each call, so it reflects items added after the collection was
        /// built.
        /// </summary>
        public int Count
        {
            get
            {
                int iSize = m_oItems.Count;
                return iSize;
            }
        }

        public string ExportXML(string sMargin)
        {
            Exception ex = new Exception("The method or operation is not implemented.");
            mpnLog.Instance.LogError(ex, "mpnUOMs.ExportXML", string.Empty);
            throw ex;
        }

        /// <summary>
        /// Enumerates the underlying list directly, so adding an item during a foreach makes the
        /// enumerator throw InvalidOperationException on its next step.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return m_oItems.GetEnumerator();
        }

        private mpnUOM Create(mpnUnits unit, string name, string abbreviation, string plural, double factor, mpnUnits baseUnit)
        {
            // Short form for units with no offset: passes offset 0 and applyOffsetFirst true.
            return Create(unit, name, abbreviation, plural, factor, baseUnit, 0, true);
        }

        private mpnUOM Create(mpnUnits unit, string name, string abbreviation, string plural, double factor, mpnUnits baseUnit, double offset, bool applyOffsetFirst)
        {
            // The new unit is both added to this collection and returned, so callers may ignore
            // the return value, as LoadDefaultValues does.
            mpnUOM oUOM = new mpnUOM(unit, name, abbreviation, plural, factor, baseUnit, offset, applyOffsetFirst);
            Add(oUOM);
            return oUOM;
        }

        /// <summary>
        /// No duplicate or null check: the same unit added twice appears twice, and the string
        /// indexer returns only the first.
        /// </summary>
        internal void Add(mpnUOM uom)
        {
            m_oItems.Add(uom);
        }
	}
	
	/// <summary>
	/// This class provides a simple way to manage and convert units.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch), ProgId("TorraNor_Core_UOM.mpnUOMFactory"), Guid("B0EAC63E-68A8-4409-9FD9-60BB689C345E")]
	public class mpnUOMFactory
	{
		/// <summary>
		/// Holds no state, so every instance behaves the same; a public parameterless constructor
		/// is what lets COM clients create it by its ProgId.
		/// </summary>
		public mpnUOMFactory()
		{
		}

		#region Public Members

        public string Language
        {
			get
			{ 
				Exception ex = new Exception("The method or operation is not implemented.");
				mpnLog.Instance.LogError(ex, "mpnUOMFactory.Language", string.Empty);
				throw ex;
			}
			set
			{ 
				Exception ex = new Exception("The method or operation is not implemented.");
				mpnLog.Instance.LogError(ex, "mpnUOMFactory.Language", string.Empty);
				throw ex;
			}
		}

        public mpnUnits FindUnitByText(string sText, mpnTextProperties eSearchProperties)
        {
			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOMFactory.FindUnitByText", string.Empty);
			throw ex;
		}

        public mpnUOM GetUOM(mpnUnits numeratorUnit, mpnUnits denominatorUnit)
        {
            return mpnUOM.GetUOM(numeratorUnit, denominatorUnit);
        }

		/// <summary>
		/// Splits a composite unit into numerator and denominator through mpnUOM, then builds the
		/// UOM from that pair. GetUOM(x) therefore matches GetUOM(GetNumerator(x),
		/// GetDenominator(x)).
		/// </summary>
		public mpnUOM GetUOM(mpnUnits compositeUnit)
		{
			return GetUOM(
				mpnUOM.GetNumerator(compositeUnit), 
				mpnUOM.GetDenominator(compositeUnit));
		}

        /// <summary>
        /// The returned value starts at 0.
        /// </summary>
        public mpnUOMValue GetUOMValue(mpnUnits numeratorUnit, mpnUnits denominatorUnit)
        {
            return GetUOMValueEx(numeratorUnit, denominatorUnit, 0);
        }

		
        /// <summary>
        /// Passing none as the denominator requests a simple unit rather than a ratio.
        /// </summary>
        public mpnUOMValue GetUOMValue(mpnUnits eNumeratorUnit)
		{
			return GetUOMValue(eNumeratorUnit, mpnUnits.none);
		}

        /// <summary>
        /// Unlike GetUOMValue, this takes the initial value from the caller instead of fixing it at
        /// 0.
        /// </summary>
        public mpnUOMValue GetUOMValueEx(mpnUnits numeratorUnit, mpnUnits denominatorUnit, double value)
        {
            return mpnUOM.GetUOMValue(numeratorUnit, denominatorUnit, value);
        }

        /// <summary>
        /// A unit passes when its domain shares at least one flag bit with eDomain, so a mask with
        /// two domain bits returns units of either domain. Units whose domain is None pass for
        /// every mask. The result is a fresh mpnUOMs holding the same instances taken from
        /// mpnUOM.SimpleUOMs, in their order.
        /// </summary>
        public mpnUOMs GetUOMs(mpnDomains eDomain, mpnSystems eSystem)
        {
            mpnUOMs oUOMs = new mpnUOMs();
            foreach (mpnUOM oUOM in mpnUOM.SimpleUOMs)
            {
                // Debug.WriteLine calls are compiled only into DEBUG builds, so release builds
                // skip this line.
                Debug.WriteLine(oUOM.Name);
                if ((oUOM.Domain & eDomain) != 0 || oUOM.Domain == mpnDomains.None)
                {
                    oUOMs.Add(oUOM);
                }
            }

            return oUOMs;
        }
		
        public mpnUOMValue BuildCustom(double dFactor, mpnUnits eBaseUnit, string sName, string sAbbr, string sPlural)
        {
			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOMFactory.BuildCustom", string.Empty);
			throw ex;
		}

        public mpnUOMValue CreateUOMValueFromXML(string sElement)
        {
			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOMFactory.CreateUOMValueFromXML", string.Empty);
			throw ex;
		}

        public mpnUOMValue CreateUOMValueFromXML(XmlReader oReader)
        {
			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOMFactory.CreateUOMValueFromXML", string.Empty);
			throw ex;
		}

        public mpnUOM CreateUOMFromXML(string sElement)
        {
			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOMFactory.CreateUOMFromXML", string.Empty);
			throw ex;
		}

        public mpnUOM CreateUOMFromXML(XmlReader oReader)
        {
			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOMFactory.CreateUOMFromXML", string.Empty);
			throw ex;
		}

        /// <summary>
        /// The converter takes its arguments in a different order, with the target units before the
        /// conversion factor.
        /// </summary>
        public mpnUOMValue ConvertUsing(mpnUOMValue valueToConvert, mpnUOMValue conversionFactor, mpnUnits returnUnits)
        {
            return mpnUOMConverter.ConvertUnits(valueToConvert, returnUnits, conversionFactor);
        }

        /// <summary>
        /// Resolves through uom.Unit, so the result is whatever GetUOM yields for that unit, with
        /// its composite parts split out again.
        /// </summary>
        public mpnUOM CopyAsUOM(mpnUOM uom)
        {
            mpnUOM result = this.GetUOM(uom.Unit);
            return result;
        }

        public mpnUOMValue CopyAsUOMValue(mpnUOM oUOM)
        {
            // Rebuilds from the numerator and denominator with a value of 0, so no value is
            // carried over from oUOM.
            return GetUOMValueEx(oUOM.Numerator, oUOM.Denominator, 0);
        }

        public double Convert(double value, mpnUOM source, mpnUOM destination)
        {
            // Wraps the number in a value of the source unit, converts that to the destination
            // unit and returns only the resulting number.
            return mpnUOMConverter.ConvertUnits(mpnUOM.GetUOMValue(source.Unit, value), destination.Unit).Value;
        }

        public mpnUOM GetCompositeUOM(mpnUOM oNumerator, mpnUOM oDenominator)
        {
            // Only each part's Unit is used to form the numerator/denominator pair.
            return GetUOM(oNumerator.Unit, oDenominator.Unit);
        }

        public mpnUOMValue GetCompositeUOMValue(mpnUOM oNumerator, mpnUOM oDenominator)
        {
            return GetUOMValueEx(oNumerator.Unit, oDenominator.Unit, 0);
        }

        public mpnUnits GetDenominator(mpnUnits eUnit)
        {
            return mpnUOM.GetDenominator(eUnit);
        }

        public mpnUnits GetNumerator(mpnUnits eUnit)
        {
            return mpnUOM.GetNumerator(eUnit);
        }
		
        public mpnDomains GetDomain(mpnUnits eUnit)
        {
            return mpnUOM.GetDomain(eUnit);
        }
		
        public bool SameDomain(mpnUnits eUnit1, mpnUnits eUnit2)
        {
            return mpnUOM.SameDomain(eUnit1, eUnit2);
        }
		
        public bool SameCompositeDomain(mpnUnits eUnit1, mpnUnits eUnit2)
        {
			return false;
        }

        public bool CanConvertUnits (mpnUOM oSrc, mpnUOM oResult, mpnUOMValue oDensity, bool useDensity) 
        {
            // The density is forwarded only when useDensity is true; otherwise the converter gets
            // null, so a density passed with useDensity false has no effect.
            return mpnUOMConverter.CanConvertUnits(oSrc.Unit, oResult.Unit, useDensity ? oDensity : null);
        }

        #endregion

        public string TorraNorToWelveliaUOM(mpnUnits eUnit)
        {
            Exception ex = new Exception("The method or operation is not implemented.");
            mpnLog.Instance.LogError(ex, "mpnUOMFactory.TorraNorToWelveliaUOM", string.Empty);
            throw ex;
        }

        public mpnUnits WelveliaUOMToTorraNor(string sWelveliaUOM)
        {
            Exception ex = new Exception("The method or operation is not implemented.");
            mpnLog.Instance.LogError(ex, "mpnUOMFactory.WelveliaUOMToTorraNor", string.Empty);
            throw ex;
        }
		
        public mpnUOM WelveliaUOMToTorraNorUOM(string sWelveliaUOM)
        {
			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOMFactory.WelveliaUOMToTorraNorUOM", string.Empty);
			throw ex;
		}
		
        public mpnUOMValue WelveliaUOMToTorraNorUOMValue(string sWelveliaUOM, double dValue)
        {
			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOMFactory.WelveliaUOMToTorraNorUOMValue", string.Empty);
			throw ex;
		}

        public mpnUOM GetUOM2(mpnUnits eUnit)
        {
			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOMFactory.GetUOM2", string.Empty);
			throw ex;
		}

        public mpnUOMValue GetUOMValue2(mpnUnits eunit)
        {
			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOMFactory.GetUOMValue2", string.Empty);
			throw ex;
		}
		
        public mpnUOMValue GetUOMValue3(mpnUnits eunit, double dValue)
        {
			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOMFactory.GetUOMValue3", string.Empty);
			throw ex;
		}
	}
}
