using System;
using System.Runtime.InteropServices;

namespace TorraNor.Core.UOM
{
		/// <summary>
		/// enum used to define whether not to return a UOM description
		/// </summary>
		public enum mpnTextProperties
		{
			None = 0,
			Abbreviation = 1,
			Name = 2,
			Plural = 4,
			/// <summary>
			/// 15 also sets bit 8, which no named member uses.
			/// </summary>
			All = 15
		}
		
		/// <summary>
		/// enum is used to define the measurement system.
		/// While automation uses int, size is the same. It will still pass everything fine.
		/// </summary>
		public enum mpnSystems
		{
			Unknown = 1,
			Custom = 2,
			Metric = 4,
			English = 8,
			/// <summary>
			/// AllKnown is 14 and All is 15, the sums of the flag bits they cover.
			/// </summary>
			AllKnown = Custom + Metric + English,
			All = Unknown + Custom + Metric + English
		}

	//represents the domain of a unit of measurement, this was a "domains" enum type in VB6 not a "types" enum
	//that's why this is prefixed with "mpnDomains" and not "mpnTypes"
    [Flags, Guid("6736247F-5981-48d2-B1A4-0750A634EB19")]
    public enum mpnDomains
    {
        [System.Runtime.InteropServices.ComVisible(false)]
        None = 0,
        Length = 1,
        Area = 2,
        Volume = 4,
        Mass = 8,
        Time = 16,
        Count = 32,
        Commodity = 64,
        Voltage = 128,
        Current = 256,
        Resistance = 512,
        Conductivity = 1024,
        Power = 2048,
        Energy = 4096,
        Temperature = 8192,
        Concentration = 16384,
        /// <summary>
        /// 8388608 is 2^23, which is what 2^(4096-1) cannot give, so pressure units do not map to
        /// this member through GetDomain.
        /// </summary>
        Pressure = 8388608,
        [System.Runtime.InteropServices.ComVisible(false)]
        Mask = 28687,
        [System.Runtime.InteropServices.ComVisible(false)]
        All = 32767

    }


	//let .NET know it can use these values as bit shifting instead of simply an enumeration
	[Flags]

    public enum mpnUnits
    {
        //template UOM
        DomainMask = 28687,
        /// <summary>
        /// A value of 65536 is one in the denominator half; packed units put the denominator's unit
        /// at or above this bit.
        /// </summary>
        Denominator = 65536,
        /// <summary>
        /// This mask keeps bits 16 to 30, the denominator half, without the sign bit.
        /// </summary>
        DenominatorMask = 2147418112,
        NumeratorMask = 32767,

        //UOM
        none = 0,
		/// <summary>
		/// The low four bits are zero, so these units fall into no length, area or other domain.
		/// </summary>
		unknown = 16,
		oldpercent = 32,	//This is needed for backward compatibility
		meq100g = 48,
		nmtds100cc = 64,

        //UOM category
        CustomLength = 1,
		cm = 17,
		m = 33,
		km = 49,
		mm = 65,
		inch = 257,
		ft = 513,
		mile = 769,
		yd = 1025,
		usft = 1281,

        //UOM category
        CustomArea = 2,
		cm2 = 18,
		m2 = 34,
		km2 = 50,
		ha = 66,
		in2 = 258,
		ft2 = 514,
		mile2 = 770,
		acre = 1026,
		yd2 = 1282,
		usft2 = 1538,
		kft2 = 1794,

        //UOM category
        CustomVolume = 3,
		ml = 19,
		l = 35,
		m3 = 51,
		cm3 = 67,
		floz = 259,
		pt = 515,
		qt = 771,
		gal = 1027,
		bu = 1283,
		in3 = 2051,
		ft3 = 2307,
		acreinch = 2563,
		kgal = 2819,

        //UOM category
        CustomMass = 4,
		g = 20,
		kg = 36,
		tonne = 52,
		oz = 260,
		lb = 516,
		cwt = 772,
		ton = 1028,
		fiftylbbag = 1284,
		sixtylbbag = 1540,
		longton = 1796,
		troylb = 2052,
		troyoz = 2308,

        //UOM category
        CustomTime = 5,
		sec = 277,
		min = 293,
		hour = 309,
		day = 325,
		week = 341,
		month = 357,
		year = 373,

        //UOM category
        CustomCount = 6,
		unit = 22,
		bag = 38,
		seed = 54,
		can = 70,
		box = 86,
		bottle = 102,
		cse = 118,
		revolution = 134,
		index = 150,
		meq = 166,
		bale = 182,
		bigbale = 198,
		load = 214,

        //UOM category
        CustomCommodity = 7,

        //UOM category
        CustomVoltage = 8,
		volt = 40,

        //UOM category
        CustomCurrent = 9,
		Amp = 25,

        //UOM category
        CustomResistance = 10,
		Ohm = 26,

        //UOM category
        CustomConductivity = 11,
		mS = 27,

        //UOM category
        CustomPower = 12,
		watt = 28,
		kw = 44,
		hp = 60,
		ftlbsec = 76,

        //UOM category
        CustomEnergy = 13,
		kwh = 29,
		hph = 45,

        //UOM category
        CustomTemperature = 14,
		celsius = 30,
		fahrenheit = 46,

        //UOM category
        CustomConcentration = 15,
		percent = 31,
		ppm = 47,
		lbsacre = 63,

        //This domain was added later so the values are hardcoded
        CustomPressure = 4096,
		pascal = 4112,
		psi = 4352,

        //names the card managers use for the units above (none gets no second name "None": a
        //second name for 0 makes Mono write every unit as "none, x")
        Inch = inch,
        Feet = ft,
        Foot = ft,
        Acres = acre,
        acres = acre,
        CubicMeter = m3,
        Kilogram = kg,
        Percent = percent,
        /// <summary>The unit FCD sites keep their distances and widths in.</summary>
        Distance = cm

    }
}
