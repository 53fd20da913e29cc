// Stand-in for Google.ProtocolBuffers.Descriptors.FileDescriptor / MessageDescriptor: reads the
// serialized schema that generated code embeds far enough to list its messages and their nested
// messages, in declaration order, for the generated MessageTypes[i] / NestedTypes[i] lookups.
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Descriptors
{
    public sealed class FileDescriptor
    {
        public delegate ExtensionRegistry InternalDescriptorAssigner(FileDescriptor descriptor);

        private readonly List<MessageDescriptor> messageTypes;

        private FileDescriptor(List<MessageDescriptor> messageTypes)
        {
            this.messageTypes = messageTypes;
        }

        public IList<MessageDescriptor> MessageTypes
        {
            get { return messageTypes.AsReadOnly(); }
        }

        /// <summary>FileDescriptorProto: the messages are field 4.</summary>
        public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData, FileDescriptor[] dependencies,
            InternalDescriptorAssigner descriptorAssigner)
        {
            FileDescriptor file = new FileDescriptor(MessageDescriptor.ReadMessages(descriptorData, 34));
            descriptorAssigner(file);
            return file;
        }
    }

    public sealed class MessageDescriptor
    {
        private readonly List<MessageDescriptor> nestedTypes;

        private MessageDescriptor(List<MessageDescriptor> nestedTypes)
        {
            this.nestedTypes = nestedTypes;
        }

        public IList<MessageDescriptor> NestedTypes
        {
            get { return nestedTypes.AsReadOnly(); }
        }

        /// <summary>
        /// The messages held under one tag of a descriptor (34 for a file's messages, 26 for a
        /// DescriptorProto's nested types), each with its own nested messages (DescriptorProto
        /// field 3); every other field is skipped.
        /// </summary>
        internal static List<MessageDescriptor> ReadMessages(byte[] data, uint messageTag)
        {
            List<MessageDescriptor> messages = new List<MessageDescriptor>();
            CodedInputStream input = CodedInputStream.CreateInstance(data);
            UnknownFieldSet.Builder skipped = UnknownFieldSet.CreateBuilder();
            uint tag;
            string fieldName;
            while (input.ReadTag(out tag, out fieldName))
            {
                if (tag == messageTag)
                {
                    ByteString message = null;
                    input.ReadBytes(ref message);
                    messages.Add(new MessageDescriptor(ReadMessages(message.Bytes, 26)));
                }
                else
                {
                    skipped.MergeFieldFrom(tag, input);
                }
            }
            return messages;
        }
    }
}
