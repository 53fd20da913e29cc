/*
 * Presents a set of files and a sequence number as an enumerable of LiquidData, handing the actual
 * iteration to FieldMapLiquidDataEnumerator.
 */
using System.Collections.Generic;
using System.IO;

using com.climate.fieldview.protobuf;

namespace CyviTor
{
    internal class FieldMapLiquidDataEnumerable : IEnumerable<LiquidData>
    {
        private IEnumerable<FileInfo> files;
        private int sequence;

        public FieldMapLiquidDataEnumerable(IEnumerable<FileInfo> files, int sequence)
        {
            this.files = files;
            this.sequence = sequence;
        }

        public IEnumerator<LiquidData> GetEnumerator()
        {
            // Each call builds a new enumerator from the stored files and sequence, so separate
            // enumerations do not share a position.
            return new FieldMapLiquidDataEnumerator(files, sequence);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
