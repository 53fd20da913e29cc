/*
 * Wraps a file collection so that each enumeration creates a fresh LiquidDataEnumerator over the
 * same files, reading and parsing them again every time.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using com.climate.fieldview.protobuf;

namespace CyviTor
{
    class LiquidDataEnumerable: IEnumerable<LiquidData>
    {
        private readonly IEnumerable<FileInfo> liquidMapFiles;

        public LiquidDataEnumerable(IEnumerable<FileInfo> files)
        {
            liquidMapFiles = files;
        }

        public IEnumerator<LiquidData> GetEnumerator()
        {
            return new LiquidDataEnumerator(liquidMapFiles);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
