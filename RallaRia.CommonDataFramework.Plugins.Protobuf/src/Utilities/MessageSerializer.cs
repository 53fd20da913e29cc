/*
 * Converts objects to and from XML strings with XmlSerializer. Serialize writes into a memory
 * buffer and decodes it back to a string, and CanDeserialize lets callers test text before calling
 * Deserialize.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities
{
    public class MessageSerializer : IMessageSerializer
    {
        public string Serialize<T>(T message)
        {
            // UTF-8 without a byte order mark, so the decoded string does not begin with a BOM
            // character.
            var encoding = new System.Text.UTF8Encoding(false);
            using (MemoryStream stream = new MemoryStream())
            {
                WriteObjectToStream(stream, message, encoding);
                return encoding.GetString(stream.ToArray());
            }
        }

        public T Deserialize<T>(string text)
        {
            var serializer = new XmlSerializer(typeof(T));
            // Unlike CanDeserialize, this does not catch errors, so malformed text raises
            // XmlSerializer's InvalidOperationException.
            return (T)serializer.Deserialize(new StringReader(text));
        }

        public bool CanDeserialize<T>(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return false;
            }
            
            var serializer = new XmlSerializer(typeof(T));

            try
            {
                using (TextReader tr = new StringReader(xml))
                {
                    var reader = XmlReader.Create(tr);
                    // True only when the root element matches what the serializer for T expects.
                    return serializer.CanDeserialize(reader);
                }
            }
            catch (XmlException)
            {
                // Malformed XML is reported as not deserializable rather than thrown.
                return false;
            }

        }

        private static void WriteObjectToStream<T>(Stream fileStream, T objectToWrite, System.Text.Encoding encoding)
        {
            var serializer = new XmlSerializer(typeof(T));
            var xmlWriterSettings = new XmlWriterSettings()
            {
                Encoding = encoding
            };

            // The writer's encoding controls the bytes written and the encoding named in the XML
            // declaration.
            serializer.Serialize(XmlWriter.Create(fileStream, xmlWriterSettings), objectToWrite);
        }
    }
}
