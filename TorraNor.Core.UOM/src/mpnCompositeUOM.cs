/*
 * Declares a unit-of-measure type that holds no fields. Its members cover a unit code, a numeric
 * value, display names, domain, numerator and denominator units, a base unit and factor,
 * conversion and XML export. Each accessor and method other than the constructor and the
 * one-argument Convert creates an Exception, passes it to mpnLog.Instance.LogError with a label
 * for the member, and throws that same instance. The one-argument Convert only forwards to the
 * four-argument overload, so it throws the same way whatever order the calls come in.
 */
using System;
using TorraNor.Utilities.Log;
using TorraNor.Utilities;

namespace TorraNor.Core.UOM
{
    /// <summary>
    /// Instances can be created and passed around, but reading any property throws.
    /// </summary>
    public class mpnCompositeUOM
    {
        public mpnUnits Unit
        {
			get
			{
					// The exception is created before logging, so the instance recorded by the log
					// is the one the caller receives.
					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.Unit", string.Empty, mpnConDebug.None);
					throw ex;
			}
        }

        /// <summary>
        /// Both get and set throw, so neither reading nor assigning a value has any effect besides
        /// the log entry.
        /// </summary>
        public double Value
        {
			get
			{
					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.Value", string.Empty, mpnConDebug.None);
					throw ex;
			}
			set
			{

					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.Value", string.Empty, mpnConDebug.None);
					throw ex;

			}
        }

        /// <summary>
        /// It is declared to return bool but never returns; both LoadValue overloads log and throw
        /// whatever units are passed.
        /// </summary>
        public bool LoadValue(double dValue, mpnUnits eUnit, mpnUnits eDenominatorUnit)
        {

				Exception ex = new Exception("The method or operation is not implemented.");
				mpnLog.Instance.LogError(ex, "mpnCompositeUOM.LoadValue", string.Empty, mpnConDebug.None);
				throw ex;

        }

		public bool LoadValue(double dValue, mpnUnits eUnit)
        {

				Exception ex = new Exception("The method or operation is not implemented.");
				mpnLog.Instance.LogError(ex, "mpnCompositeUOM.LoadValue", string.Empty, mpnConDebug.None);
				throw ex;

        }

        public double Convert(mpnUnits eUnit, double dFactor, mpnUnits eFactorUnit, mpnUnits eDenominatorUnit)
        {

				// All four arguments are ignored; the log entry is written before the throw.
				Exception ex = new Exception("The method or operation is not implemented.");
				mpnLog.Instance.LogError(ex, "mpnCompositeUOM.LoadValue", string.Empty, mpnConDebug.None);
				throw ex;

        }

		public double Convert(mpnUnits eUnit)
		{

			// 1f widens to the double 1.0, and mpnUnits.none is 0 for both the factor unit and the
			// denominator unit; the call reaches the overload above and throws.
			return Convert(eUnit, 1f, mpnUnits.none, mpnUnits.none);
		}

        public string Key
        {
            get
            {
					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.Key", string.Empty, mpnConDebug.None);
					throw ex;
            }
        }

        public string Abbreviation
        {
            get
            {
					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.Abbreviation", string.Empty, mpnConDebug.None);
					throw ex;
            }
        }

        public string Name
        {
            get
            {
					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.Name", string.Empty, mpnConDebug.None);
					throw ex;
            }
        }
        
        public string Plural
        {
            get
            {
					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.Plural", string.Empty, mpnConDebug.None);
					throw ex;
            }
        }

        /// <summary>
        /// Unlike mpnUOM.Domain, no domain bits are derived from a unit code here.
        /// </summary>
        public mpnDomains Domain
        {
			get
			{
					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.Domain", string.Empty, mpnConDebug.None);
					throw ex;
			}
		}

		public mpnUnits Numerator
		{
			get
			{
					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.Numerator", string.Empty, mpnConDebug.None);
					throw ex;
			}
		}

		public mpnUnits Denominator
		{
			get
			{
					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.Denominator", string.Empty, mpnConDebug.None);
					throw ex;
			}
		}

        public string ExportXML(string sElementName, string sMargin)
        {

				Exception ex = new Exception("The method or operation is not implemented.");
				mpnLog.Instance.LogError(ex, "mpnCompositeUOM.ExportXML", string.Empty, mpnConDebug.None);
				throw ex;

        }

        public mpnUnits BaseUnit
        {
            get
            {
					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.BaseUnit", string.Empty, mpnConDebug.None);
					throw ex;
            }
        }

        public double Factor
        {
            get
            {
					Exception ex = new Exception("The method or operation is not implemented.");
					mpnLog.Instance.LogError(ex, "mpnCompositeUOM.Factor", string.Empty, mpnConDebug.None);
					throw ex;
            }
        }

        /// <summary>
        /// It takes no arguments and sets nothing, which is why construction is the one step that
        /// does not throw.
        /// </summary>
        public mpnCompositeUOM()
        {
            
        }

    }
}
