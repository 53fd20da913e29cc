/*
 * Maps EPSG unit codes to units and back: 9001 meter, 9002 foot, 9003 US survey foot. Any other
 * code or unit throws ArgumentException, so the two methods are exact inverses over these three
 * pairs.
 */
using System;

namespace TorraNor.Core.UOM
{
	public static class mpnEPSGConversionFactory
	{
		public static mpnUnits UnitsFromAuthorityCode(long authorityCode)
		{
			mpnUnits units = mpnUnits.none;

			switch (authorityCode)
			{
				case 9001:   // meter (m)
					units =mpnUnits.m;
					break;
				case 9002: //  foot (ft)
					units = mpnUnits.ft;
					break;
				case 9003: //                  us_ft           
					units = mpnUnits.usft;
					break;
				default:
					// The rejected code goes into the message, so callers can see which value
					// failed.
					throw new ArgumentException("Conversion from authorityCode " + authorityCode + " is not supported.");
			}

			return units;
		}

		public static long AuthorityCodeFromUnits(mpnUnits units)
		{
			long authorityCode = 0;

			switch (units)
			{
				case mpnUnits.m:
					authorityCode = 9001;
					break;
				case mpnUnits.ft:
					authorityCode = 9002;
					break;
				case mpnUnits.usft:
					authorityCode = 9003;
					break;
				default:
					throw new ArgumentException("Conversion to AuthorityCode from " + units.ToString() + " is not supported.");
			}

			return authorityCode;
		}
	}
}
