/*
 * Reads a file of length-prefixed protobuf records. Each record is a fixed five-byte prefix
 * holding a serialized RecordLength, followed by that many bytes of a serialized FileRecord.
 * GetAllRecords streams the records lazily, and ReadFileRecord decodes a single record from a byte
 * array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.fileformat;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel
{
    public class ProtobufRecordReader : IRecordReader
    {
        private readonly ISerializerBytes _serializer;
        private const int RecordLengthSize = 5;

        public ProtobufRecordReader() : this(new ProtobufSerializerBytes())
        { }

        public ProtobufRecordReader(ISerializerBytes serializer)
        {
            _serializer = serializer;
        }

        /// <summary>
        /// An iterator: the file opens on the first MoveNext and closes when enumeration ends or
        /// the enumerator is disposed. Malformed data throws partway through enumeration.
        /// </summary>
        public IEnumerable<FileRecord> GetAllRecords(string filePath)
        {
            using (var stream = File.OpenRead(filePath))
            {
                while (!IsEndOfStream(stream))
                {
                    yield return ReadNextFileRecord(stream);
                }
            }
        }

        public FileRecord ReadFileRecord(byte[] blob)
        {
            // Any deserialization failure becomes a null result, so callers must check for null.
            try
            {
                return _serializer.Deserialize<FileRecord>(blob);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static bool IsEndOfStream(Stream stream)
        {
            // Stops when no full prefix fits after the current position. For example, with Length
            // 104 and Position 100, 100 + 5 >= 104 ends reading, so a short trailing block is
            // never parsed as a record.
            return stream.Position + RecordLengthSize >= stream.Length;
        }

        private FileRecord ReadNextFileRecord(Stream stream)
        {
            var fileRecordLength = ReadNextRecordLength(stream);
            var recordLength = fileRecordLength.length.GetValueOrDefault();
            var remainingLength = stream.Length - stream.Position;
            // Rejects a prefix that claims more bytes than remain. For example, a length of 120
            // with 95 bytes left throws instead of reading past the end.
            if (remainingLength < 0 || (ulong)recordLength > (ulong)remainingLength)
            {
                throw new InvalidDataException("Record length exceeds the remaining file size.");
            }

            var fileRecordBytes = new byte[(int)recordLength];
            stream.Read(fileRecordBytes, 0, (int)recordLength);
            return _serializer.Deserialize<FileRecord>(fileRecordBytes);
        }

        private RecordLength ReadNextRecordLength(Stream stream)
        {
            var fileLengthBytes = new byte[RecordLengthSize];
            stream.Read(fileLengthBytes, 0, RecordLengthSize);
            return _serializer.Deserialize<RecordLength>(fileLengthBytes);
        }

        public void Dispose()
        { }
    }
}
