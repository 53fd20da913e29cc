/*
 * Yields one LiquidData message per file, parsing each whole file as a single protocol buffer
 * message. Files that cannot be opened or parsed are skipped, so the sequence can be shorter than
 * the file list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using com.climate.fieldview.protobuf;
using Google.ProtocolBuffers;

namespace CyviTor
{
    /// <summary>
    /// Simple enumerator for .pb files comprised of the data protocol buffer format
    /// </summary>
    class LiquidDataEnumerator : IEnumerator<LiquidData>
    {
        private IEnumerator<FileInfo> files;

        public LiquidDataEnumerator(IEnumerable<FileInfo> liquidMapFiles)
        {
            this.files = liquidMapFiles.GetEnumerator();
        }

        public LiquidData Current { get; private set; }

        object IEnumerator.Current { get { return this.Current; } }

        /// <summary>
        /// Only rewinds the files; Current keeps the last message until the next MoveNext.
        /// </summary>
        public void Reset()
        {
            this.files.Reset();
        }

        public bool MoveNext()
        {
            while (files.MoveNext())
            {
                if (TryReadNextRecord())
                    return true;
            }

            // if we got here, there are no records left
            return false;
        }

        /// <summary>
        /// Clears Current before trying, so a failed read returns false and leaves no earlier
        /// message behind.
        /// </summary>
        private bool TryReadNextRecord()
        {
            Current = null;
            try
            {
                if (files.Current != null)
                {
                    using (FileStream inputFile = files.Current.OpenRead())
                    {
                        CodedInputStream inp = CodedInputStream.CreateInstance(inputFile);
                        Current = LiquidData.ParseFrom(inp);
                    }
                }
            }
            catch (Exception)
            {
                // Ignore if we couldn't load/parse the file
            }
            return Current != null;
        }

        public void Dispose()
        {
            this.files = null;
        }
    }
}
