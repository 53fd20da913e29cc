using System.IO;
using System.Runtime.Serialization.Json;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities
{
    /// <summary>
    /// Reads and writes objects as JSON files with DataContractJsonSerializer.
    /// </summary>
    public class JsonReader : IJsonReader
    {
        public T Deserialize<T>(string path)
        {
            // FileMode.Open throws when the file does not exist.
            using (var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                var jsonSerializer = new DataContractJsonSerializer(typeof(T));
                return (T)jsonSerializer.ReadObject(fileStream);
            }
        }

        public void Serialize<T>(T geomtry, string path)
        {
            var jsonSerializer = new DataContractJsonSerializer(typeof(T));
            // FileMode.Create truncates an existing file or creates a new one.
            using (var fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                jsonSerializer.WriteObject(fileStream, geomtry);
            }
        }
    }
}
