// Stand-in for Google.ProtocolBuffers.GeneratedMessage<TMessage, TBuilder>: the base of every
// generated message. The generated class supplies fields, WriteTo and SerializedSize; this base
// adds unknown fields and the byte/stream serialisation around them.
using System.IO;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// There is no field-wise Equals or GetHashCode here; library messages compare by value.
    /// </summary>
    public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        private UnknownFieldSet unknownFields = UnknownFieldSet.DefaultInstance;

        public abstract TMessage DefaultInstanceForType { get; }
        protected abstract TMessage ThisMessage { get; }
        protected abstract FieldAccess.FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }
        public abstract bool IsInitialized { get; }
        public abstract int SerializedSize { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract TBuilder ToBuilder();
        public abstract TBuilder CreateBuilderForType();

        public UnknownFieldSet UnknownFields
        {
            get { return unknownFields; }
            internal set { unknownFields = value; }
        }

        public void WriteTo(Stream output)
        {
            CodedOutputStream codedOutput = CodedOutputStream.CreateInstance(output);
            WriteTo(codedOutput);
            codedOutput.Flush();
        }

        public byte[] ToByteArray()
        {
            byte[] result = new byte[SerializedSize];
            CodedOutputStream output = CodedOutputStream.CreateInstance(result);
            WriteTo(output);
            if (output.SpaceLeft != 0)
            {
                throw new System.InvalidOperationException("Serialized size did not match the bytes written.");
            }
            return result;
        }

        public ByteString ToByteString()
        {
            return ByteString.Attach(ToByteArray());
        }

        IBuilder IMessage.WeakCreateBuilderForType()
        {
            return CreateBuilderForType();
        }
    }
}
