/*
 * Extension helpers that turn user-entered numbers into invariant-culture text, detect changed
 * rows by row version, load the task and condition for a session, and classify field geo features.
 * GetCultureInVariantString parses with the current culture, formats with the invariant culture
 * and then strips trailing zeros through ToTrimmedString, so stored numbers read the same on any
 * device.
 */
using System;
using System.Globalization;
using System.Linq;
using Mitevex.Core.DataModel;
using CalraTro.Models;

namespace CalraTro
{
    public static class MitevexExtensions
    {
        #region Helpers

        /// <summary>
        /// Trim trailing zeros on a string-formatted double.
        /// </summary>
        /// <param name="target">String to trim zeros from.</param>
        /// <returns>Trimmed string</returns>
        internal static String ToTrimmedString(this String target)
        {
            String retVal = target;

            // Trimming only happens when there is a decimal point; without this check "100" would
            // lose its zeros and become "1". Example: "2.500" becomes "2.5", and "3.000" becomes
            // "3." and then "3".
            if (retVal.Contains("."))
            {
                retVal = retVal.TrimEnd(new char[] { '0' });
                if (retVal.EndsWith("."))
                {
                    retVal = retVal.TrimEnd(new char[] { '.' });
                }
            }

            return retVal;
        }

        /// <summary>
        /// Example: under a culture that uses a comma as the decimal separator, "1,50" parses to
        /// 1.50, is formatted as "1.50" and is returned as "1.5". Unparsable input gives null when
        /// returnNull is true, and "0" otherwise.
        /// </summary>
        internal static String GetCultureInVariantString(this String fromUser, bool returnNull)
        {
            string retVal;
            decimal convertedValue;

            if (!Decimal.TryParse(fromUser, NumberStyles.Any, CultureInfo.CurrentCulture, out convertedValue))
            {
                retVal = returnNull == true ? (string)null : 0.ToString();
            }
            else
            {
                retVal = convertedValue.ToString(CultureInfo.InvariantCulture);
            }

            if (!string.IsNullOrEmpty(retVal))
            {
                return retVal.ToTrimmedString();
            }

            return returnNull == true ? null : String.Empty;
        }
        #endregion

        #region Benchmarks

        /// <summary>
        /// True when SysRowUtility.MaxRowVersion hands back the model's own sys_row_version array
        /// rather than lastRowVersion.
        /// </summary>
        public static bool IsNewOrModified(this IDataModel model, byte[] lastRowVersion)
        {
            return (SysRowUtility.MaxRowVersion(model.sys_row_version, lastRowVersion) == model.sys_row_version);
        }

        #endregion

        #region Missed Items
        public static SessionTask GetTask(this Session session)
        {
            // A null session gives null instead of throwing, so callers can chain these lookups.
            if (session != null)
            {
                return new SessionTask().Get(session.ssn_tsk_id) as SessionTask;
            }
            return null;
        }

        public static SessionCondition GetCondition(this Session session)
        {
            if (session != null)
            {
                return new SessionCondition().GetBySessionID(session.ssn_id) as SessionCondition;
            }
            return null;
        }
        #endregion

        #region Soil Sampling

        /// <summary>
        /// Feature type ids 1 and 2 count as soil sample tasks; every other id does not.
        /// </summary>
        public static bool IsSoilSampleTask(this FieldGeoFeature fieldGeoFeature)
        {
            return fieldGeoFeature.fgf_fgt_id == 1 || fieldGeoFeature.fgf_fgt_id == 2;
        }
        #endregion
    }
}
