/*
 * Gathers the scouting data for one grown crop when constructed: the field record for crop year 0,
 * plus the field's paths and benchmark locations for the crop's own year. Later changes in the
 * datastore are not picked up. Paths and benchmarks start out empty, so a lookup that returns null
 * leaves them empty rather than null. IsInteresting reports whether any benchmark, polyline or
 * polygon was found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace CalraTro
{
    public class MitevexFieldScouting
    {
        private FieldDetail _field = null;
        private FieldDetail _grownCrop = null;

        private MitevexFieldPaths _paths = new MitevexFieldPaths();
        private List<MitevexFieldBenchmarkLocation> _benchmarks = new List<MitevexFieldBenchmarkLocation>();

        public MitevexFieldScouting(FieldDetail grownCrop)
        {
            if (grownCrop == null)
            {
                throw new ArgumentNullException("grownCrop");
            }

            _grownCrop = grownCrop;
            // The same field id is looked up with crop year 0, as a record separate from the grown
            // crop; CfFieldId is read from it.
            _field = FieldDetail.GetByIdAndYear(grownCrop.fld_id, 0);

            List<FieldPath> paths = new FieldPath().GetByFieldId(grownCrop.fld_id, grownCrop.fld_crop_year);
            if (paths != null)
            {
                _paths = new MitevexFieldPaths(paths);
            }

            List<FieldBenchmarkLocation> benchmarks = FieldBenchmarkLocation.GetByFieldId(grownCrop.fld_id, grownCrop.fld_crop_year);
            if (benchmarks != null)
            {
                foreach (var benchmark in benchmarks)
                {
                    _benchmarks.Add(new MitevexFieldBenchmarkLocation(benchmark));
                }
            }
        }

        public int MitevexGrownCropId { get { return _grownCrop.fld_id; } }

        public Int32 MitevexCropYear { get { return _grownCrop.fld_crop_year; } }

        /// <summary>
        /// Null when the crop-year-0 lookup found no record.
        /// </summary>
        public long? CfFieldId { get { return _field == null ? (long?)null : _field.fld_cf_fld_id; } }

        public long? CfGrownCropId { get { return _grownCrop == null ? (long?)null : _grownCrop.fld_cf_fld_id; } }

        public List<MitevexFieldBenchmarkLocation> Benchmarks { get { return _benchmarks; } }

        public MitevexFieldPaths Paths { get { return _paths; } }

        public bool IsInteresting()
        {
            // Benchmarks alone make a field interesting, even if it has no paths.
            return (_benchmarks != null && _benchmarks.Any())
                   || (_paths != null && (_paths.Polylines.Any() || _paths.Polygons.Any()));
        }
    }
}
