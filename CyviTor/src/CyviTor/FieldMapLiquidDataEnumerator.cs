/*
 * Yields the liquid data entry at a fixed index from each record, reading a sequence of field map
 * files one at a time. MoveNext asks the open FieldMapProtoReader for its next record. When that
 * yields nothing, it closes the reader and opens one on the next file, until the files run out.
 */
using System.Collections.Generic;
using System.IO;
using com.climate.fieldview.protobuf;

namespace CyviTor
{
    internal class FieldMapLiquidDataEnumerator : IEnumerator<LiquidData>
    {
        private int sequence;
        private IEnumerator<FileInfo> files;
        private FieldMapProtoReader currentFileReader;

        public FieldMapLiquidDataEnumerator(IEnumerable<FileInfo> files, int sequence)
        {
            this.sequence = sequence;
            this.files = files.GetEnumerator();
        }

        public LiquidData Current { get; private set; }
        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public void Reset()
        {
            currentFileReader = null;
            files.Reset();
        }

        public bool MoveNext()
        {
            while(true)
            {
                if (TryReadNextRecord())
                {
                    return true;
                }

                // A null record, or one with no liquid entry at the sequence index, ends the
                // current file here, so the loop moves on to the next file.
                if(files.MoveNext())
                {
                    if(currentFileReader != null)
                    {
                        currentFileReader.Close();
                    }
                    // A null header makes the reader build its own header from the file.
                    currentFileReader = new FieldMapProtoReader(null, files.Current);
                    continue;
                }
                else
                {
                    break;
                }
            }

            return false;
        }

        private bool TryReadNextRecord()
        {
            // Cleared first so that a failed read leaves Current null rather than holding the
            // previous entry.
            Current = null;
            if (currentFileReader != null)
            {
                FieldMapRecord record = currentFileReader.NextRecord();
                if (record?.liquid_data_list?.Count > sequence)
                {
                    Current = record.liquid_data_list[sequence];
                }
            }
            return Current != null;
        }

        public void Dispose()
        {
            files = null;
            if (currentFileReader != null)
            {
                currentFileReader.Close();
                currentFileReader = null;
            }
        }
    }
}
