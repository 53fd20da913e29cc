/*
 * Each call creates a new protobuf record writer for the given path, which the caller then owns
 * and must dispose.
 */
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Gen4;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel
{
    public class RecordWriterFactory : IRecordWriterFactory
	{
        public IRecordWriter ProtobufWriter(string filePath)
		{
			return new ProtobufRecordWriter(filePath);
		}
	}
}
