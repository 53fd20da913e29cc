/*
 * Converts numeric values between units of measure, including composite units; this class's own
 * bit helpers treat the low 16 bits of an mpnUnits value as the numerator and the high 16 bits as
 * the denominator. The rates come from a fixed table of directed entries that the static
 * constructor builds once. Plain conversions go through the two-argument ConvertTo, which converts
 * numerator and denominator separately by domain. Conversions with an extra factor, such as an
 * amount per area, go through the private ConvertUnits: it expands the factor into the static
 * m_tempList, chains three-argument ConvertTo calls, and then clears the list. GetConversionRate
 * reads that temporary list before the permanent table, and every public overload ends in one of
 * these two paths.
 */
using System;
using System.Collections;

namespace TorraNor.Core.UOM
{
	/// <summary>
	/// All state is static, so every caller in the process shares the same rate table and the same
	/// temporary list.
	/// </summary>
	public static class mpnUOMConverter
	{
		/// <summary>
		/// Runs once, before any member of the class is first used, so every public method sees the
		/// complete table without any setup by the caller.
		/// </summary>
		static mpnUOMConverter()
		{
			// Has to come before PopulateRates, because AddRelationship appends to this list and
			// would hit a null reference if the list did not exist yet.
			m_rateList = new ArrayList();
			PopulateRates();
		}

		/// <summary>
		/// Permanent directed rates, kept in insertion order. FindConversionInList scans them first
		/// to last, and the factor expansion in ConvertUnits iterates over them. Only PopulateRates
		/// adds entries, so the table does not change after the static constructor.
		/// </summary>
		private static ArrayList m_rateList;
		/// <summary>
		/// Factor-derived rates. The field is null except while the private ConvertUnits is
		/// running. GetConversionRate checks it before m_rateList, and FindConversionInList accepts
		/// the null, so outside a factor conversion only the permanent table is used.
		/// </summary>
		private static ArrayList m_tempList;

		/// <summary>
		/// Records one directed rate: an amount in convertFrom times multiplyBy gives the amount in
		/// convertTo. For example, the entry (km, m, 1000) turns 2 km into 2000 m. Duplicates are
		/// not rejected; when two entries cover the same pair, the earlier one wins at lookup.
		/// </summary>
		private static void AddRelationship(mpnUnits convertFrom, mpnUnits convertTo, double multiplyBy)
		{
			m_rateList.Add(new ConversionRate(convertFrom, convertTo, multiplyBy));
		}

		/// <summary>
		/// Uses the same rate meaning as AddRelationship, but writes to m_tempList. It only works
		/// after ConvertUnits has created that list; with a null list the Add call throws.
		/// </summary>
		private static void AddTemporaryRelationship(mpnUnits convertFrom, mpnUnits convertTo, double multiplyBy)
		{
			m_tempList.Add(new ConversionRate(convertFrom, convertTo, multiplyBy));
		}

		/// <summary>
		/// Converts sourceValue to resultUnits through a factor, such as 2 kg/ha. It first turns
		/// the factor into temporary rates that link the factor's numerator and denominator, both
		/// directly and through one table step. It then either scales a plain conversion (unitless
		/// factor) or moves the value into the factor's unit, multiplies, and converts on. Because
		/// each ConvertTo here allows carrying, the unit of the returned value can differ from
		/// resultUnits.
		/// </summary>
		private static mpnUOMValue ConvertUnits(mpnUOMValue sourceValue, mpnUnits resultUnits, mpnUOMValue conversionFactor, bool tryInversion)
		{
			mpnUnits numerator; 
			mpnUnits denominator;
			double multiplier;
			mpnUOMValue output;

			if (conversionFactor == null)
			{
				// A missing factor becomes a unitless 1. This sends the call down the unitless
				// branch, so the result is an ordinary conversion scaled by 1.
				conversionFactor = new mpnUOMValue(mpnUnits.none, 1.0F);
			}

            #region Increase possibilities
			// Starts an empty list on every call. Rates from an earlier factor cannot leak into
			// this one, and the ConvertTo calls below see these entries through GetConversionRate.
			m_tempList = new ArrayList();

			// Splits the factor unit into its parts. A factor of 2 kg/ha gives numerator kg,
			// denominator ha and multiplier 2.
			numerator = mpnUOM.GetNumerator(conversionFactor.Unit);
			denominator = mpnUOM.GetDenominator(conversionFactor.Unit);
			multiplier = conversionFactor.Value;

            // Stores the factor itself as two directed rates. For 2 kg/ha, kg->ha is 0.5 (one kg
            // goes with half a hectare) and ha->kg is 2.
            AddTemporaryRelationship(numerator, denominator, 1.0F / multiplier);
			AddTemporaryRelationship(denominator, numerator, multiplier);


			// Extends the factor by one hop through the permanent table, so a kg/ha factor can
			// also serve lb or acre. Each table entry is checked against both the numerator and
			// the denominator, so one entry can add up to four temporary rates. Chains longer than
			// one table step are not built.
			foreach (ConversionRate conversionRate in m_rateList)
			{
				if (conversionRate.Source == numerator)
				{
					// Factor applied to the table rate. For m = 80000 and a table entry seed->x of
					// r, the entry added is x->bag with 1/(m*r).
					AddTemporaryRelationship(conversionRate.Result, denominator, 1.0F / (multiplier * conversionRate.ConversionFactor));
                    // This is the opposite direction, from the denominator to x. For 2 kg/ha and
                    // the table entry kg->lb 2.20462442018378, it adds ha->lb of about 4.409,
                    // meaning one hectare goes with about 4.41 lb.
                    AddTemporaryRelationship(denominator, conversionRate.Result, multiplier * conversionRate.ConversionFactor);
				}

				if (conversionRate.Source == denominator)
				{
					// Handles table entries that start at the factor's denominator. For 2 kg/ha
					// and ha->acre 2.47105381467165, it adds acre->kg = 2 / 2.471 ≈ 0.809 and, on
					// the next line, kg->acre = 2.471 / 2 ≈ 1.2355.
					AddTemporaryRelationship(conversionRate.Result, numerator, multiplier / conversionRate.ConversionFactor);
                    AddTemporaryRelationship(numerator, conversionRate.Result, (conversionRate.ConversionFactor / multiplier));
				}
			}
            #endregion

			// With no unit on the factor there is nothing to cancel, so the factor only scales the
			// result of a normal conversion.
			if (conversionFactor.Unit == mpnUnits.none)
            {
				// A zero factor is treated as 1, which makes a zero mean "no scaling". The
				// assignment writes into the factor object that was passed in. ConvertUsing relies
				// on this when it turns a zero factor into a unitless one.
				if (conversionFactor.Value == 0.0F)
					conversionFactor.Value = 1.0F;

				// Carrying is allowed, so the converted value can come back in an intermediate
				// unit instead of failing.
				output = ConvertTo(sourceValue, resultUnits, true);
				// Scales by the factor value by going through the type's explicit conversions to
				// and from double.
				output = (mpnUOMValue)((double)output * conversionFactor.Value);
			}
			else
			{
				// Moves the source into the factor's unit first. For 5 ha toward kg/ha, the source
				// numerator ha meets the target denominator ha at rate 1. The candidate becomes kg
				// over the source's empty denominator, and 5 is carried.
				output = ConvertTo(sourceValue, conversionFactor.Unit, true);

				// Multiplies in place. In the example, 5 kg becomes 10 kg with the factor 2.
				output.Value *= conversionFactor.Value;

				// Finishes in the requested unit. With 10 kg and target kg the value comes back
				// unchanged. With target lb, the temporary list has no kg-lb pair, so the table
				// entry kg->lb 2.20462442018378 gives about 22.05 lb.
				output = ConvertTo(output, resultUnits, true);
			}


			// Clears the factor-derived rates, so later GetConversionRate and CanConvertUnits
			// calls that pass no factor see only the permanent table.
			m_tempList = null;
			return output;
		}

		/// <summary>
		/// Turns a/b into b/a by swapping the two 16-bit halves. A unit with only a numerator
		/// becomes a unit with only a denominator.
		/// </summary>
		private static mpnUnits UnitReciprocal(mpnUnits units)
		{
			// The left shift moves the low half up and drops the old high half. The unsigned right
			// shift brings the old high half down without sign extension. For example, 0x00020001
			// becomes 0x00010002.
			return (mpnUnits)(((int)units << 16) | (int)((uint)units >> 16));
		}

		/// <summary>
		/// Used for conversions that have no factor. It pairs source and target parts by domain:
		/// numerator with numerator and denominator with denominator first, then the crossed,
		/// inverted pairing. If neither works, a unitless side just keeps its value. Any other
		/// combination throws.
		/// </summary>
		private static mpnUOMValue ConvertTo(mpnUOMValue srcValue, mpnUnits dstUnit)
		{
			mpnUnits srcUnit			= srcValue.Unit;

			// Splits with this class's GetNumerator, which masks the low bits, and with mpnUOM's
			// GetDenominator.
			mpnUnits srcNumerator		= GetNumerator(srcUnit);
			mpnUnits srcDenominator		= GetDenominator(srcUnit);

			mpnUnits dstNumerator		= GetNumerator(dstUnit);
			mpnUnits dstDenominator		= GetDenominator(dstUnit);

			// Same-orientation case. Both the numerators and the denominators have to share a
			// domain. This check comes before the inverted case, so it wins when both would match.
			if (IsConvertible(srcNumerator, dstNumerator) && IsConvertible(srcDenominator, dstDenominator))
			{
				bool isValid;
				// The numerator rate multiplies and the denominator rate divides. For example, 10
				// m/sec to km/hour gives num 0.001 and denom 0.000277777777777778, so d = 10 ×
				// 0.001 / 0.000277… = 36.
				double num		= GetConversionRate(srcNumerator, dstNumerator, out isValid);
				double denom	= GetConversionRate(srcDenominator, dstDenominator, out isValid);

				double d = srcValue.Value * num / denom;
				return mpnUOM.GetUOMValue(dstUnit, d);
			}
			else if (IsConvertible(srcNumerator, dstDenominator) && IsConvertible(srcDenominator, dstNumerator))
			{
				bool isValid;
				// Inverted case: the source is the reciprocal shape of the target. For 2 sec/m to
				// m/min, num = m->m = 1 and denom = sec->min = 0.0166666666666667, so d = 0.5 × 1
				// / 0.0166… = 30.
				double num		= GetConversionRate(srcDenominator, dstNumerator, out isValid);
				double denom	= GetConversionRate(srcNumerator, dstDenominator, out isValid);

				// The source is inverted before the rates are applied. A source value of 0 gives
				// positive infinity under double division.
				double d = (1.0 / srcValue.Value) * num / denom;
				return mpnUOM.GetUOMValue(dstUnit, d);
			}
			else if (srcUnit == mpnUnits.none) //Unitless
			{
				// Only reached when neither domain pairing worked. The unitless number takes on
				// the target unit with its value unchanged.
				return mpnUOM.GetUOMValue(dstUnit, srcValue.Value);
			}
			else if (dstUnit == mpnUnits.none) //Unitless
			{
				// A unitless target does not strip the unit. The value comes back unchanged and
				// still carries the source unit.
				return mpnUOM.GetUOMValue(srcUnit, srcValue.Value);
			}
			else
			{
				// Unlike the three-argument path, this throws a plain Exception and does not log.
				// The message uses the singular unit names.
				throw new Exception(string.Format("Cannot convert from {0} to {1}", GetNameForUnit(srcValue.Unit, false) , GetNameForUnit(dstUnit, false)));
			}
		}

