/*
 * Keeps a benchmark location in editable form, built either from new values or from a stored
 * FieldBenchmarkLocation record, and writes it back through InsertOrUpdate. Latitude and longitude
 * are doubles here but are stored on the record as invariant-culture strings, parsed on load and
 * trimmed on save. _model ties the wrapper to its record: while it is null, InsertOrUpdate creates
 * and inserts a record under a negative id; afterwards, it updates the same record.
 */
using System;
using System.Globalization;
using System.Linq;
using Mitevex.Core.DataModel;
using CalraTro.Models;

namespace CalraTro
{
    public class MitevexFieldBenchmarkLocation
    {
        public String RowId { get; set; }

        public byte[] RowVersion { get; set; }

        public int Id { get; set; }

        public int FieldId { get; set; }

        public int CropYear { get; set; }

        public String Name { get; set; }

        public String Notes { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public int? IconId { get; set; }

        /// <summary>
        /// Null until the benchmark is loaded from, or first inserted into, the datastore.
        /// </summary>
        private FieldBenchmarkLocation _model;

        /// <summary>
        /// New
        /// </summary>
        public MitevexFieldBenchmarkLocation(String rowId, int fieldId, int cropYear, String name, String notes, double lat, double lon)
        {
            RowId = rowId;
            // A new benchmark keeps Id 0 and a null RowVersion until InsertOrUpdate inserts it.
            RowVersion = null;
            FieldId = fieldId;
            CropYear = cropYear;
            Name = name;
            Notes = notes;
            Latitude = lat;
            Longitude = lon;

            // New benchmarks start with icon id 1.
            IconId = 1;

            _model = null;
        }

        /// <summary>
        /// Alterantive constructor from available data
        /// </summary>
        public MitevexFieldBenchmarkLocation(FieldBenchmarkLocation fieldBenchmarkLocation)
        {
            RowId = fieldBenchmarkLocation.sys_row_id.ToString();
            RowVersion = fieldBenchmarkLocation.sys_row_version;
            Id = fieldBenchmarkLocation.ben_id;
            FieldId = fieldBenchmarkLocation.ben_fld_id;
            CropYear = fieldBenchmarkLocation.ben_crop_year;
            Name = fieldBenchmarkLocation.ben_name;
            Notes = fieldBenchmarkLocation.ben_notes;

            // Parsing with the invariant culture reads "45.5" the same under any device culture;
            // text that is not a number throws FormatException, and null throws
            // ArgumentNullException.
            Latitude = double.Parse(fieldBenchmarkLocation.ben_lat, CultureInfo.InvariantCulture);
            Longitude = double.Parse(fieldBenchmarkLocation.ben_long, CultureInfo.InvariantCulture);

            IconId = fieldBenchmarkLocation.ben_fbi_id;

            _model = fieldBenchmarkLocation;
        }

        /// <summary>
        /// Compare information that is useful for sync.
        /// </summary>
        public bool IsSimilar(MitevexFieldBenchmarkLocation compare)
        {
            // Id, FieldId, CropYear and IconId are not compared. Coordinates match within 0.000001
            // degrees, so 45.1234561 and 45.1234565 count as similar. A null compare throws.
            return RowId == compare.RowId &&
                    Name == compare.Name &&
                    Notes == compare.Notes &&
                    Math.Abs(Latitude - compare.Latitude) < 0.000001 &&
                    Math.Abs(Longitude - compare.Longitude) < 0.000001;
        }

        /// <summary>
        /// Useful for temporarily editting datastore benchmarks.
        /// </summary>
        public void InsertOrUpdate()
        {
            bool new_record = false;

            if (_model == null)
            {
                _model = new FieldBenchmarkLocation();
                // The id comes from the next negative value of the ben_id column.
                this.Id = Database.Instance.GetNextNegativeId("FieldBenchmarkLocation", "ben_id");
                new_record = true;
            }

            _model.ben_id = Id;
            _model.ben_fld_id = FieldId;
            _model.ben_crop_year = CropYear;
            // Example: 45.5 is stored as "45.5". 45.0 formats as "45", which has no point, so the
            // trim leaves it unchanged.
            _model.ben_lat = Latitude.ToString(CultureInfo.InvariantCulture).ToTrimmedString();
            _model.ben_long = Longitude.ToString(CultureInfo.InvariantCulture).ToTrimmedString();
            _model.ben_name = Name;
            _model.ben_notes = Notes;
            _model.ben_fbi_id = IconId;

            if (new_record)
            {
                _model.Insert();
                // RowId and RowVersion are refreshed only after an insert; an update leaves both
                // as they were.
                RowId = _model.sys_row_id.ToString();
                RowVersion = _model.sys_row_version;
            }
            else
            {
                _model.Update();
            }
        }
    }
}
