// Stand-in for the LumenWorks CSV reader (LumenWorks.Framework.IO.Csv), which no registry serves:
// the members the program calls, with the parsing handed on to CsvHelper.
using System;
using System.IO;
using System.Linq;
using CsvHelper;

namespace LumenWorks.Framework.IO.Csv
{
    /// <summary>What the reader does with a record it cannot read.</summary>
    public enum ParseErrorAction
    {
        /// <summary>Throws a CsvFormatException.</summary>
        ThrowException,
        /// <summary>Skips the record and goes on with the next.</summary>
        AdvanceToNextLine
    }

    /// <summary>
    /// Reads a CSV text record by record. With headers, the first record names the fields and
    /// every record must have that many fields; a record with another count, or with bad
    /// quoting, is a parse error.
    /// </summary>
    public class CsvReader : IDisposable
    {
        private readonly TextReader _textReader;
        private readonly bool _hasHeaders;
        private CsvHelper.CsvReader _reader;
        private ParseErrorAction _parseErrorAction;
        private string[] _headers;

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            _textReader = reader;
            _hasHeaders = hasHeaders;
        }

        /// <summary>Set before the first read.</summary>
        public ParseErrorAction DefaultParseErrorAction
        {
            get { return _parseErrorAction; }
            set { _parseErrorAction = value; }
        }

        private CsvHelper.CsvReader Reader
        {
            get
            {
                if (_reader == null)
                {
                    bool skip = _parseErrorAction == ParseErrorAction.AdvanceToNextLine;
                    _reader = CsvHelper.CsvReader.Create(_textReader, new CsvReaderOptions
                    {
                        HasHeader = _hasHeaders,
                        Separator = ',',
                        MalformedData = skip ? CsvMalformedDataHandling.Skip : CsvMalformedDataHandling.Throw,
                        FieldCountMismatch = skip ? CsvFieldCountHandling.Skip : CsvFieldCountHandling.Throw
                    }, false);
                }
                return _reader;
            }
        }

        public string[] GetFieldHeaders()
        {
            if (_headers == null)
            {
                Reader.ReadHeader();
                _headers = Reader.Headers.ToArray();
            }
            return _headers;
        }

        public int FieldCount
        {
            get { return _hasHeaders ? GetFieldHeaders().Length : Reader.FieldCount; }
        }

        public bool ReadNextRecord()
        {
            return Reader.Read();
        }

        public void CopyCurrentRecordTo(string[] array)
        {
            for (int i = 0; i < array.Length; i++)
                array[i] = i < Reader.FieldCount ? Reader.GetString(i) : null;
        }

        public void Dispose()
        {
            if (_reader != null)
                _reader.Dispose();
            else
                _textReader.Dispose();
        }
    }
}
