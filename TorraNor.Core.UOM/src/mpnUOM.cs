/*
 * Describes one unit of measure and resolves units from text or packed mpnUnits codes against a
 * shared registry that the static constructor loads once. A packed code keeps a simple unit in its
 * low 16 bits and a denominator unit in the bits above, and registry keys are "K" plus a simple
 * unit's enum name. A composite is a new mpnUOM whose NumeratorUOM and DenominatorUOM setters
 * rewrite its _unit and whose name properties join both parts with "/". Text lookup tries whole
 * names, enum names, "mph", GetUOMFromWelveliaString, then a numerator/denominator split.
 */
using System;
using TorraNor.Utilities.Log;
using TorraNor.Utilities;

namespace TorraNor.Core.UOM {
	//this provides the UUID that this class can be assigned when this library is compiled and registered with COM

	//unique ProgID used by a non-.NET COM class to identify this class

	//this marks the class type for referencing by VB6 applications that might not be able to otherwise use .Net
    [System.Runtime.InteropServices.Guid("59918327-D23A-4246-8A65-C46A8685395A"), System.Runtime.InteropServices.ProgId("TorraNor_Core_UOM.mpnUOM"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
    public partial class mpnUOM
    {
		private double _factor;
        /// <summary>
        /// This list is shared by every instance and every static lookup, and is keyed in the same
        /// "K" plus enum name form that Key produces.
        /// </summary>
        private static mpnUOMs m_uomList;

		private double _offset = 0;
		private bool _offsetFirst = false;

		private mpnUnits _unit = mpnUnits.none;
		private mpnUnits _baseUnit = mpnUnits.none;

		//default the names to empty string instead of nothing
		private string _name = "";
		private string _abbreviation = "";
		private string _plural = "";

		/// <summary>
		/// A null _numeratorUOM marks a simple unit; the name getters dereference _denominatorUOM
		/// whenever the numerator is set, so a composite needs both parts.
		/// </summary>
		private mpnUOM _numeratorUOM = null;
		private mpnUOM _denominatorUOM = null;

        public mpnUOM()
        {
        }

        //new constructor based on the newer typing in of the object values and such
        public mpnUOM(mpnUnits unit, string name, string abbreviation, string plural, double factor, mpnUnits baseUnit, double offset, bool applyOffsetFirst)
        {
			_unit = unit;
			_name = name;
			_abbreviation = abbreviation;
			_plural = plural;
			_factor = factor;
			_baseUnit = baseUnit;
			_offset = offset;
			_offsetFirst = applyOffsetFirst;
        }

		//Instead of GetName() and GetAbbreviation() in VB6

		public string Abbreviation
		{
			get
			{
				// For a composite the text is computed on each read from the referenced parts, so
				// it follows any later change to their abbreviations.
				return _numeratorUOM == null ? _abbreviation : _numeratorUOM.Abbreviation + "/" + _denominatorUOM.Abbreviation;
			}
			internal set
			{
				_abbreviation = value;
			}
		}

		public string Name
		{
			get
			{
				return _numeratorUOM == null ? _name : _numeratorUOM.Name + "/" + _denominatorUOM.Name;
			}
			internal set
			{
				_name = value;
			}
		}

		public string Plural
		{
			get
			{
				return _numeratorUOM == null ? _plural : _numeratorUOM.Name + "/" + _denominatorUOM.Plural;
			}
			internal set
			{
				_plural = value;
			}
		}

		public string Key
		{
			get
			{
				// For a simple unit such as m the key is "Km", which is how GetUOM finds entries
				// in m_uomList.
				return "K" + _unit.ToString();
			}
		}

		public mpnUnits Unit
		{
			get
			{
				return _unit;
			}
			set
			{
				_unit = value;
			}
		}

		public mpnDomains Domain
		{
			get
			{
				return GetDomain(Unit);
			}
		}
		
		public mpnUnits BaseUnit
		{
			get
			{
				return _baseUnit;
			}
			internal set
			{
				_baseUnit = value;
			}
		}

		public double Factor
		{
			get
			{
				return _factor;
			}
			internal set
			{
				_factor = value;
			}
		}

		public mpnUnits Denominator
		{
			get
			{
				return GetDenominator(Unit);
			}
		}

		public mpnUnits Numerator
		{
			get
			{
				return GetNumerator(Unit);
			}
		}

        public string ExportXML(string sElementName, string sMargin)
        {

			Exception ex = new Exception("The method or operation is not implemented.");
			mpnLog.Instance.LogError(ex, "mpnUOM.ExportXML", string.Empty, mpnConDebug.None);
			throw ex;

        }
        
        public mpnUOM CloneAsUOM()
        {

            //simplistic, but we need this to work in the interface (vb6)
            return this;

        }

        public mpnUOMValue CloneAsUOMValue()
        {

            mpnUOMValue oClone = new mpnUOMValue(this);

            return oClone;
        }

		public mpnUOM NumeratorUOM
		{
			get
			{
				return _numeratorUOM == null ? this : _numeratorUOM;
			}
			internal set
			{
				if(value != null)
				{
					_numeratorUOM = value;
					// This clears the low 16 bits and copies in only the low 16 bits of the new
					// part, leaving any denominator bits in place; & binds tighter than |.
					_unit = _unit & ~(mpnUnits)65535;
					_unit = _unit | value.Unit & (mpnUnits)65535;
				}
				else
				{
					_numeratorUOM = null;
					_unit = _unit & ~(mpnUnits)65535;

				}
			}
		}

		public mpnUOM DenominatorUOM
		{
			get
			{
				return _denominatorUOM;
			}
			internal set
			{
				if(value != null)
				{
					_denominatorUOM = value;
                    //need to shift the 16-bit value left 16 bits for the denominator
                    _unit = (mpnUnits)(((int)value.Unit << 16) & ~65535) | _unit & (mpnUnits)65535;
				}
				else
				{
					_denominatorUOM = null;
					_unit &= (mpnUnits)65535;
				}
			}
		}

		public static mpnUnits GetUnit(string uomText) {

			mpnUOM uom = GetUOM(uomText);

			return uom == null ? mpnUnits.none : uom.Unit;
		}

		public static mpnUOM GetUOM(string uomText)
		{
			int unitValue;

			// Numeric text is read as a packed mpnUnits code, so "33" resolves the same as m.
			if(int.TryParse(uomText, out unitValue)) {

                //try for the system "regular" unit value
				return GetUOM((mpnUnits)unitValue);

			} else {

				//first pass at matching a UOM
				foreach(mpnUOM uom in m_uomList)
				{
					if(CompareUOMtoText(uom, uomText))
						return uom;
				}

				// callers hand back mpnUnits names (ToString) as unit text, and speeds as "mph"
				mpnUnits named;
				// Enum.TryParse accepts enum names such as ft or the alias Feet; the numeric case
				// was already handled above.
				if(Enum.TryParse(uomText, out named))
					return GetUOM(named);
				if(uomText.Equals("mph", StringComparison.OrdinalIgnoreCase))
					return GetUOM("miles/hour");

				mpnUOM welvelia = GetUOMFromWelveliaString(uomText);
				if(welvelia != null)
					return welvelia;

				//check for composite UOM as second pass
				string[] numDenoms = uomText.Split('/');
				mpnUOM numUOM = null;

				foreach(mpnUOM uom in m_uomList)
				{
					if(CompareUOMtoText(uom, numDenoms[0]))
					{
						numUOM = uom;
						break;
					}
				}

				mpnUOM denomUOM = null;

				if(numDenoms.Length > 1)
				{
					foreach(mpnUOM uom in m_uomList)
					{
						if(CompareUOMtoText(uom, numDenoms[1]))
						{
							denomUOM = uom;
							break;
						}
					}
				}

				if(numUOM != null)
				{
					if(denomUOM != null)
					{
						return GetUOM(numUOM.Unit, denomUOM.Unit);
					}
					else
					{
						return numUOM;
					}
				}
				else
				{
					return null;
				}
			}
		}

		internal static bool CompareUOMtoText(mpnUOM uom, string text)
		{
			// Besides exact case-insensitive matches on abbreviation, plural or name, text ending
			// in s also matches when its stem equals the abbreviation, so "abcs" matches the
			// abbreviation "abc".
			return uom.Abbreviation.Equals(text, StringComparison.OrdinalIgnoreCase) ||
				   uom.Plural.Equals(text, StringComparison.OrdinalIgnoreCase) ||
				   uom.Name.Equals(text, StringComparison.OrdinalIgnoreCase) ||
				   text.ToLower().EndsWith("s") &&
				   text.Substring(0, text.Length - 1).Equals(uom.Abbreviation, StringComparison.OrdinalIgnoreCase);
		}

		internal double Offset
		{
			get
			{
				return _offset;
			}
			set
			{
				_offset = value;
			}
		}

		internal bool OffsetFirst
		{
			get
			{
				return _offsetFirst;
			}
			set
			{
				_offsetFirst = value;
			}
		}

		internal static bool SameDomain(mpnUnits unit1, mpnUnits unit2)
		{
			return (unit1 & mpnUnits.DomainMask) == (unit2 & mpnUnits.DomainMask);
		}

		public static mpnUnits CombineNumeratorAndDenominator(mpnUnits unit, mpnUnits denominatorUnit)
		{
			if(denominatorUnit != mpnUnits.none)
			{
				// NumeratorMask keeps 15 bits before the denominator is shifted into the high
				// half, so m and sec give 33 | (277 << 16) = 18153505; with no denominator the
				// unit is returned unchanged, high bits included.
				unit &= mpnUnits.NumeratorMask;
				unit = (mpnUnits)((int)unit | ((int)denominatorUnit << 16));
			}
			return unit;
		}

		internal static mpnUOMs SimpleUOMs
		{
			get
			{
				return m_uomList;
			}
		}

		internal static mpnUOMValue GetUOMValue(mpnUnits compositeUnit, double value)
		{
			return GetUOMValue(GetNumerator(compositeUnit), GetDenominator(compositeUnit), value);
		}

		internal static mpnUOMValue GetUOMValue(mpnUnits numeratorUnit, mpnUnits denominatorUnit, double value)
		{
			var ret = GetUOM(numeratorUnit, denominatorUnit);
			return new mpnUOMValue(ret, value);
		}


		internal static mpnUOM GetUOM(mpnUnits compositeUnit)
		{
			return GetUOM(GetNumerator(compositeUnit), GetDenominator(compositeUnit));
		}

		public static mpnUOM GetUOM(mpnUnits numeratorUnit, mpnUnits denominatorUnit)
		{
			if(denominatorUnit == mpnUnits.none)
			{
				// A packed composite passed as the first argument still splits here, because its
				// denominator is read from the high bits when none is given.
				denominatorUnit = GetDenominator(numeratorUnit);
			}

			numeratorUnit = GetNumerator(numeratorUnit);

			if(denominatorUnit == mpnUnits.none)
			{
                return m_uomList["K" + numeratorUnit.ToString()];
			}
			else
			{
				// Composites are not stored in m_uomList; each call builds a new instance that
				// references the listed parts.
				mpnUOM UOM = new mpnUOM();
                UOM.NumeratorUOM = m_uomList["K" + numeratorUnit.ToString()];
                UOM.DenominatorUOM = m_uomList["K" + denominatorUnit.ToString()];
				return UOM;
			}
		}

		internal static mpnUnits GetDenominator(mpnUnits unit)
		{
			// 18153505 >> 16 gives 277 (sec); a simple unit gives 0, which is mpnUnits.none.
			return (mpnUnits)((int)unit >> 16);
		}

		internal static mpnUnits GetNumerator(mpnUnits unit)
		{
			return unit & (mpnUnits)65535;
		}

		internal static mpnDomains GetDomain(mpnUnits unit)
		{
			// The domain bits form an index n, and the flag is 2 to the power n-1: m (33) gives 1
			// and Length, ft2 (514) gives 2 and Area, and none gives 0.5, which the cast truncates
			// to None.
			return (mpnDomains)Math.Pow(2, ((long)unit & 28687) - 1);
		}





		/// <summary>
		/// The runtime runs this before the first static member or instance is used, so every
		/// lookup sees the loaded defaults.
		/// </summary>
		static mpnUOM() {
            m_uomList = new mpnUOMs();
			//need to call this to "init" the data, since static
            m_uomList.LoadDefaultValues();
		}

    } //end class
} //end namespace
