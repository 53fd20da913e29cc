namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities
{
    public interface IMessageSerializer
    {
        string Serialize<T>(T message);
        T Deserialize<T>(string text);
        bool CanDeserialize<T>(string xml);
    }

    public interface IJsonReader
    {
        /// <summary>
        /// This takes a file path, unlike IMessageSerializer, which takes the text itself.
        /// </summary>
        T Deserialize<T>(string path);
        void Serialize<T>(T geomtry, string path);
    }
}
