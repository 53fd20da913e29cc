// Stand-in for Google.ProtocolBuffers.IMessage / IBuilder: the untyped view of a message and its
// builder that the coded streams use for nested messages.
using System.IO;

namespace Google.ProtocolBuffers
{
    public interface IMessage
    {
        int SerializedSize { get; }
        bool IsInitialized { get; }
        UnknownFieldSet UnknownFields { get; }
        void WriteTo(ICodedOutputStream output);
        void WriteTo(Stream output);
        ByteString ToByteString();
        byte[] ToByteArray();
        IBuilder WeakCreateBuilderForType();
    }

    public interface IBuilder
    {
        IBuilder WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry);
        IMessage WeakBuild();
    }
}
