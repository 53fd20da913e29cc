/*
 * Two editable wrappers implement IMitevexFieldPathFeature: one for paths tied to a field and crop
 * year, and one for paths attached to a scouting report. Each keeps its stored record in _model
 * and deserializes the record's JSON into MitevexFieldPathFeatureData on load. When the current
 * format fails to parse, each falls back to the older single-line format and migrates it. On save,
 * Data is serialized back through ToJson. InsertOrUpdate inserts under a new negative id when no
 * record is held and updates the held record otherwise; only the report variant can delete.
 */
using System;
using System.Linq;
using Mitevex.Core.DataModel;
using Newtonsoft.Json;

namespace CalraTro
{
    public class MitevexFieldPathFeature : IMitevexFieldPathFeature
    {
        /// <summary>
        /// Null until the path is loaded from, or first inserted into, the datastore.
        /// </summary>
        private FieldPath _model;

        public String RowId { get; set; }

        public byte[] RowVersion { get; set; }

        public Int32 Id { get; set; }

        public Int32 FieldId { get; set; }

        public Int32 CropYear { get; set; }

        public String Name { get; set; }

        public MitevexFieldPathFeatureData Data { get; set; }

        /// <summary>
        /// New
        /// </summary>
        public MitevexFieldPathFeature(String rowId, Int32 fieldId, Int32 cropYear, String name, MitevexFieldPathFeatureData data)
        {
            RowId = rowId;
            // A new path keeps Id 0 and a null RowVersion until InsertOrUpdate inserts it.
            RowVersion = null;
            FieldId = fieldId;
            CropYear = cropYear;
            Name = name;
            Data = data;

            _model = null;
        }

        /// <summary>
        /// Alterantive constructor from available data
        /// </summary>
        public MitevexFieldPathFeature(FieldPath path)
        {
            RowId = path.sys_row_id.ToString();
            RowVersion = path.sys_row_version;
            Id = path.fpt_id;
            FieldId = path.fpt_fld_id;
            CropYear = path.fpt_crop_year;
            Name = path.fpt_name;

            // Any exception from the current-format parse triggers the old-format parse. If that
            // parse also fails, its exception leaves the constructor, and no wrapper is built.
            try
            {
                Data = JsonConvert.DeserializeObject<MitevexFieldPathFeatureData>(path.fpt_data, MitevexFieldPathFeatureData.GetJsonSettings());
            }
            catch (Exception)
            {
                // The old shape is migrated at once, so Data is always in the current shape, with
                // PathLength and PolygonArea set to 0.
                var oldData = JsonConvert.DeserializeObject<OldMitevexFieldPathFeatureData>(path.fpt_data, MitevexFieldPathFeatureData.GetJsonSettings());
                Data = new MitevexFieldPathFeatureData(oldData);
            }

            _model = path;
        }

        /// <summary>
        /// Compare information that is useful for sync.
        /// </summary>
        public bool IsSimilar(IMitevexFieldPathFeature compare)
        {
            // Only RowId, Name and the geometry inside Data are compared; FieldId, CropYear and
            // style properties are ignored. A null Data on either side throws.
            return RowId == compare.RowId &&
                    Name == compare.Name &&
                    Data.IsSimilar(compare.Data);
        }

        /// <summary>
        /// Temporarily editting datastore features.
        /// </summary>
        public void InsertOrUpdate()
        {
            bool new_record = false;

            if (_model == null)
            {
                _model = new FieldPath();
                // The id comes from the next negative value of the fpt_id column.
                this.Id = Database.Instance.GetNextNegativeId("FieldPath", "fpt_id");
                new_record = true;
            }

            _model.fpt_id = Id;
            _model.fpt_fld_id = FieldId;
            _model.fpt_crop_year = CropYear;
            _model.fpt_name = Name;
            // Data is serialized fresh on every save, so a record first read in the old format is
            // written back in the current format.
            _model.fpt_data = Data.ToJson();

            if (new_record)
            {
                _model.Insert();
                RowId = _model.sys_row_id.ToString();
                RowVersion = _model.sys_row_version;
            }
            else
            {
                _model.Update();
            }
        }
    }

    /// <summary>
    /// Shadow of class for stored scouting path
    /// </summary>
    public class MitevexFieldReportPathFeature : IMitevexFieldPathFeature
    {
        /// <summary>
        /// Null until the report path is loaded from, or first inserted into, the datastore.
        /// </summary>
        private FieldReportPath _model;

        public String RowId { get; set; }

        public byte[] RowVersion { get; set; }

        public Int32 Id { get; set; }

        public Int32 ReportId { get; set; }

        public String Name { get; set; }

        public MitevexFieldPathFeatureData Data { get; set; }

        /// <summary>
        /// New
        /// </summary>
        public MitevexFieldReportPathFeature(String rowId, Int32 reportId, String name, MitevexFieldPathFeatureData data)
        {
            RowId = rowId;
            RowVersion = null;
            ReportId = reportId;
            Name = name;
            Data = data;

            _model = null;
        }

        /// <summary>
        /// Alterantive constructor from available data
        /// </summary>
        public MitevexFieldReportPathFeature(FieldReportPath path)
        {
            RowId = path.sys_row_id.ToString();
            RowVersion = path.sys_row_version;
            Id = path.fph_id;
            ReportId = path.fph_frp_id;
            Name = path.fph_name;

            try
            {
                // The same fallback as for field paths: a failed current-format parse retries as
                // the old format and migrates the result.
                Data = JsonConvert.DeserializeObject<MitevexFieldPathFeatureData>(path.fph_data, MitevexFieldPathFeatureData.GetJsonSettings());
            }
            catch (Exception)
            {
                var oldData = JsonConvert.DeserializeObject<OldMitevexFieldPathFeatureData>(path.fph_data, MitevexFieldPathFeatureData.GetJsonSettings());
                Data = new MitevexFieldPathFeatureData(oldData);
            }

            _model = path;
        }

        /// <summary>
        /// Compare information that is useful for sync.
        /// </summary>
        public bool IsSimilar(IMitevexFieldPathFeature compare)
        {
            return RowId == compare.RowId &&
                    Name == compare.Name &&
                    Data.IsSimilar(compare.Data);
        }

        /// <summary>
        /// Useful for temporarily editting datastore features.
        /// </summary>
        public void InsertOrUpdate()
        {
            bool new_record = false;

            if (_model == null)
            {
                _model = new FieldReportPath();
                // The id comes from the next negative value of the fph_id column.
                this.Id = Database.Instance.GetNextNegativeId("FieldReportPath", "fph_id");
                new_record = true;
            }

            _model.fph_id = Id;
            _model.fph_frp_id = ReportId;
            _model.fph_name = Name;
            // Saving always writes the current format, which replaces any old-format JSON on this
            // record.
            _model.fph_data = Data.ToJson();

            if (new_record)
            {
                _model.Insert();
                RowId = _model.sys_row_id.ToString();
                RowVersion = _model.sys_row_version;
            }
            else
            {
                _model.Update();
            }
        }

        /// <summary>
        /// Delete from datastore.
        /// </summary>
        public void Delete()
        {
            // For a report path that was never loaded or inserted, there is no record, so nothing
            // is deleted.
            if (_model != null)
            {
                _model.Delete();
            }
        }
    }
}
