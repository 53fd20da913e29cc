/*
 * Writes length-prefixed protobuf records to a file. Each FileRecord is serialized, its byte count
 * is serialized as a RecordLength message, and the two are appended prefix first. The file stream
 * opens lazily on the first write and stays open until Dispose.
 */
using System;
using System.IO;
using System.Linq;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.fileformat;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel
{
	public class ProtobufRecordWriter : IRecordWriter
    {
		private FileStream _fileStream;
		private readonly string _filePath;
        private readonly ISerializerBytes _serializerBytes;

        public ProtobufRecordWriter(string filePath) : this(filePath, new ProtobufSerializerBytes())
        {}

		public ProtobufRecordWriter(string filePath, ISerializerBytes serializer)
		{
			_filePath = filePath;
		    _serializerBytes = serializer;
		}

		public void WriteRecord(FileRecord record)
		{
		    var recordData = _serializerBytes.Serialize(record);
			var recordLength = new RecordLength
				{                          
					length = (uint)recordData.Length
				};
            var recordLengthData = _serializerBytes.Serialize(recordLength);

            AppendDataToFile(recordLengthData);
            AppendDataToFile(recordData);
		}

		public void WriteFooter()
		{
			AppendDataToFile(new byte[]{0x04, 0x03, 0x05, 0x01});
		}

		public void Dispose()
		{
			GetOrCreateFileStream().Dispose();
		}

		private void AppendDataToFile(byte[] data)
		{
			var fileStream = GetOrCreateFileStream();
			// OpenOrCreate does not truncate, so seeking to the end makes every write land after
			// any content already in the file.
			fileStream.Position = fileStream.Length;
			fileStream.Write(data, 0, data.Count());
		}

		private FileStream GetOrCreateFileStream()
		{
			// FileShare.Write lets other handles write to the same file while this stream stays
			// open.
			return _fileStream ?? (_fileStream = File.Open(_filePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write));
		}
	}
}
