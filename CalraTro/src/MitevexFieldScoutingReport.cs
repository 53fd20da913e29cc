/*
 * Wraps a FieldReport when constructed. It resolves the report's field for crop year 0 and its
 * grown crop for the report's own year, and loads the report's paths once. Unlike
 * MitevexFieldScouting, _paths stays null when the path lookup returns null, so Paths can be null
 * and IsInteresting checks for that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace CalraTro
{
    public class MitevexFieldScoutingReport
    {
        private FieldDetail _field = null;
        private FieldDetail _grownCrop = null;
        private FieldReport _fieldReport = null;

        private MitevexFieldPaths _paths = null;

        public MitevexFieldScoutingReport(FieldReport fieldReport)
        {
            if (fieldReport == null)
            {
                throw new ArgumentNullException("fieldReport");
            }

            _fieldReport = fieldReport;
            // A null field id or crop year is replaced by Int32.MinValue, so the lookup still runs
            // instead of failing on a nullable value.
            _field = FieldDetail.GetByIdAndYear(fieldReport.frp_fld_id ?? Int32.MinValue, 0);
            _grownCrop = FieldDetail.GetByIdAndYear(fieldReport.frp_fld_id ?? Int32.MinValue, fieldReport.frp_crop_year ?? Int32.MinValue);

            List<FieldReportPath> paths = new FieldReportPath().GetByReportId(_fieldReport.frp_id);
            if (paths != null)
            {
                _paths = new MitevexFieldPaths(paths);
            }
        }

        public String RowId { get { return _fieldReport.sys_row_id.ToString(); } }

        public byte[] RowVersion { get { return _fieldReport.sys_row_version; } }

        public int ReportId { get { return _fieldReport.frp_id; } }

        public long? CfFieldId { get { return _field == null ? (long?)null : _field.fld_cf_fld_id; } }

        public long? CfGrownCropId { get { return _grownCrop == null ? (long?)null : _grownCrop.fld_cf_fld_id; } }

        /// <summary>
        /// Example: stage "V6" with a date gives "V6 - " followed by the date in the current
        /// culture's short date format. With no date it is just the stage; a null stage with a date
        /// gives " - " and the date.
        /// </summary>
        public String Name
        {
            get
            {
                string retVal = _fieldReport.frp_stage;
                if (_fieldReport.frp_date != null)
                {
                    retVal += " - ";
                    retVal += _fieldReport.frp_date.Value.ToString("d");
                }
                return retVal;
            }
        }

        public MitevexFieldPaths Paths { get { return _paths; } }

        public bool IsInteresting()
        {
            // Only paths count here, since reports carry no benchmarks.
            return _paths != null && (_paths.Polylines.Any() || _paths.Polygons.Any());
        }
    }
}
