/*
 * Wraps a collection of field map files together with a meter setup and an optional liquid product
 * id. Each call to GetEnumerator starts a new FieldMapSpatialRecordEnumerator over the same files,
 * so the collection can be enumerated more than once.
 */
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using System.Collections.Generic;
using System.IO;

namespace CyviTor
{
    class FieldMapSpatialRecordEnumerable : IEnumerable<SpatialRecord>
    {
        protected IEnumerable<FileInfo> files;
        protected MeterSetup meterSetup;
        protected int? liquidProductId;

        public FieldMapSpatialRecordEnumerable(IEnumerable<FileInfo> datFileCollection, MeterSetup meterSetup, int? liquidProductId = null)
        {
            files = datFileCollection;
            this.meterSetup = meterSetup;
            this.liquidProductId = liquidProductId;
        }

        public IEnumerator<SpatialRecord> GetEnumerator()
        {
            return new FieldMapSpatialRecordEnumerator(files, meterSetup, liquidProductId);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
