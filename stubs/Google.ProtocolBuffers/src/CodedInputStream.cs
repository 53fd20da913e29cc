// Stand-in for Google.ProtocolBuffers.ICodedInputStream / CodedInputStream: reads the protobuf
// wire format (varints, zigzag, fixed32/64, length-delimited and packed fields) from a stream or a
// byte array, with nested length limits, a total size limit and a recursion limit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
    public interface ICodedInputStream
    {
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadBool(ref bool value);
        bool ReadBytes(ref ByteString value);
        bool ReadDouble(ref double value);
        bool ReadFloat(ref float value);
        bool ReadInt32(ref int value);
        bool ReadInt64(ref long value);
        bool ReadSInt32(ref int value);
        bool ReadString(ref string value);
        bool ReadUInt32(ref uint value);
        bool ReadUInt64(ref ulong value);
        bool ReadFixed32(ref uint value);
        bool ReadFixed64(ref ulong value);
        bool ReadSFixed64(ref long value);
        bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable;
        void ReadMessage(IBuilder builder, ExtensionRegistry extensionRegistry);
        void ReadBoolArray(uint fieldTag, string fieldName, ICollection<bool> list);
        void ReadDoubleArray(uint fieldTag, string fieldName, ICollection<double> list);
        void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list);
        void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        void ReadSInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        void ReadUInt32Array(uint fieldTag, string fieldName, ICollection<uint> list);
        void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
        void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown)
            where T : struct, IComparable, IFormattable;
        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry)
            where T : IMessage;
    }

    public sealed class CodedInputStream : ICodedInputStream
    {
        private const int DefaultBufferSize = 4096;
        private const int DefaultSizeLimit = 64 << 20;
        private const int DefaultRecursionLimit = 64;

        private readonly Stream input;
        private readonly byte[] buffer;
        private int bufferSize;
        private int bufferPos;
        /// <summary>Bytes consumed before the start of the current buffer.</summary>
        private int totalBytesRetired;
        /// <summary>Absolute position where the innermost pushed limit ends.</summary>
        private int currentLimit = int.MaxValue;
        private int sizeLimit = DefaultSizeLimit;
        private int recursionDepth;
        private readonly int recursionLimit = DefaultRecursionLimit;

        private CodedInputStream(Stream input)
        {
            this.input = input;
            buffer = new byte[DefaultBufferSize];
        }

        /// <summary>
        /// This copies the array, so later changes to data are not seen; the library reads the
        /// caller's array in place.
        /// </summary>
        private CodedInputStream(byte[] data, int offset, int length)
        {
            buffer = new byte[length];
            Array.Copy(data, offset, buffer, 0, length);
            bufferSize = length;
        }

        public static CodedInputStream CreateInstance(Stream input)
        {
            return new CodedInputStream(input);
        }

        public static CodedInputStream CreateInstance(byte[] data)
        {
            return new CodedInputStream(data, 0, data.Length);
        }

        /// <summary>Bytes consumed so far.</summary>
        private int Position
        {
            get { return totalBytesRetired + bufferPos; }
        }

        public int SetSizeLimit(int limit)
        {
            if (limit < 0)
            {
                throw new ArgumentOutOfRangeException("limit");
            }
            int old = sizeLimit;
            sizeLimit = limit;
            return old;
        }

        /// <summary>
        /// Restricts reading to the next byteLimit bytes and returns the limit that was in force,
        /// for PopLimit.
        /// </summary>
        public int PushLimit(int byteLimit)
        {
            if (byteLimit < 0)
            {
                throw InvalidProtocolBufferException.NegativeSize();
            }
            int newLimit = Position + byteLimit;
            if (newLimit < 0 || newLimit > currentLimit)
            {
                throw InvalidProtocolBufferException.Truncated();
            }
            int old = currentLimit;
            currentLimit = newLimit;
            return old;
        }

        public void PopLimit(int oldLimit)
        {
            currentLimit = oldLimit;
        }

        private bool ReachedLimit
        {
            get { return currentLimit != int.MaxValue && Position >= currentLimit; }
        }

        private bool IsAtEnd
        {
            get { return ReachedLimit || (bufferPos == bufferSize && !RefillBuffer(false)); }
        }

        private bool RefillBuffer(bool mustSucceed)
        {
            int read = 0;
            if (input != null && Position < currentLimit)
            {
                totalBytesRetired += bufferSize;
                bufferPos = 0;
                bufferSize = 0;
                read = input.Read(buffer, 0, buffer.Length);
                bufferSize = read;
            }
            if (read <= 0 && mustSucceed)
            {
                throw InvalidProtocolBufferException.Truncated();
            }
            return read > 0;
        }

        private byte ReadRawByte()
        {
            if (Position >= currentLimit)
            {
                throw InvalidProtocolBufferException.Truncated();
            }
            if (Position >= sizeLimit)
            {
                throw InvalidProtocolBufferException.SizeLimitExceeded();
            }
            if (bufferPos == bufferSize)
            {
                RefillBuffer(true);
            }
            return buffer[bufferPos++];
        }

        private byte[] ReadRawBytes(int size)
        {
            if (size < 0)
            {
                throw InvalidProtocolBufferException.NegativeSize();
            }
            if (Position + size > currentLimit)
            {
                throw InvalidProtocolBufferException.Truncated();
            }
            if (Position + size > sizeLimit)
            {
                throw InvalidProtocolBufferException.SizeLimitExceeded();
            }
            byte[] bytes = new byte[size];
            int done = 0;
            while (done < size)
            {
                if (bufferPos == bufferSize)
                {
                    RefillBuffer(true);
                }
                int n = Math.Min(size - done, bufferSize - bufferPos);
                Array.Copy(buffer, bufferPos, bytes, done, n);
                bufferPos += n;
                done += n;
            }
            return bytes;
        }

        /// <summary>Reads a varint of up to ten bytes and keeps its low 32 bits.</summary>
        private uint ReadRawVarint32()
        {
            return (uint)ReadRawVarint64();
        }

        private ulong ReadRawVarint64()
        {
            ulong result = 0;
            for (int shift = 0; shift < 70; shift += 7)
            {
                byte b = ReadRawByte();
                result |= (ulong)(b & 0x7F) << shift;
                if ((b & 0x80) == 0)
                {
                    return result;
                }
            }
            throw InvalidProtocolBufferException.MalformedVarint();
        }

        public uint ReadRawLittleEndian32()
        {
            byte[] b = ReadRawBytes(4);
            return b[0] | ((uint)b[1] << 8) | ((uint)b[2] << 16) | ((uint)b[3] << 24);
        }

        private ulong ReadRawLittleEndian64()
        {
            ulong lo = ReadRawLittleEndian32();
            ulong hi = ReadRawLittleEndian32();
            return lo | (hi << 32);
        }

        private static int DecodeZigZag32(uint n)
        {
            return (int)(n >> 1) ^ -(int)(n & 1);
        }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            if (IsAtEnd)
            {
                fieldTag = 0;
                return false;
            }
            // A zero tag is returned as read in this stub; the library's ReadTag throws
            // InvalidProtocolBufferException for it.
            fieldTag = ReadRawVarint32();
            return true;
        }

        public bool ReadBool(ref bool value)
        {
            value = ReadRawVarint64() != 0;
            return true;
        }

        public bool ReadBytes(ref ByteString value)
        {
            int size = (int)ReadRawVarint32();
            value = ByteString.Attach(ReadRawBytes(size));
            return true;
        }

        public bool ReadString(ref string value)
        {
            int size = (int)ReadRawVarint32();
            value = Encoding.UTF8.GetString(ReadRawBytes(size));
            return true;
        }

        public bool ReadDouble(ref double value)
        {
            value = BitConverter.Int64BitsToDouble((long)ReadRawLittleEndian64());
            return true;
        }

        public bool ReadFloat(ref float value)
        {
            byte[] b = BitConverter.GetBytes(ReadRawLittleEndian32());
            value = BitConverter.ToSingle(b, 0);
            return true;
        }

        public bool ReadInt32(ref int value)
        {
            value = (int)ReadRawVarint32();
            return true;
        }

        public bool ReadInt64(ref long value)
        {
            value = (long)ReadRawVarint64();
            return true;
        }

        public bool ReadSInt32(ref int value)
        {
            value = DecodeZigZag32(ReadRawVarint32());
            return true;
        }

        public bool ReadUInt32(ref uint value)
        {
            value = ReadRawVarint32();
            return true;
        }

        public bool ReadUInt64(ref ulong value)
        {
            value = ReadRawVarint64();
            return true;
        }

        public bool ReadFixed32(ref uint value)
        {
            value = ReadRawLittleEndian32();
            return true;
        }

        public bool ReadFixed64(ref ulong value)
        {
            value = ReadRawLittleEndian64();
            return true;
        }

        public bool ReadSFixed64(ref long value)
        {
            value = (long)ReadRawLittleEndian64();
            return true;
        }

        /// <summary>
        /// Reads an enum number. A number that T does not define leaves value alone, is handed back
        /// in unknown, and gives false.
        /// </summary>
        public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable
        {
            int number = (int)ReadRawVarint32();
            if (Enum.IsDefined(typeof(T), number))
            {
                value = (T)Enum.ToObject(typeof(T), number);
                unknown = null;
                return true;
            }
            unknown = number;
            return false;
        }

        public void ReadMessage(IBuilder builder, ExtensionRegistry extensionRegistry)
        {
            int length = (int)ReadRawVarint32();
            if (recursionDepth >= recursionLimit)
            {
                throw InvalidProtocolBufferException.RecursionLimitExceeded();
            }
            int oldLimit = PushLimit(length);
            recursionDepth++;
            builder.WeakMergeFrom(this, extensionRegistry);
            // A nested message that stops before its length (an end-group tag) is malformed.
            if (Position != currentLimit)
            {
                throw InvalidProtocolBufferException.Truncated();
            }
            recursionDepth--;
            PopLimit(oldLimit);
        }

        /// <summary>
        /// Reads one element of a repeated field, or, when the tag is length-delimited, every
        /// element of a packed block.
        /// </summary>
        private void ReadArray<T>(uint fieldTag, ICollection<T> list, Func<T> readOne)
        {
            if (WireFormat.GetTagWireType(fieldTag) == WireFormat.WireType.LengthDelimited)
            {
                int length = (int)ReadRawVarint32();
                int oldLimit = PushLimit(length);
                while (!ReachedLimit)
                {
                    list.Add(readOne());
                }
                PopLimit(oldLimit);
            }
            else
            {
                list.Add(readOne());
            }
        }

        public void ReadBoolArray(uint fieldTag, string fieldName, ICollection<bool> list)
        {
            ReadArray(fieldTag, list, () => ReadRawVarint64() != 0);
        }

        public void ReadDoubleArray(uint fieldTag, string fieldName, ICollection<double> list)
        {
            ReadArray(fieldTag, list, () => { double v = 0; ReadDouble(ref v); return v; });
        }

        public void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list)
        {
            ReadArray(fieldTag, list, () => { float v = 0; ReadFloat(ref v); return v; });
        }

        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list)
        {
            ReadArray(fieldTag, list, () => (int)ReadRawVarint32());
        }

        public void ReadSInt32Array(uint fieldTag, string fieldName, ICollection<int> list)
        {
            ReadArray(fieldTag, list, () => DecodeZigZag32(ReadRawVarint32()));
        }

        public void ReadUInt32Array(uint fieldTag, string fieldName, ICollection<uint> list)
        {
            ReadArray(fieldTag, list, () => ReadRawVarint32());
        }

        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list)
        {
            string value = null;
            ReadString(ref value);
            list.Add(value);
        }

        public void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown)
            where T : struct, IComparable, IFormattable
        {
            List<object> unknownValues = null;
            List<int> numbers = new List<int>();
            ReadArray(fieldTag, numbers, () => (int)ReadRawVarint32());
            foreach (int number in numbers)
            {
                if (Enum.IsDefined(typeof(T), number))
                {
                    list.Add((T)Enum.ToObject(typeof(T), number));
                }
                else
                {
                    if (unknownValues == null)
                    {
                        unknownValues = new List<object>();
                    }
                    unknownValues.Add(number);
                }
            }
            unknown = unknownValues;
        }

        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry)
            where T : IMessage
        {
            IBuilder builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder, registry);
            list.Add((T)builder.WeakBuild());
        }
    }
}
