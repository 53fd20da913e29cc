/*
 * Thin wrapper over the protobuf-net static Serializer that converts typed messages to and from
 * byte arrays or files. Each call uses its own short-lived stream.
 */
using System.IO;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel
{
    public class ProtobufSerializerBytes : ISerializerBytes
    {
        public T DeserializeFromFile<T>(string filePath)
        {
            using (var fileStream = File.OpenRead(filePath))
            {
                return ProtoBuf.Serializer.Deserialize<T>(fileStream);
            }
        }


        /// <summary>
        /// The whole array is read as one message, so the caller must pass exactly the bytes of a
        /// single record.
        /// </summary>
        public T Deserialize<T>(byte[] bytes)
        {
            using (var stream = new MemoryStream(bytes))
            {
                return ProtoBuf.Serializer.Deserialize<T>(stream);
            }
        }

        public byte[] Serialize<T>(T objectToSerialize)
        {
            using (var stream = new MemoryStream())
            {
                ProtoBuf.Serializer.Serialize(stream, objectToSerialize);
                return stream.ToArray();
            }
        }
    }
}
