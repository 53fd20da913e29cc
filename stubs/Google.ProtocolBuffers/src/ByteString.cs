// Stand-in for Google.ProtocolBuffers.ByteString: an immutable run of bytes.

namespace Google.ProtocolBuffers
{
    public sealed class ByteString
    {
        private static readonly ByteString empty = new ByteString(new byte[0]);
        private readonly byte[] bytes;

        private ByteString(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public static ByteString Empty
        {
            get { return empty; }
        }

        public int Length
        {
            get { return bytes.Length; }
        }

        internal static ByteString Attach(byte[] data)
        {
            return new ByteString(data);
        }

        internal byte[] Bytes
        {
            get { return bytes; }
        }
    }
}