		/// <summary>
		/// Decides convertibility by domain alone. A unit whose domain is mpnDomains.Count converts
		/// only to an identical unit. Because a unit always shares its own domain, passing the same
		/// unit twice always returns true.
		/// </summary>
		private static bool IsConvertible(mpnUnits srcUnit, mpnUnits dstUnit)
		{
			mpnDomains srcDomain	= GetDomain(srcUnit);
			mpnDomains dstDomain	= GetDomain(dstUnit);

			// When the source domain is not Count, only domain equality matters. The target unit
			// does not have to be a known unit as long as its domain matches.
			if (srcDomain != mpnDomains.Count)
			{
				if (srcDomain == dstDomain)
				{
					return true;
				}
			}
			else if (srcUnit == dstUnit) //Same unit, even if in unknown domain
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Tries a fixed sequence of pairings. First the source numerator against the target
		/// denominator, then numerator against numerator, then denominator against numerator, and
		/// last denominator against denominator. Each stage builds a candidate unit and returns at
		/// once when the candidate equals the target or its reciprocal. Otherwise the stage may
		/// carry a value in the candidate unit. When allowUnitCarry is false, any leftover non-none
		/// candidate makes the call log and throw an ArgumentException.
		/// </summary>
		private static mpnUOMValue ConvertTo(mpnUOMValue sourceValue, mpnUnits resultUnits, bool allowUnitCarry)
		{
			// hasValidRate holds whether the latest lookup found a rate. isSimple marks whether
			// that rate came from a real lookup or from the default of 1 used when a part is none.
			bool hasValidRate = false;
			bool isSimple = false;
			double rate = 0.0F;

			mpnUOMValue carriedOutput = null;

			// Stays true until some stage finds a real rate. The numerator-numerator and
			// denominator-denominator stages run only while it is still true. The
			// denominator-numerator stage always runs.
			bool positiveRate = true;

			// Starts as the target, so an early failure leaves the non-none target as the
			// candidate and the final allowUnitCarry check can reject it.
			mpnUnits resultCandidate = resultUnits;
			mpnUnits oppResultCandidate = mpnUnits.none;

			//######### Easy
            if (sourceValue.Unit == resultUnits)
				return sourceValue;

			// ########## Opposite easy
            oppResultCandidate = UnitReciprocal(sourceValue.Unit);
            // A target that is the source's reciprocal just inverts the value. For example, 4
            // sec/m requested as m/sec returns 0.25.
            if (oppResultCandidate == resultUnits)
                return mpnUOM.GetUOMValue(oppResultCandidate, 1.0F / sourceValue.Value);

			// This first stage matches the source numerator against the target denominator. That
			// lets a factor-derived rate, such as ha->kg from the temporary list, cancel the
			// source unit.
			mpnUnits sourceN = mpnUOM.GetNumerator(sourceValue.Unit);
			mpnUnits destD = mpnUOM.GetDenominator(resultUnits);



            // ######### Check 1: N -> D top line
			if (sourceN == mpnUnits.none || destD == mpnUnits.none) //########### If either the source numerator or dest denominator is none, then we move straight to doing it the other way
			{
				// When a part is missing, the rate stays 1 and the candidate stays the source unit
				// itself. The source unit and its reciprocal were already tested above, so this
				// path ends up carrying the source value unchanged.
				hasValidRate = true;
				rate = 1.0F;
				isSimple = false;
			}
			else
			{
				// isSimple = true marks that a real lookup produced the rate, so the candidate is
				// rebuilt from the target numerator below.
				rate = GetConversionRate(sourceN, destD, out hasValidRate);
				isSimple = true;
			}

			if (hasValidRate)
			{
				if (isSimple)
				{
					positiveRate = false;
					// The candidate is the target numerator over the source denominator. For 5 ha
					// toward kg/ha this is kg. Clearing positiveRate skips the numerator-numerator
					// stage.
					resultCandidate = mpnUOM.CombineNumeratorAndDenominator(mpnUOM.GetNumerator(resultUnits), mpnUOM.GetDenominator(sourceValue.Unit));
				}
				else
				{
					resultCandidate = sourceValue.Unit;
					isSimple = true;
				}
				
                // ########## Easy
                if (resultCandidate == resultUnits)
                {
                    // The candidate is exactly the target, so the rate applies directly to the
                    // source value.
                    return mpnUOM.GetUOMValue(resultCandidate, sourceValue.Value * rate);
                }

                // ########## Opposite easy
                oppResultCandidate = UnitReciprocal(resultCandidate);
                if (oppResultCandidate == resultUnits)
                {
                    // The candidate is the reciprocal of the target, so the source value is
                    // inverted before the rate is applied.
                    return mpnUOM.GetUOMValue(oppResultCandidate, (1.0F / sourceValue.Value) * rate);
                }

                // Strict mode: an intermediate unit is not accepted, so the call logs and throws
                // here instead of carrying.
                if (!allowUnitCarry && (resultCandidate != mpnUnits.none))
                {
                    ArgumentException argEx = new ArgumentException(string.Format("Unsupported conversion: From {0} to {1}", sourceValue.Unit, resultUnits));
					Utilities.Log.mpnLog.Instance.LogError(argEx, "mpnUOMConverter.ConvertTo", string.Empty, default(Utilities.Log.mpnConDebug));	
					throw argEx;
                }
				
                // Keeps the partial result. Later stages can replace it, or scale it by another
                // rate.
                carriedOutput = mpnUOM.GetUOMValue(resultCandidate, sourceValue.Value * rate);
			}

			// Runs when the first stage found no real rate, either because a part was none or
			// because no lookup matched.
			if (positiveRate)
			{
				sourceN		= mpnUOM.GetNumerator(sourceValue.Unit);
				mpnUnits resultN	= mpnUOM.GetNumerator(resultUnits);


                // With identical numerators there is nothing to convert at this stage.
                // hasValidRate is set false so control moves to the strict-mode check below.
                if (sourceN == resultN)
                {
                    hasValidRate = false;
                }
                else
                {
                    rate = GetConversionRate(sourceN, resultN, out hasValidRate);
                }
                


				if (hasValidRate)
				{
					positiveRate = false;
					// The candidate is the source denominator over the target numerator. For 2 m
					// to ft, the first stage carries m at rate 1. Here the rate m->ft is
					// 3.28083989501312 and the candidate is the reciprocal of ft, so the opposite
					// check returns 2 × 3.2808 ≈ 6.5617 ft.
					resultCandidate = mpnUOM.CombineNumeratorAndDenominator(mpnUOM.GetDenominator(sourceValue.Unit), mpnUOM.GetNumerator(resultUnits));

                    // ########## Easy
                    if (resultCandidate == resultUnits)
                    {
                        // A candidate with this reciprocal shape equals the target only when the
                        // value itself is inverted.
                        return mpnUOM.GetUOMValue(resultCandidate, (1.0F/sourceValue.Value) * rate);
                    }

                    // ########## Opposite easy
                    oppResultCandidate = UnitReciprocal(resultCandidate);

                    if (oppResultCandidate == resultUnits)
                    {
                        // Matches the worked m to ft example: the value is multiplied directly by
                        // the rate.
                        return mpnUOM.GetUOMValue(oppResultCandidate, sourceValue.Value * rate);
                    }

                    if (!allowUnitCarry && (resultCandidate != mpnUnits.none))
                    {
                        ArgumentException argEx = new ArgumentException(string.Format("Unsupported conversion: From {0} to {1}", sourceValue.Unit, resultUnits));
						Utilities.Log.mpnLog.Instance.LogError(argEx, "mpnUOMConverter.ConvertTo", string.Empty, default(Utilities.Log.mpnConDebug));	
						throw argEx;
                    }

					// Replaces any value carried by the first stage with the source value times
					// this stage's rate.
					carriedOutput = mpnUOM.GetUOMValue(resultCandidate, sourceValue.Value * rate);
				}
				else
				{
                    // No numerator rate was found. The result can still come from the later
                    // stages, but only when carrying is allowed.
                    if (!allowUnitCarry && (resultCandidate != mpnUnits.none))
                    {
                        ArgumentException argEx = new ArgumentException(string.Format("Unsupported conversion: From {0} to {1}", sourceValue.Unit, resultUnits));
						Utilities.Log.mpnLog.Instance.LogError(argEx, "mpnUOMConverter.ConvertTo", string.Empty, default(Utilities.Log.mpnConDebug));	
						throw argEx;
                    }
				}
			}


            #region D -> N bottom line
			// The denominator-numerator stage runs whatever the earlier stages did, so it can add
			// a second rate to a value that was already carried.
			mpnUnits sourceD = mpnUOM.GetDenominator(sourceValue.Unit);
			mpnUnits destN = mpnUOM.GetNumerator(resultUnits);

            if (sourceD == mpnUnits.none || destN == mpnUnits.none)
			{
				// A missing part skips this pairing and leaves the decision to the
				// denominator-denominator stage.
				hasValidRate = false;
			}
			else
			{
                // The rate runs from the source denominator to the target numerator. This is how a
                // temporary rate such as ha->lb from a factor joins the result.
                rate = GetConversionRate(sourceD, destN, out hasValidRate);
			}


			if (hasValidRate)
			{
				positiveRate = false;
				// The candidate is the source numerator over the target denominator.
				resultCandidate = mpnUOM.CombineNumeratorAndDenominator(mpnUOM.GetNumerator(sourceValue.Unit), mpnUOM.GetDenominator(resultUnits));

                // ########## Easy
                if (resultCandidate == resultUnits)
                {
                    return mpnUOM.GetUOMValue(resultCandidate, sourceValue.Value * rate);
                }

                // ########## Opposite easy
                oppResultCandidate = UnitReciprocal(resultCandidate);
                if (oppResultCandidate == resultUnits)
                {
                    return mpnUOM.GetUOMValue(oppResultCandidate, (1.0F / sourceValue.Value) * rate);
                }

                // With nothing carried yet, the rate scales the original source value.
                if (carriedOutput == null)
                {
                    carriedOutput = mpnUOM.GetUOMValue(resultCandidate, sourceValue.Value * rate);
                }
                else
                {
                    // Otherwise the rates chain. A carried 5 and a rate r give 5r in the new
                    // candidate unit, and the earlier value is replaced.
                    carriedOutput = mpnUOM.GetUOMValue(resultCandidate, carriedOutput.Value * rate);
                }

                if (!allowUnitCarry && (resultCandidate != mpnUnits.none))
                {
                    ArgumentException argEx = new ArgumentException(string.Format("Unsupported conversion: From {0} to {1}", sourceValue.Unit, resultUnits));
					Utilities.Log.mpnLog.Instance.LogError(argEx, "mpnUOMConverter.ConvertTo", string.Empty, default(Utilities.Log.mpnConDebug));	
					throw argEx;
                }
			}
			else
			{
				// Denominator-denominator is the last resort. It runs only when no earlier stage
				// found a real rate and the denominator-numerator lookup failed.
				if (positiveRate)
				{
					sourceD = mpnUOM.GetDenominator(sourceValue.Unit);
                    destD = mpnUOM.GetDenominator(resultUnits);

                    // A missing denominator falls back to rate 1 with the source unit as the
                    // candidate, which mirrors the first stage.
                    if (sourceD == mpnUnits.none || destD == mpnUnits.none)
					{
				        hasValidRate = true;
						rate = 1.0F;
				        isSimple = false;
					}
					else
					{
						rate = GetConversionRate(sourceD, destD, out hasValidRate);
						isSimple = true;
					}
                    if (hasValidRate)
					{
						if (isSimple)
						{
                            positiveRate = false;
							// The candidate is the target denominator over the source numerator.
							// For 10 kg/ha to kg/acre, the rate ha->acre is 2.47105381467165 and
							// the candidate is acre/kg, whose reciprocal matches the target.
							resultCandidate = mpnUOM.CombineNumeratorAndDenominator(mpnUOM.GetDenominator(resultUnits), mpnUOM.GetNumerator(sourceValue.Unit));
						}
						else
						{
							resultCandidate = sourceValue.Unit;
						}
					
						// ########## Easy
                        if (resultCandidate == resultUnits)
                        {
                            // The rate divides because it converts a denominator: a value per
                            // hectare gets smaller per larger unit.
                            return mpnUOM.GetUOMValue(resultCandidate, sourceValue.Value / rate);
                        }

						// ########## Opposite easy
						oppResultCandidate = UnitReciprocal(resultCandidate);
						if (oppResultCandidate == resultUnits)
						{
							// Completes the example: 10 / 2.471 ≈ 4.047 kg/acre. This stage never
							// updates carriedOutput, so a miss here falls through to the final
							// checks.
							return mpnUOM.GetUOMValue(oppResultCandidate, sourceValue.Value / rate);
						}

						
                        // In strict mode, an unmatched candidate from this stage is rejected at
                        // this point.
                        if (!allowUnitCarry && (resultCandidate != mpnUnits.none))
                        {
                            ArgumentException argEx = new ArgumentException(string.Format("Unsupported conversion: From {0} to {1}", sourceValue.Unit, resultUnits));
							Utilities.Log.mpnLog.Instance.LogError(argEx, "mpnUOMConverter.ConvertTo", string.Empty, default(Utilities.Log.mpnConDebug));	
							throw argEx;
                        }
					
					}
				}
			}
			#endregion


			// Catches strict-mode cases where no stage returned and the candidate was left as a
			// non-none unit, including the initial target.
			if (!allowUnitCarry && (resultCandidate != mpnUnits.none))
			{
				ArgumentException argEx = new ArgumentException(string.Format("Unsupported conversion: From {0} to {1}", sourceValue.Unit, resultUnits));
				Utilities.Log.mpnLog.Instance.LogError(argEx, "mpnUOMConverter.ConvertTo", string.Empty, default(Utilities.Log.mpnConDebug));	
				throw argEx;
			}

			// With carrying allowed, failing to produce any value in any stage is still an error.
			if (carriedOutput == null)
			{
				ArgumentException argEx = new ArgumentException(string.Format("Unsupported conversion: From {0} to {1}", sourceValue.Unit, resultUnits));
				Utilities.Log.mpnLog.Instance.LogError(argEx, "mpnUOMConverter.ConvertTo", string.Empty, default(Utilities.Log.mpnConDebug));	
				throw argEx;
			}


			// The carried value's unit is the last candidate, which can differ from resultUnits.
			// Callers that need the exact unit must check the returned value's Unit.
			return carriedOutput;
		}
		
		/// <summary>
		/// Returns the multiplier that turns an amount in source into an amount in result, and
		/// reports through isValid whether a rate was found. When isValid is false the return value
		/// is 1, so callers have to test the flag rather than the number.
		/// </summary>
		public static double GetConversionRate(mpnUnits source, mpnUnits result, out bool isValid)
		{
			isValid = false;

			// Identical units, or a none on either side, always count as valid with rate 1. This
			// is why unitless parts never block a conversion.
			if (source == result)
			{
				isValid = true;
				return 1.0F;
			}
			else if (source == mpnUnits.none || result == mpnUnits.none)
			{
				isValid = true;
				return 1.0F;
			}
			else if (mpnUOM.GetDenominator(source) == mpnUnits.none && mpnUOM.GetDenominator(result) == mpnUnits.none)
			{
				double invertTestValda;

				// The temporary list is searched first, so during a factor conversion a
				// factor-derived rate overrides a table rate for the same pair.
				invertTestValda = FindConversionInList(m_tempList, source, result, out isValid);
				if (isValid)
				{
					return invertTestValda;
				}

				return FindConversionInList(m_rateList, source, result, out isValid);
			}
			else if (mpnUOM.GetDenominator(source) != mpnUnits.none && mpnUOM.GetDenominator(result) != mpnUnits.none)
			{
				double rateA;
				double rateB;

				rateA = GetConversionRate(mpnUOM.GetNumerator(source), mpnUOM.GetNumerator(result), out isValid);

				if (isValid)
				{
					rateB = GetConversionRate(mpnUOM.GetDenominator(source), mpnUOM.GetDenominator(result), out isValid);
					if (isValid)
					{
						return (rateA / rateB);
					}
					else
					{
						// The denominator lookup failed. isValid is already false from that call,
						// and the fallback value 1 is returned.
						return 1.0F;
					}					
				}
				else
				{
					return 1.0F;
				}
			}
			else
			{
				// A simple unit and a composite unit are never related by a rate.
				isValid = false;
				return 1.0F;
			}
		}
		/// <summary>
		/// Linear search where the first entry that matches in either direction wins. A forward
		/// match returns the stored factor and a reverse match returns its reciprocal. For example,
		/// ft-&gt;m finds the earlier m-&gt;ft entry in reverse and returns 1 / 3.28083989501312 ≈
		/// 0.3048.
		/// </summary>
		private static double FindConversionInList(ArrayList list, mpnUnits source, mpnUnits result, out bool isValid)
		{
			if (list != null)
			{				
				foreach (ConversionRate conversionRate in list)
				{
					if (source == conversionRate.Source && result == conversionRate.Result)
					{
						isValid = true;
						return conversionRate.ConversionFactor;
					}
					else if (source == conversionRate.Result && result == conversionRate.Source)
					{
						isValid = true;
						// Reverse match: when the list holds only source->result, it also serves
						// result->source by inverting the stored factor.
						return (1 / conversionRate.ConversionFactor);
					}					
				}
			}
			// A null list, such as m_tempList outside a factor conversion, or no matching entry
			// gives isValid = false and 1.
			isValid = false ;
			return 1.0F;
		}

		public static bool CanConvertUnits(mpnUnits source, mpnUnits result)
		{
			// Passing no factor means validity comes from GetConversionRate alone.
			return CanConvertUnits(source, result, null);
		}

		public static bool CanConvertUnits(mpnUnits source, mpnUnits result, mpnUOMValue conversionFactor)
		{
			bool isValid;

			// Without a factor, identical units or a none on either side give true. A simple unit
			// paired with a composite unit gives false.
			if (conversionFactor == null)
			{
				GetConversionRate(source, result, out isValid);
				return isValid;
			}
			else
			{
				// With a factor, one side has to match the factor's denominator and the other its
				// numerator, in either order. For a kg/ha factor, (acre, lb) passes because
				// acre-ha and lb-kg both have table rates.
				if (CanConvertUnits(source, conversionFactor.Denominator) && CanConvertUnits(result, conversionFactor.Numerator))
				{
					return true;
				}
				if (CanConvertUnits(result, conversionFactor.Denominator) && CanConvertUnits(source, conversionFactor.Numerator))
				{
					return true;
				}

				return false;
			}
		}
		
		public static mpnUOMValue ConvertUnits(double sourceValue, mpnUnits sourceUnits, mpnUnits resultUnits)
		{
			// Wraps the plain number and unit and takes the factor-free path, which throws a plain
			// Exception for units it cannot convert.
			return ConvertUnits(new mpnUOMValue(sourceUnits, sourceValue), resultUnits);
		}

		public static mpnUOMValue ConvertUnits(mpnUOMValue sourceValue, mpnUnits resultUnits, mpnUOMValue conversionFactor)
		{
			// Goes through the temporary-list path even when the factor is null, in which case the
			// factor becomes a unitless 1.
			return ConvertUnits(sourceValue, resultUnits, conversionFactor, true);
		}

		public static mpnUOMValue ConvertUnits(mpnUOMValue sourceValue, mpnUnits resultUnits)
		{
			// Takes no factor and does not touch the temporary list, so only the permanent table
			// and the domain rules apply.
			return ConvertTo(sourceValue, resultUnits);
		}

		/// <summary>
		/// Overloads that take a unit as text (a name, an abbreviation or an mpnUnits name) and
		/// return the plain number.
		/// </summary>
		public static double ConvertUnits(double sourceValue, mpnUnits sourceUnits, string resultUnits)
		{
			// The mpnUOMValue result becomes a double through the type's implicit conversion.
			return ConvertUnits(sourceValue, sourceUnits, mpnUOM.GetUnit(resultUnits));
		}

		public static double ConvertUnits(double sourceValue, string sourceUnits, mpnUnits resultUnits)
		{
			// Parses the source unit text with mpnUOM.GetUnit, then takes the same route as the
			// mpnUnits overload.
			return ConvertUnits(sourceValue, mpnUOM.GetUnit(sourceUnits), resultUnits);
		}

		public static double ConvertUnits(double sourceValue, string sourceUnits, string resultUnits)
		{
			// Parses both unit texts and returns the plain double result.
			return ConvertUnits(sourceValue, mpnUOM.GetUnit(sourceUnits), mpnUOM.GetUnit(resultUnits));
		}

		public static string GetNameForUnit(mpnUnits unit, bool getPlural)
		{
			// Chooses the plural or singular display name from the unit's record. The conversion
			// error message uses the singular form.
			if (getPlural)
				return mpnUOM.GetUOM(unit).Plural;
			else
				return mpnUOM.GetUOM(unit).Name;
		}

		public static mpnUnits GetDenominator(mpnUnits compositeUnit)
		{
			// Delegates to mpnUOM, while GetNumerator below does its own masking.
			return mpnUOM.GetDenominator(compositeUnit);
		}

		public static mpnUnits GetNumerator(mpnUnits unit)
		{
			// Keeps only the low 16 bits. For example, 0x00020001 gives 0x0001, and a unit without
			// a denominator comes back unchanged.
			return unit & (mpnUnits)0xffff;
		}

		public static mpnUnits CreateCompositeUnit(mpnUnits numeratorUnit, mpnUnits denominatorUnit)
		{
			// Delegates to mpnUOM and adds nothing of its own.
			return mpnUOM.CombineNumeratorAndDenominator(numeratorUnit, denominatorUnit);
		}




        /// <summary>
        /// Builds the three composite units from their separate parts and hands them to the
        /// five-argument ConvertUsing.
        /// </summary>
        public static double ConvertUsing(
                                            double sourceValue,
                                            mpnUnits sourceNumeratorUnits,
                                            mpnUnits sourceDenominatorUnits,
                                            double conversionFactor,
                                            mpnUnits conversionRateNumeratorUnits,
                                            mpnUnits conversionRateDenominatorUnits,
                                            mpnUnits desiredOutputNumerator,
                                            mpnUnits desiredOutputDenominator
                                          )
        {
            return ConvertUsing(
                                sourceValue,
                                CreateCompositeUnit(sourceNumeratorUnits, sourceDenominatorUnits),
                                conversionFactor,
                                CreateCompositeUnit(conversionRateNumeratorUnits, conversionRateDenominatorUnits),
                                CreateCompositeUnit(desiredOutputNumerator, desiredOutputDenominator)
                           );
        }

        /// <summary>
        /// The factor unit is already composite. Only the source and target units are combined from
        /// their parts.
        /// </summary>
        public static double ConvertUsing(
                                            double sourceValue,
                                            mpnUnits sourceNumeratorUnits,
                                            mpnUnits sourceDenominatorUnits,
                                            double conversionFactor,
                                            mpnUnits conversionRateCompositeUnits,
                                            mpnUnits desiredOutputNumerator,
                                            mpnUnits desiredOutputDenominator
                                         )
        {
            return ConvertUsing(
                                sourceValue,
                                CreateCompositeUnit(sourceNumeratorUnits, sourceDenominatorUnits),
                                conversionFactor,
                                conversionRateCompositeUnits,
                                CreateCompositeUnit(desiredOutputNumerator, desiredOutputDenominator)
                           );
        }

        /// <summary>
        /// Source and factor units are already composite, so only the output unit is combined from
        /// its numerator and denominator.
        /// </summary>
        public static double ConvertUsing(
                                            double sourceValue,
                                            mpnUnits sourceCompositeUnits,
                                            double conversionFactor,
                                            mpnUnits conversionRateCompositeUnits,
                                            mpnUnits desiredOutputNumerator,
                                            mpnUnits desiredOutputDenominator
                                         )
        {
            return ConvertUsing(
                                sourceValue,
                                sourceCompositeUnits,
                                conversionFactor,
                                conversionRateCompositeUnits,
                                CreateCompositeUnit(desiredOutputNumerator, desiredOutputDenominator)
                           );
        }

        /// <summary>
        /// Core ConvertUsing: wraps the raw numbers in mpnUOMValue objects, converts through the
        /// factor path, and returns a plain double.
        /// </summary>
        public static double ConvertUsing(
                                            double sourceValue,
                                            mpnUnits sourceCompositeUnits,
                                            double conversionFactor,
                                            mpnUnits conversionRateCompositeUnits,
                                            mpnUnits desiredOutputCompositeUnits
                                         )
        {
            // A zero factor becomes unitless. ConvertUnits then turns the 0 into 1, so a zero
            // factor gives a plain unit conversion instead of a zero result.
            if (conversionFactor == 0)
                conversionRateCompositeUnits = mpnUnits.none;

            // The factor value is built after the possible unit reset, so a zero factor is wrapped
            // as a unitless value.
            mpnUOMValue convValue = mpnUOM.GetUOMValue(conversionRateCompositeUnits, conversionFactor);
            mpnUOMValue srcValue = mpnUOM.GetUOMValue(sourceCompositeUnits, sourceValue);

            // The explicit cast takes the number out of the result, whatever unit the conversion
            // ended in.
            return (double)ConvertUnits(srcValue, desiredOutputCompositeUnits, convValue);
        }

		public static mpnDomains GetDomain(mpnUnits eUnit)
		{
			// Delegates to mpnUOM, which decides the domain that IsConvertible compares.
			return mpnUOM.GetDomain(eUnit);
		}

		/// <summary>
		/// Maps a length unit to the area unit used for that length.
		/// </summary>
		public static mpnUnits AreaUnitFromLengthUnit(mpnUnits lengthUnit)
		{
			// The domain is checked first, so a non-length unit gets a different message from a
			// length unit that has no area mapping.
			if (GetDomain(lengthUnit) != mpnDomains.Length)
				throw new ArgumentException(lengthUnit.ToString() + " is not a unit in the length domain.");

			mpnUnits areaUnit = mpnUnits.none;

			switch (lengthUnit)
			{
				case mpnUnits.cm:
					areaUnit = mpnUnits.cm2;
					break;
				case mpnUnits.m:
					areaUnit = mpnUnits.m2;
					break;
				case mpnUnits.km:
					areaUnit = mpnUnits.km2;
					break;
				case mpnUnits.mm:
					areaUnit = mpnUnits.cm2;
					break;
				case mpnUnits.inch:
					areaUnit = mpnUnits.in2;
					break;
				case mpnUnits.ft:
					areaUnit = mpnUnits.ft2;
					break;
				case mpnUnits.mile:
					areaUnit = mpnUnits.mile2;
					break;
				case mpnUnits.yd:
					areaUnit = mpnUnits.yd2;
					break;
				case mpnUnits.usft:
					areaUnit = mpnUnits.usft2;
					break;

				// Only reached by a unit in the Length domain that the cases above do not list.
				default:
					throw new ArgumentException(lengthUnit.ToString() + " cannot be transformed to area.");
			}

			return areaUnit;
		}

		/// <summary>
		/// Maps a length unit to a volume unit, but only for cm, m, mm, inch and ft. Other length
		/// units, such as km, yd, mile or usft, reach the default case and throw.
		/// </summary>
		public static mpnUnits VolumneUnitFromLengthUnit(mpnUnits lengthUnit)
		{
			// The domain check comes first and mirrors the one in AreaUnitFromLengthUnit.
			if (GetDomain(lengthUnit) != mpnDomains.Length)
				throw new ArgumentException(lengthUnit.ToString() + " is not a unit in the length domain.");

			mpnUnits volumnUnit = mpnUnits.none;

			switch (lengthUnit)
			{
				case mpnUnits.cm:
					volumnUnit = mpnUnits.cm3;
					break;
				case mpnUnits.m:
					volumnUnit = mpnUnits.m3;
					break;
				case mpnUnits.mm:
					volumnUnit = mpnUnits.cm3;
					break;
				case mpnUnits.inch:
					volumnUnit = mpnUnits.in3;
					break;
				case mpnUnits.ft:
					volumnUnit = mpnUnits.ft3;
					break;
				default:
					// A length unit outside the handled set is rejected with a message different
					// from the one for a non-length unit.
					throw new ArgumentException(lengthUnit.ToString() + " cannot be transformed to volume.");
			}

			return volumnUnit;
		}

		/// <summary>
		/// Fills the permanent table with directed entries, grouped by source unit. Each entry
		/// means that one unit of the first kind equals the factor in units of the second kind.
		/// Lookups take the first match in either direction, so a unit that appears only as a
		/// target is still convertible both ways. For example, year has no row of its own, and
		/// year-&gt;day resolves to 1 / 0.00273972602739726 = 365.
		/// </summary>
		private static void PopulateRates()
		{			
            // Each self-to-self entry here never serves a lookup, because GetConversionRate
            // returns 1 for identical units first. Only the factor expansion in ConvertUnits
            // iterates these entries.
            AddRelationship(mpnUnits.cm2, mpnUnits.cm2, 1.0);
            AddRelationship(mpnUnits.cm2, mpnUnits.m2, 1.0E-4);
            AddRelationship(mpnUnits.cm2, mpnUnits.km2, 1.0E-10);
            AddRelationship(mpnUnits.cm2, mpnUnits.ha, 1.0E-8);
            AddRelationship(mpnUnits.cm2, mpnUnits.in2, 0.15500031000062);
            AddRelationship(mpnUnits.cm2, mpnUnits.ft2, 0.00107639104167097);
            AddRelationship(mpnUnits.cm2, mpnUnits.mile2, 3.86102158542446E-11);
            AddRelationship(mpnUnits.cm2, mpnUnits.acre, 2.47105381467165E-8);
            AddRelationship(mpnUnits.cm2, mpnUnits.yd2, 0.000119602918311207);
            AddRelationship(mpnUnits.cm2, mpnUnits.usft2, 0.00107639104167097);
            AddRelationship(mpnUnits.m2, mpnUnits.cm2, 10000.0);
            AddRelationship(mpnUnits.m2, mpnUnits.m2, 1.0);
            AddRelationship(mpnUnits.m2, mpnUnits.km2, 1.0E-6);
            AddRelationship(mpnUnits.m2, mpnUnits.ha, 0.0001);
            AddRelationship(mpnUnits.m2, mpnUnits.in2, 1550.0031000062);
            AddRelationship(mpnUnits.m2, mpnUnits.ft2, 10.7639104167097);
            AddRelationship(mpnUnits.m2, mpnUnits.mile2, 3.86102158542446E-7);
            AddRelationship(mpnUnits.m2, mpnUnits.acre, 0.000247105381467165);
            AddRelationship(mpnUnits.m2, mpnUnits.yd2, 1.19602918311207);
            AddRelationship(mpnUnits.m2, mpnUnits.usft2, 10.7639104167097);
            AddRelationship(mpnUnits.km2, mpnUnits.cm2, 1.0E10);
            AddRelationship(mpnUnits.km2, mpnUnits.m2, 1000000.0);
            AddRelationship(mpnUnits.km2, mpnUnits.km2, 1.0);
            AddRelationship(mpnUnits.km2, mpnUnits.ha, 100.0);
            AddRelationship(mpnUnits.km2, mpnUnits.in2, 1.5500031000062E9);
            AddRelationship(mpnUnits.km2, mpnUnits.ft2, 1.07639104167097E+07);
            AddRelationship(mpnUnits.km2, mpnUnits.mile2, 0.386102158542446);
            AddRelationship(mpnUnits.km2, mpnUnits.acre, 247.105381467165);
            AddRelationship(mpnUnits.km2, mpnUnits.yd2, 1196029.18311207);
            AddRelationship(mpnUnits.km2, mpnUnits.usft2, 1.07639104167097E+07);
            AddRelationship(mpnUnits.ha, mpnUnits.cm2, 100000000.0);
            AddRelationship(mpnUnits.ha, mpnUnits.m2, 10000.0);
            AddRelationship(mpnUnits.ha, mpnUnits.km2, 0.01);
            AddRelationship(mpnUnits.ha, mpnUnits.ha, 1.0);
            AddRelationship(mpnUnits.ha, mpnUnits.in2, 15500031.000062);
            AddRelationship(mpnUnits.ha, mpnUnits.ft2, 107639.104167097);
            AddRelationship(mpnUnits.ha, mpnUnits.mile2, 0.00386102158542446);
            AddRelationship(mpnUnits.ha, mpnUnits.acre, 2.47105381467165);
            AddRelationship(mpnUnits.ha, mpnUnits.yd2, 11960.2918311207);
            AddRelationship(mpnUnits.ha, mpnUnits.usft2, 107639.104167097);
            AddRelationship(mpnUnits.in2, mpnUnits.cm2, 6.4516);
            AddRelationship(mpnUnits.in2, mpnUnits.m2, 0.00064516);
            AddRelationship(mpnUnits.in2, mpnUnits.km2, 6.4516E-10);
            AddRelationship(mpnUnits.in2, mpnUnits.ha, 6.4516E-8);
            AddRelationship(mpnUnits.in2, mpnUnits.in2, 1.0);
            AddRelationship(mpnUnits.in2, mpnUnits.ft2, 0.00694444444444444);
            AddRelationship(mpnUnits.in2, mpnUnits.mile2, 2.49097668605244E-10);
            AddRelationship(mpnUnits.in2, mpnUnits.acre, 1.59422507907356E-7);
            AddRelationship(mpnUnits.in2, mpnUnits.yd2, 0.000771630187776582);
            AddRelationship(mpnUnits.in2, mpnUnits.usft2, 0.00694444444444444);
            AddRelationship(mpnUnits.ft2, mpnUnits.cm2, 929.0304);
            AddRelationship(mpnUnits.ft2, mpnUnits.m2, 0.09290304);
            AddRelationship(mpnUnits.ft2, mpnUnits.km2, 9.290304E-8);
            AddRelationship(mpnUnits.ft2, mpnUnits.ha, 9.290304E-6);
            AddRelationship(mpnUnits.ft2, mpnUnits.in2, 144.0);
            AddRelationship(mpnUnits.ft2, mpnUnits.ft2, 1.0);
            AddRelationship(mpnUnits.ft2, mpnUnits.mile2, 3.58700642791552E-8);
            AddRelationship(mpnUnits.ft2, mpnUnits.acre, 2.29568411386593E-5);
            AddRelationship(mpnUnits.ft2, mpnUnits.yd2, 0.111114747039828);
            AddRelationship(mpnUnits.ft2, mpnUnits.usft2, 1.0);
            AddRelationship(mpnUnits.mile2, mpnUnits.cm2, 2.589988110336E10);
            AddRelationship(mpnUnits.mile2, mpnUnits.m2, 2589988.110336);
            AddRelationship(mpnUnits.mile2, mpnUnits.km2, 2.589988110336);
            AddRelationship(mpnUnits.mile2, mpnUnits.ha, 258.9988110336);
            AddRelationship(mpnUnits.mile2, mpnUnits.in2, 4014489600.0);
            AddRelationship(mpnUnits.mile2, mpnUnits.ft2, 27878400.0);
            AddRelationship(mpnUnits.mile2, mpnUnits.mile2, 1.0);
            AddRelationship(mpnUnits.mile2, mpnUnits.acre, 640.0);
            AddRelationship(mpnUnits.mile2, mpnUnits.yd2, 3097701.36387513);
            AddRelationship(mpnUnits.mile2, mpnUnits.usft2, 27878400.0);
            AddRelationship(mpnUnits.acre, mpnUnits.cm2, 4.0468564224E7);
            AddRelationship(mpnUnits.acre, mpnUnits.m2, 4046.8564224);
            AddRelationship(mpnUnits.acre, mpnUnits.km2, 0.0040468564224);
            AddRelationship(mpnUnits.acre, mpnUnits.ha, 0.40468564224);
            AddRelationship(mpnUnits.acre, mpnUnits.in2, 6272640.0);
            AddRelationship(mpnUnits.acre, mpnUnits.ft2, 43560.0);
            AddRelationship(mpnUnits.acre, mpnUnits.mile2, 0.0015625);
            AddRelationship(mpnUnits.acre, mpnUnits.acre, 1.0);
            AddRelationship(mpnUnits.acre, mpnUnits.yd2, 4840.1583810549);
            AddRelationship(mpnUnits.acre, mpnUnits.usft2, 43560.0);
            AddRelationship(mpnUnits.yd2, mpnUnits.cm2, 8361.0);
            AddRelationship(mpnUnits.yd2, mpnUnits.m2, 0.8361);
            AddRelationship(mpnUnits.yd2, mpnUnits.km2, 8.361E-7);
            AddRelationship(mpnUnits.yd2, mpnUnits.ha, 8.361E-5);
            AddRelationship(mpnUnits.yd2, mpnUnits.in2, 1295.95759191518);
            AddRelationship(mpnUnits.yd2, mpnUnits.ft2, 8.999705499411);
            AddRelationship(mpnUnits.yd2, mpnUnits.mile2, 3.22820014757339E-7);
            AddRelationship(mpnUnits.yd2, mpnUnits.acre, 0.000206604809444697);
            AddRelationship(mpnUnits.yd2, mpnUnits.yd2, 1.0);
            AddRelationship(mpnUnits.yd2, mpnUnits.usft2, 8.999705499411);
            // Percent, ppm and lbsacre appear only among themselves, so each of them is linked by
            // rates to the other two only.
            AddRelationship(mpnUnits.percent, mpnUnits.percent, 1.0);
            AddRelationship(mpnUnits.percent, mpnUnits.ppm, 10000.0);
            AddRelationship(mpnUnits.percent, mpnUnits.lbsacre, 20000.0);
            AddRelationship(mpnUnits.ppm, mpnUnits.percent, 0.0001);
            AddRelationship(mpnUnits.ppm, mpnUnits.ppm, 1.0);
            AddRelationship(mpnUnits.ppm, mpnUnits.lbsacre, 2.0);
            AddRelationship(mpnUnits.lbsacre, mpnUnits.percent, 5.0E-5);
            AddRelationship(mpnUnits.lbsacre, mpnUnits.ppm, 0.5);
            AddRelationship(mpnUnits.lbsacre, mpnUnits.lbsacre, 1.0);
            // The mm row has no mm->mm entry before mm->cm. A lookup of cm->mm therefore matches
            // this mm->cm entry in reverse first and returns 1 / 0.1 = 10.
            AddRelationship(mpnUnits.mm, mpnUnits.cm, 0.1);
            AddRelationship(mpnUnits.mm, mpnUnits.mm, 1.0);
            AddRelationship(mpnUnits.mm, mpnUnits.m, 0.001);
            AddRelationship(mpnUnits.mm, mpnUnits.km, 1.0E-6);
            AddRelationship(mpnUnits.mm, mpnUnits.inch, 0.0393700787401575);
            AddRelationship(mpnUnits.mm, mpnUnits.ft, 0.00328083989501312);
            AddRelationship(mpnUnits.mm, mpnUnits.yd, 0.00109361329833771);
            AddRelationship(mpnUnits.mm, mpnUnits.mile, 6.21371192237334E-7);
            AddRelationship(mpnUnits.mm, mpnUnits.usft, 0.00328083989501312);
            AddRelationship(mpnUnits.cm, mpnUnits.cm, 1.0);
            AddRelationship(mpnUnits.cm, mpnUnits.mm, 10.0);
            AddRelationship(mpnUnits.cm, mpnUnits.m, 0.01);
            AddRelationship(mpnUnits.cm, mpnUnits.km, 1.0E-5);
            AddRelationship(mpnUnits.cm, mpnUnits.inch, 0.393700787401575);
            AddRelationship(mpnUnits.cm, mpnUnits.ft, 0.0328083989501312);
            AddRelationship(mpnUnits.cm, mpnUnits.yd, 0.0109361329833771);
            AddRelationship(mpnUnits.cm, mpnUnits.mile, 6.21371192237334E-6);
            AddRelationship(mpnUnits.cm, mpnUnits.usft, 0.0328083989501312);
            AddRelationship(mpnUnits.m, mpnUnits.mm, 1000.0);
            AddRelationship(mpnUnits.m, mpnUnits.cm, 100.0);
            AddRelationship(mpnUnits.m, mpnUnits.m, 1.0);
            AddRelationship(mpnUnits.m, mpnUnits.km, 0.001);
            AddRelationship(mpnUnits.m, mpnUnits.inch, 39.3700787401575);
            AddRelationship(mpnUnits.m, mpnUnits.ft, 3.28083989501312);
            AddRelationship(mpnUnits.m, mpnUnits.yd, 1.09361329833771);
            AddRelationship(mpnUnits.m, mpnUnits.mile, 0.000621371192237334);
            AddRelationship(mpnUnits.m, mpnUnits.usft, 3.28083989501312);
            AddRelationship(mpnUnits.km, mpnUnits.mm, 1000000.0);
            AddRelationship(mpnUnits.km, mpnUnits.cm, 100000.0);
            AddRelationship(mpnUnits.km, mpnUnits.m, 1000.0);
            AddRelationship(mpnUnits.km, mpnUnits.km, 1.0);
            AddRelationship(mpnUnits.km, mpnUnits.inch, 39370.0787401575);
            AddRelationship(mpnUnits.km, mpnUnits.ft, 3280.83989501312);
            AddRelationship(mpnUnits.km, mpnUnits.yd, 1093.61329833771);
            AddRelationship(mpnUnits.km, mpnUnits.mile, 0.621371192237334);
            AddRelationship(mpnUnits.km, mpnUnits.usft, 3280.83989501312);
            AddRelationship(mpnUnits.inch, mpnUnits.mm, 25.4);
            AddRelationship(mpnUnits.inch, mpnUnits.cm, 2.54);
            AddRelationship(mpnUnits.inch, mpnUnits.m, 0.0254);
            AddRelationship(mpnUnits.inch, mpnUnits.km, 2.54E-5);
            AddRelationship(mpnUnits.inch, mpnUnits.inch, 1.0);
            AddRelationship(mpnUnits.inch, mpnUnits.ft, 0.0833333333333333);
            AddRelationship(mpnUnits.inch, mpnUnits.yd, 0.0277777777777778);
            AddRelationship(mpnUnits.inch, mpnUnits.mile, 1.57828282828283E-5);
            AddRelationship(mpnUnits.inch, mpnUnits.usft, 0.0833333333333333);
            AddRelationship(mpnUnits.ft, mpnUnits.mm, 304.8);
            AddRelationship(mpnUnits.ft, mpnUnits.cm, 30.48);
            AddRelationship(mpnUnits.ft, mpnUnits.m, 0.3048);
            AddRelationship(mpnUnits.ft, mpnUnits.km, 0.0003048);
            AddRelationship(mpnUnits.ft, mpnUnits.inch, 12.0);
            AddRelationship(mpnUnits.ft, mpnUnits.ft, 1.0);
            AddRelationship(mpnUnits.ft, mpnUnits.yd, 0.333333333333333);
            AddRelationship(mpnUnits.ft, mpnUnits.mile, 0.000189393939393939);
            AddRelationship(mpnUnits.ft, mpnUnits.usft, 1.0);
            AddRelationship(mpnUnits.yd, mpnUnits.mm, 914.4);
            AddRelationship(mpnUnits.yd, mpnUnits.cm, 91.44);
            AddRelationship(mpnUnits.yd, mpnUnits.m, 0.9144);
            AddRelationship(mpnUnits.yd, mpnUnits.km, 0.0009144);
            AddRelationship(mpnUnits.yd, mpnUnits.inch, 36.0);
            AddRelationship(mpnUnits.yd, mpnUnits.ft, 3.0);
            AddRelationship(mpnUnits.yd, mpnUnits.yd, 1.0);
            AddRelationship(mpnUnits.yd, mpnUnits.mile, 0.000568181818181818);
            AddRelationship(mpnUnits.yd, mpnUnits.usft, 3.0);
            AddRelationship(mpnUnits.mile, mpnUnits.mm, 1609344.0);
            AddRelationship(mpnUnits.mile, mpnUnits.cm, 160934.4);
            AddRelationship(mpnUnits.mile, mpnUnits.m, 1609.344);
            AddRelationship(mpnUnits.mile, mpnUnits.km, 1.609344);
            AddRelationship(mpnUnits.mile, mpnUnits.inch, 63360.0);
            AddRelationship(mpnUnits.mile, mpnUnits.ft, 5280.0);
            AddRelationship(mpnUnits.mile, mpnUnits.yd, 1760.0);
            AddRelationship(mpnUnits.mile, mpnUnits.mile, 1.0);
            AddRelationship(mpnUnits.mile, mpnUnits.usft, 5280.0);
            // longton appears only as a target, so conversions from longton rely on the reverse
            // matching in FindConversionInList.
            AddRelationship(mpnUnits.g, mpnUnits.g, 1.0);
            AddRelationship(mpnUnits.g, mpnUnits.kg, 0.001);
            AddRelationship(mpnUnits.g, mpnUnits.oz, 0.0352739907229404);
            AddRelationship(mpnUnits.g, mpnUnits.lb, 0.00220462442018378);
            AddRelationship(mpnUnits.g, mpnUnits.cwt, 2.20463414096431E-5);
            AddRelationship(mpnUnits.g, mpnUnits.ton, 1.10231099500102E-6);
            AddRelationship(mpnUnits.g, mpnUnits.tonne, 1.0E-6);
            AddRelationship(mpnUnits.g, mpnUnits.fiftylbbag, 4.40917107583774E-5);
            AddRelationship(mpnUnits.g, mpnUnits.sixtylbbag, 3.67430922986479E-5);
            AddRelationship(mpnUnits.g, mpnUnits.troylb, 0.00267922688229085);
            AddRelationship(mpnUnits.g, mpnUnits.troyoz, 0.0321507225874902);
            AddRelationship(mpnUnits.g, mpnUnits.longton, 9.842073304391861E-7);
            AddRelationship(mpnUnits.kg, mpnUnits.g, 1000.0);
            AddRelationship(mpnUnits.kg, mpnUnits.kg, 1.0);
            AddRelationship(mpnUnits.kg, mpnUnits.oz, 35.2739907229404);
            AddRelationship(mpnUnits.kg, mpnUnits.lb, 2.20462442018378);
            AddRelationship(mpnUnits.kg, mpnUnits.cwt, 0.0220463414096431);
            AddRelationship(mpnUnits.kg, mpnUnits.ton, 0.00110231099500102);
            AddRelationship(mpnUnits.kg, mpnUnits.tonne, 0.001);
            AddRelationship(mpnUnits.kg, mpnUnits.fiftylbbag, 0.0440917107583774);
            AddRelationship(mpnUnits.kg, mpnUnits.sixtylbbag, 0.0367430922986479);
            AddRelationship(mpnUnits.kg, mpnUnits.troylb, 2.67922688229085);
            AddRelationship(mpnUnits.kg, mpnUnits.troyoz, 32.1507225874902);
            AddRelationship(mpnUnits.kg, mpnUnits.longton, 0.000984207330439186);
            AddRelationship(mpnUnits.oz, mpnUnits.g, 28.3495);
            AddRelationship(mpnUnits.oz, mpnUnits.kg, 0.0283495);
            AddRelationship(mpnUnits.oz, mpnUnits.oz, 1.0);
            AddRelationship(mpnUnits.oz, mpnUnits.lb, 0.0625);
            AddRelationship(mpnUnits.oz, mpnUnits.cwt, 6.25002755792676E-4);
            AddRelationship(mpnUnits.oz, mpnUnits.ton, 3.12499655527814E-5);
            AddRelationship(mpnUnits.oz, mpnUnits.tonne, 2.83495E-5);
            AddRelationship(mpnUnits.oz, mpnUnits.fiftylbbag, 0.00124997795414462);
            AddRelationship(mpnUnits.oz, mpnUnits.sixtylbbag, 0.00104164829512052);
            AddRelationship(mpnUnits.oz, mpnUnits.troylb, 0.0759547424995043);
            AddRelationship(mpnUnits.oz, mpnUnits.troyoz, 0.911456909994052);
            AddRelationship(mpnUnits.oz, mpnUnits.longton, 2.79017857142857E-5);
            AddRelationship(mpnUnits.lb, mpnUnits.g, 453.592);
            AddRelationship(mpnUnits.lb, mpnUnits.kg, 0.453592);
            AddRelationship(mpnUnits.lb, mpnUnits.oz, 16.0);
            AddRelationship(mpnUnits.lb, mpnUnits.lb, 1.0);
            AddRelationship(mpnUnits.lb, mpnUnits.cwt, 0.0100000440926828);
            AddRelationship(mpnUnits.lb, mpnUnits.ton, 0.000499999448844502);
            AddRelationship(mpnUnits.lb, mpnUnits.tonne, 0.000453592);
            AddRelationship(mpnUnits.lb, mpnUnits.fiftylbbag, 0.0199996472663139);
            AddRelationship(mpnUnits.lb, mpnUnits.sixtylbbag, 0.0166663727219283);
            AddRelationship(mpnUnits.lb, mpnUnits.troylb, 1.21527587999207);
            AddRelationship(mpnUnits.lb, mpnUnits.troyoz, 14.5833105599048);
            AddRelationship(mpnUnits.lb, mpnUnits.longton, 4.46428571428571E-4);
            AddRelationship(mpnUnits.cwt, mpnUnits.g, 45359.0);
            AddRelationship(mpnUnits.cwt, mpnUnits.kg, 45.359);
            AddRelationship(mpnUnits.cwt, mpnUnits.oz, 1599.99294520186);
            AddRelationship(mpnUnits.cwt, mpnUnits.lb, 99.999559075116);
            AddRelationship(mpnUnits.cwt, mpnUnits.cwt, 1.0);
            AddRelationship(mpnUnits.cwt, mpnUnits.ton, 0.0499997244222513);
            AddRelationship(mpnUnits.cwt, mpnUnits.tonne, 0.045359);
            AddRelationship(mpnUnits.cwt, mpnUnits.fiftylbbag, 1.99995590828924);
            AddRelationship(mpnUnits.cwt, mpnUnits.sixtylbbag, 1.66662992357437);
            AddRelationship(mpnUnits.cwt, mpnUnits.troylb, 121.52705215383);
            AddRelationship(mpnUnits.cwt, mpnUnits.troyoz, 1458.32462584597);
            AddRelationship(mpnUnits.cwt, mpnUnits.longton, 0.0446426603013911);
            AddRelationship(mpnUnits.ton, mpnUnits.g, 907185.0);
            AddRelationship(mpnUnits.ton, mpnUnits.kg, 907.185);
            AddRelationship(mpnUnits.ton, mpnUnits.oz, 32000.0352739907);
            AddRelationship(mpnUnits.ton, mpnUnits.lb, 2000.00220462442);
            AddRelationship(mpnUnits.ton, mpnUnits.cwt, 20.000110231707);
            AddRelationship(mpnUnits.ton, mpnUnits.ton, 1.0);
            AddRelationship(mpnUnits.ton, mpnUnits.tonne, 0.907185);
            AddRelationship(mpnUnits.ton, mpnUnits.fiftylbbag, 39.9993386243386);
            AddRelationship(mpnUnits.ton, mpnUnits.sixtylbbag, 33.3327821869489);
            AddRelationship(mpnUnits.ton, mpnUnits.troylb, 2430.55443921102);
            AddRelationship(mpnUnits.ton, mpnUnits.troyoz, 29166.6532705323);
            AddRelationship(mpnUnits.ton, mpnUnits.longton, 0.892858127064473);
            AddRelationship(mpnUnits.tonne, mpnUnits.g, 1000000.0);
            AddRelationship(mpnUnits.tonne, mpnUnits.kg, 1000.0);
            AddRelationship(mpnUnits.tonne, mpnUnits.oz, 35273.9907229404);
            AddRelationship(mpnUnits.tonne, mpnUnits.lb, 2204.62442018378);
            AddRelationship(mpnUnits.tonne, mpnUnits.cwt, 22.0463414096431);
            AddRelationship(mpnUnits.tonne, mpnUnits.ton, 1.10231099500102);
            AddRelationship(mpnUnits.tonne, mpnUnits.tonne, 1.0);
            AddRelationship(mpnUnits.tonne, mpnUnits.fiftylbbag, 44.0917107583774);
            AddRelationship(mpnUnits.tonne, mpnUnits.sixtylbbag, 36.7430922986479);
            AddRelationship(mpnUnits.tonne, mpnUnits.troylb, 2679.22688229085);
            AddRelationship(mpnUnits.tonne, mpnUnits.troyoz, 32150.7225874902);
            AddRelationship(mpnUnits.tonne, mpnUnits.longton, 0.984207330439186);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.g, 22680.0);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.kg, 22.68);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.oz, 800.014109596289);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.lb, 50.0008818497681);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.cwt, 0.500011023170705);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.ton, 0.0250004133666231);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.tonne, 0.02268);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.fiftylbbag, 1.0);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.sixtylbbag, 0.833333333333333);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.troylb, 60.7648656903564);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.troyoz, 729.178388284277);
            AddRelationship(mpnUnits.fiftylbbag, mpnUnits.longton, 0.0223218222543607);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.g, 27216.0);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.kg, 27.216);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.oz, 960.016931515547);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.lb, 60.0010582197217);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.cwt, 0.600013227804846);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.ton, 0.0300004960399478);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.tonne, 0.027216);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.fiftylbbag, 1.2);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.sixtylbbag, 1.0);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.troylb, 72.9178388284277);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.troyoz, 875.014065941132);
            AddRelationship(mpnUnits.sixtylbbag, mpnUnits.longton, 0.0267861867052329);
            AddRelationship(mpnUnits.troylb, mpnUnits.g, 373.242);
            AddRelationship(mpnUnits.troylb, mpnUnits.kg, 0.373242);
            AddRelationship(mpnUnits.troylb, mpnUnits.oz, 13.1657348454117);
            AddRelationship(mpnUnits.troylb, mpnUnits.lb, 0.822858427838234);
            AddRelationship(mpnUnits.troylb, mpnUnits.cwt, 0.008228620560418);
            AddRelationship(mpnUnits.troylb, mpnUnits.ton, 4.11428760396171E-4);
            AddRelationship(mpnUnits.troylb, mpnUnits.tonne, 3.73242E-4);
            AddRelationship(mpnUnits.troylb, mpnUnits.fiftylbbag, 0.0164568783068783);
            AddRelationship(mpnUnits.troylb, mpnUnits.sixtylbbag, 0.0137140652557319);
            AddRelationship(mpnUnits.troylb, mpnUnits.troylb, 1.0);
            AddRelationship(mpnUnits.troylb, mpnUnits.troyoz, 12.0);
            AddRelationship(mpnUnits.troylb, mpnUnits.longton, 3.67347512427783E-4);
            AddRelationship(mpnUnits.troyoz, mpnUnits.g, 31.1035);
            AddRelationship(mpnUnits.troyoz, mpnUnits.kg, 0.0311035);
            AddRelationship(mpnUnits.troyoz, mpnUnits.oz, 1.09714457045098);
            AddRelationship(mpnUnits.troyoz, mpnUnits.lb, 0.0685715356531861);
            AddRelationship(mpnUnits.troyoz, mpnUnits.cwt, 6.85718380034833E-4);
            AddRelationship(mpnUnits.troyoz, mpnUnits.ton, 3.42857300330142E-5);
            AddRelationship(mpnUnits.troyoz, mpnUnits.tonne, 3.11035E-5);
            AddRelationship(mpnUnits.troyoz, mpnUnits.fiftylbbag, 0.00137140652557319);
            AddRelationship(mpnUnits.troyoz, mpnUnits.sixtylbbag, 0.00114283877131099);
            AddRelationship(mpnUnits.troyoz, mpnUnits.troylb, 0.0833333333333333);
            AddRelationship(mpnUnits.troyoz, mpnUnits.troyoz, 1.0);
            AddRelationship(mpnUnits.troyoz, mpnUnits.longton, 3.06122927023152E-5);
            // Pascal and psi form a closed pair. Each direction is stored explicitly, but the
            // earlier pascal->psi entry also serves psi->pascal in reverse.
            AddRelationship(mpnUnits.pascal, mpnUnits.pascal, 1.0);
            AddRelationship(mpnUnits.pascal, mpnUnits.psi, 1.45037737730006E-4);
            AddRelationship(mpnUnits.psi, mpnUnits.pascal, 6894.757293178);
            AddRelationship(mpnUnits.psi, mpnUnits.psi, 1.0);
            // Time rates run from sec through month. year appears only as a target and is reached
            // in reverse, as shown in the PopulateRates example.
            AddRelationship(mpnUnits.sec, mpnUnits.sec, 1.0);
            AddRelationship(mpnUnits.sec, mpnUnits.min, 0.0166666666666667);
            AddRelationship(mpnUnits.sec, mpnUnits.hour, 0.000277777777777778);
            AddRelationship(mpnUnits.sec, mpnUnits.day, 1.15740740740741E-5);
            AddRelationship(mpnUnits.sec, mpnUnits.week, 1.65343915343915E-6);
            AddRelationship(mpnUnits.sec, mpnUnits.month, 3.85802469135802E-7);
            AddRelationship(mpnUnits.sec, mpnUnits.year, 3.17097919837646E-8);
            AddRelationship(mpnUnits.min, mpnUnits.sec, 60.0);
            AddRelationship(mpnUnits.min, mpnUnits.min, 1.0);
            AddRelationship(mpnUnits.min, mpnUnits.hour, 0.0166666666666667);
            AddRelationship(mpnUnits.min, mpnUnits.day, 0.000694444444444444);
            AddRelationship(mpnUnits.min, mpnUnits.week, 9.92063492063492E-5);
            AddRelationship(mpnUnits.min, mpnUnits.month, 2.31481481481481E-5);
            AddRelationship(mpnUnits.min, mpnUnits.year, 1.90258751902588E-6);
            AddRelationship(mpnUnits.hour, mpnUnits.sec, 3600.0);
            AddRelationship(mpnUnits.hour, mpnUnits.min, 60.0);
            AddRelationship(mpnUnits.hour, mpnUnits.hour, 1.0);
            AddRelationship(mpnUnits.hour, mpnUnits.day, 0.0416666666666667);
            AddRelationship(mpnUnits.hour, mpnUnits.week, 0.00595238095238095);
            AddRelationship(mpnUnits.hour, mpnUnits.month, 0.00138888888888889);
            AddRelationship(mpnUnits.hour, mpnUnits.year, 1.14155251141553E-4);
            AddRelationship(mpnUnits.day, mpnUnits.sec, 86400.0);
            AddRelationship(mpnUnits.day, mpnUnits.min, 1440.0);
            AddRelationship(mpnUnits.day, mpnUnits.hour, 24.0);
            AddRelationship(mpnUnits.day, mpnUnits.day, 1.0);
            AddRelationship(mpnUnits.day, mpnUnits.week, 0.142857142857143);
            AddRelationship(mpnUnits.day, mpnUnits.month, 0.0333333333333333);
            AddRelationship(mpnUnits.day, mpnUnits.year, 0.00273972602739726);
            AddRelationship(mpnUnits.week, mpnUnits.sec, 604800.0);
            AddRelationship(mpnUnits.week, mpnUnits.min, 10080.0);
            AddRelationship(mpnUnits.week, mpnUnits.hour, 168.0);
            AddRelationship(mpnUnits.week, mpnUnits.day, 7.0);
            AddRelationship(mpnUnits.week, mpnUnits.week, 1.0);
            AddRelationship(mpnUnits.week, mpnUnits.month, 0.233333333333333);
            AddRelationship(mpnUnits.week, mpnUnits.year, 0.0191780821917808);
            AddRelationship(mpnUnits.month, mpnUnits.sec, 2592000.0);
            AddRelationship(mpnUnits.month, mpnUnits.min, 43200.0);
            AddRelationship(mpnUnits.month, mpnUnits.hour, 720.0);
            AddRelationship(mpnUnits.month, mpnUnits.day, 30.0);
            AddRelationship(mpnUnits.month, mpnUnits.week, 4.28571428571429);
            AddRelationship(mpnUnits.month, mpnUnits.month, 1.0);
            AddRelationship(mpnUnits.month, mpnUnits.year, 0.0821917808219178);
            // Volume rates. Where a source and target pair is listed more than once, the first
            // listing is the one every lookup returns.
            AddRelationship(mpnUnits.ml, mpnUnits.ml, 1.0);
            AddRelationship(mpnUnits.ml, mpnUnits.l, 0.001);
            AddRelationship(mpnUnits.ml, mpnUnits.m3, 1.0E-6);
            AddRelationship(mpnUnits.ml, mpnUnits.cm3, 1.0);
            AddRelationship(mpnUnits.ml, mpnUnits.floz, 0.0338141708427168);
            AddRelationship(mpnUnits.ml, mpnUnits.pt, 0.00211337853145553);
            AddRelationship(mpnUnits.ml, mpnUnits.qt, 0.00105668926572776);
            AddRelationship(mpnUnits.ml, mpnUnits.gal, 0.000264172874729223);
            AddRelationship(mpnUnits.ml, mpnUnits.bu, 2.83776497630466E-5);
            AddRelationship(mpnUnits.ml, mpnUnits.in3, 0.0610236100347224);
            AddRelationship(mpnUnits.ml, mpnUnits.ft3, 3.53146375287947E-5);
            AddRelationship(mpnUnits.ml, mpnUnits.acreinch, 9.72762645914397E-9);
            AddRelationship(mpnUnits.ml, mpnUnits.kgal, 2.64172874729223E-7);
            AddRelationship(mpnUnits.l, mpnUnits.ml, 1000.0);
            AddRelationship(mpnUnits.l, mpnUnits.l, 1.0);
            AddRelationship(mpnUnits.l, mpnUnits.m3, 0.001);
            AddRelationship(mpnUnits.l, mpnUnits.cm3, 1000.0);
            AddRelationship(mpnUnits.l, mpnUnits.floz, 33.8141708427168);
            AddRelationship(mpnUnits.l, mpnUnits.pt, 2.11337853145553);
            AddRelationship(mpnUnits.l, mpnUnits.qt, 1.05668926572776);
            AddRelationship(mpnUnits.l, mpnUnits.gal, 0.264172874729223);
            AddRelationship(mpnUnits.l, mpnUnits.bu, 0.0283776497630466);
            AddRelationship(mpnUnits.l, mpnUnits.in3, 61.0236100347224);
            AddRelationship(mpnUnits.l, mpnUnits.ft3, 0.0353146375287947);
            AddRelationship(mpnUnits.l, mpnUnits.acreinch, 9.72762645914397E-6);
            AddRelationship(mpnUnits.l, mpnUnits.kgal, 2.64172874729223E-4);
            AddRelationship(mpnUnits.cm3, mpnUnits.ml, 1.0);
            AddRelationship(mpnUnits.cm3, mpnUnits.l, 0.001);
            AddRelationship(mpnUnits.cm3, mpnUnits.m3, 1.0E-6);
            AddRelationship(mpnUnits.cm3, mpnUnits.cm3, 1.0);
            AddRelationship(mpnUnits.cm3, mpnUnits.cm3, 0.01);
            AddRelationship(mpnUnits.cm3, mpnUnits.floz, 0.0338141708427168);
            AddRelationship(mpnUnits.cm3, mpnUnits.pt, 0.00211337853145553);
            AddRelationship(mpnUnits.cm3, mpnUnits.qt, 0.00105668926572776);
            AddRelationship(mpnUnits.cm3, mpnUnits.gal, 0.000264172874729223);
            AddRelationship(mpnUnits.cm3, mpnUnits.bu, 2.83776497630466E-5);
            AddRelationship(mpnUnits.cm3, mpnUnits.in3, 0.0610236100347224);
            AddRelationship(mpnUnits.cm3, mpnUnits.ft3, 3.53146375287947E-5);
            AddRelationship(mpnUnits.cm3, mpnUnits.acreinch, 9.72762645914397E-9);
            AddRelationship(mpnUnits.cm3, mpnUnits.kgal, 2.64172874729223E-7);
            AddRelationship(mpnUnits.cm3, mpnUnits.ml, 1.0);
            AddRelationship(mpnUnits.cm3, mpnUnits.l, 0.001);
            AddRelationship(mpnUnits.cm3, mpnUnits.cm3, 1.0);
            AddRelationship(mpnUnits.cm3, mpnUnits.m3, 1.0E-6);
            AddRelationship(mpnUnits.cm3, mpnUnits.floz, 3.38141708427168);
            AddRelationship(mpnUnits.cm3, mpnUnits.pt, 0.211337853145553);
            AddRelationship(mpnUnits.cm3, mpnUnits.qt, 0.105668926572776);
            AddRelationship(mpnUnits.cm3, mpnUnits.gal, 0.0264172874729223);
            AddRelationship(mpnUnits.cm3, mpnUnits.bu, 0.00283776497630466);
            AddRelationship(mpnUnits.cm3, mpnUnits.in3, 6.10236100347224);
            AddRelationship(mpnUnits.cm3, mpnUnits.ft3, 0.00353146375287947);
            AddRelationship(mpnUnits.cm3, mpnUnits.acreinch, 9.72762645914397E-7);
            AddRelationship(mpnUnits.cm3, mpnUnits.kgal, 2.64172874729223E-5);
            AddRelationship(mpnUnits.floz, mpnUnits.ml, 29.5734);
            AddRelationship(mpnUnits.floz, mpnUnits.l, 0.0295734);
            AddRelationship(mpnUnits.floz, mpnUnits.m3, 2.95734E-5);
            AddRelationship(mpnUnits.floz, mpnUnits.cm3, 29.5734);
            AddRelationship(mpnUnits.floz, mpnUnits.floz, 1.0);
            AddRelationship(mpnUnits.floz, mpnUnits.pt, 0.0624997886621469);
            AddRelationship(mpnUnits.floz, mpnUnits.qt, 0.0312498943310734);
            AddRelationship(mpnUnits.floz, mpnUnits.gal, 0.0078124900935172);
            AddRelationship(mpnUnits.floz, mpnUnits.bu, 8.39223587502483E-4);
            AddRelationship(mpnUnits.floz, mpnUnits.in3, 1.80467562900086);
            AddRelationship(mpnUnits.floz, mpnUnits.ft3, 0.00104437390149406);
            AddRelationship(mpnUnits.floz, mpnUnits.acreinch, 2.87678988326848E-7);
            AddRelationship(mpnUnits.floz, mpnUnits.kgal, 7.8124900935172E-6);
            AddRelationship(mpnUnits.pt, mpnUnits.ml, 473.176);
            AddRelationship(mpnUnits.pt, mpnUnits.l, 0.473176);
            AddRelationship(mpnUnits.pt, mpnUnits.m3, 4.73176E-4);
            AddRelationship(mpnUnits.pt, mpnUnits.cm3, 473.176);
            AddRelationship(mpnUnits.pt, mpnUnits.floz, 16.0);
            AddRelationship(mpnUnits.pt, mpnUnits.pt, 1.0);
            AddRelationship(mpnUnits.pt, mpnUnits.qt, 0.5);
            AddRelationship(mpnUnits.pt, mpnUnits.gal, 0.125000264172875);
            AddRelationship(mpnUnits.pt, mpnUnits.bu, 0.0134276228042793);
            AddRelationship(mpnUnits.pt, mpnUnits.in3, 28.8749077017898);
            AddRelationship(mpnUnits.pt, mpnUnits.ft3, 0.0167100389273249);
            AddRelationship(mpnUnits.pt, mpnUnits.acreinch, 4.60287937743191E-6);
            AddRelationship(mpnUnits.pt, mpnUnits.kgal, 1.25000264172875E-4);
            AddRelationship(mpnUnits.qt, mpnUnits.ml, 946.352);
            AddRelationship(mpnUnits.qt, mpnUnits.l, 0.946352);
            AddRelationship(mpnUnits.qt, mpnUnits.m3, 9.46352E-4);
            AddRelationship(mpnUnits.qt, mpnUnits.cm3, 946.352);
            AddRelationship(mpnUnits.qt, mpnUnits.floz, 32.0001082053467);
            AddRelationship(mpnUnits.qt, mpnUnits.pt, 2.0);
            AddRelationship(mpnUnits.qt, mpnUnits.qt, 1.0);
            AddRelationship(mpnUnits.qt, mpnUnits.gal, 0.250000528345749);
            AddRelationship(mpnUnits.qt, mpnUnits.bu, 0.0268552456085587);
            AddRelationship(mpnUnits.qt, mpnUnits.in3, 57.7498154035796);
            AddRelationship(mpnUnits.qt, mpnUnits.ft3, 0.0334200778546499);
            AddRelationship(mpnUnits.qt, mpnUnits.acreinch, 9.20575875486381E-6);
            AddRelationship(mpnUnits.qt, mpnUnits.kgal, 2.50000528345749E-4);
            AddRelationship(mpnUnits.gal, mpnUnits.ml, 3785.4);
            AddRelationship(mpnUnits.gal, mpnUnits.l, 3.7854);
            AddRelationship(mpnUnits.gal, mpnUnits.m3, 0.0037854);
            AddRelationship(mpnUnits.gal, mpnUnits.cm3, 3785.4);
            AddRelationship(mpnUnits.gal, mpnUnits.floz, 128.00016230802);
            AddRelationship(mpnUnits.gal, mpnUnits.pt, 7.99998309297175);
            AddRelationship(mpnUnits.gal, mpnUnits.qt, 3.99999154648587);
            AddRelationship(mpnUnits.gal, mpnUnits.gal, 1.0);
            AddRelationship(mpnUnits.gal, mpnUnits.bu, 0.107420755413037);
            AddRelationship(mpnUnits.gal, mpnUnits.in3, 230.998773425438);
            AddRelationship(mpnUnits.gal, mpnUnits.ft3, 0.133680028901499);
            AddRelationship(mpnUnits.gal, mpnUnits.acreinch, 3.68229571984436E-5);
            AddRelationship(mpnUnits.gal, mpnUnits.kgal, 0.001);
            AddRelationship(mpnUnits.bu, mpnUnits.ml, 35239.0);
            AddRelationship(mpnUnits.bu, mpnUnits.l, 35.239);
            AddRelationship(mpnUnits.bu, mpnUnits.m3, 0.035239);
            AddRelationship(mpnUnits.bu, mpnUnits.cm3, 35239.0);
            AddRelationship(mpnUnits.bu, mpnUnits.floz, 1191.5775663265);
            AddRelationship(mpnUnits.bu, mpnUnits.pt, 74.4733460699613);
            AddRelationship(mpnUnits.bu, mpnUnits.qt, 37.2366730349806);
            AddRelationship(mpnUnits.bu, mpnUnits.gal, 9.30918793258308);
            AddRelationship(mpnUnits.bu, mpnUnits.bu, 1.0);
            AddRelationship(mpnUnits.bu, mpnUnits.in3, 2150.41099401358);
            AddRelationship(mpnUnits.bu, mpnUnits.ft3, 1.2444525118772);
            AddRelationship(mpnUnits.bu, mpnUnits.acreinch, 3.42791828793774E-4);
            AddRelationship(mpnUnits.bu, mpnUnits.kgal, 0.00930918793258308);
            AddRelationship(mpnUnits.in3, mpnUnits.ml, 16.3871);
            AddRelationship(mpnUnits.in3, mpnUnits.l, 0.0163871);
            AddRelationship(mpnUnits.in3, mpnUnits.m3, 1.63871E-5);
            AddRelationship(mpnUnits.in3, mpnUnits.m3, 16.3871);
            AddRelationship(mpnUnits.in3, mpnUnits.floz, 0.554116199016684);
            AddRelationship(mpnUnits.in3, mpnUnits.pt, 0.0346321453328149);
            AddRelationship(mpnUnits.in3, mpnUnits.qt, 0.0173160726664074);
            AddRelationship(mpnUnits.in3, mpnUnits.gal, 0.00432902731547525);
            AddRelationship(mpnUnits.in3, mpnUnits.bu, 4.65027384432021E-4);
            AddRelationship(mpnUnits.in3, mpnUnits.in3, 1.0);
            AddRelationship(mpnUnits.in3, mpnUnits.ft3, 5.78704496648111E-4);
            AddRelationship(mpnUnits.in3, mpnUnits.acreinch, 1.59407587548638E-7);
            AddRelationship(mpnUnits.in3, mpnUnits.kgal, 4.32902731547525E-6);
            AddRelationship(mpnUnits.ft3, mpnUnits.ml, 28316.87);
            AddRelationship(mpnUnits.ft3, mpnUnits.l, 28.31687);
            AddRelationship(mpnUnits.ft3, mpnUnits.m3, 0.02831687);
            AddRelationship(mpnUnits.ft3, mpnUnits.cm3, 28316.87);
            AddRelationship(mpnUnits.ft3, mpnUnits.floz, 957.511479911001);
            AddRelationship(mpnUnits.ft3, mpnUnits.pt, 59.844265136017);
            AddRelationship(mpnUnits.ft3, mpnUnits.qt, 29.9221325680085);
            AddRelationship(mpnUnits.ft3, mpnUnits.gal, 7.48054895123369);
            AddRelationship(mpnUnits.ft3, mpnUnits.bu, 0.803566219245722);
            AddRelationship(mpnUnits.ft3, mpnUnits.in3, 1727.99763228393);
            AddRelationship(mpnUnits.ft3, mpnUnits.ft3, 1.0);
            AddRelationship(mpnUnits.ft3, mpnUnits.acreinch, 2.7545593385214E-4);
            AddRelationship(mpnUnits.ft3, mpnUnits.kgal, 0.00748054895123369);
            AddRelationship(mpnUnits.acreinch, mpnUnits.ml, 1.028E8);
            AddRelationship(mpnUnits.acreinch, mpnUnits.l, 102800.0);
            AddRelationship(mpnUnits.acreinch, mpnUnits.m3, 102.8);
            AddRelationship(mpnUnits.acreinch, mpnUnits.cm3, 1.028E8);
            AddRelationship(mpnUnits.acreinch, mpnUnits.floz, 3.47609676263128E+06);
            AddRelationship(mpnUnits.acreinch, mpnUnits.pt, 217255.313033628);
            AddRelationship(mpnUnits.acreinch, mpnUnits.qt, 108627.656516814);
            AddRelationship(mpnUnits.acreinch, mpnUnits.gal, 27156.9715221641);
            AddRelationship(mpnUnits.acreinch, mpnUnits.bu, 2917.22239564119);
            AddRelationship(mpnUnits.acreinch, mpnUnits.in3, 6273227.11156947);
            AddRelationship(mpnUnits.acreinch, mpnUnits.ft3, 3630.34473796009);
            AddRelationship(mpnUnits.acreinch, mpnUnits.acreinch, 1.0);
            AddRelationship(mpnUnits.acreinch, mpnUnits.kgal, 27.1569715221641);
            // The seed and bag rates are exact reciprocals, since 1.25E-5 × 80000 = 1. A lookup of
            // bag->seed matches this entry in reverse first and returns the same 80000 as the
            // entry below.
            AddRelationship(mpnUnits.seed, mpnUnits.bag, 1.25E-5);
            // This entry is also iterated when a factor has seed or bag as its numerator or
            // denominator, so it adds temporary rates in ConvertUnits just like any other entry.
            AddRelationship(mpnUnits.bag, mpnUnits.seed, 80000.0);
		}
   }
}
