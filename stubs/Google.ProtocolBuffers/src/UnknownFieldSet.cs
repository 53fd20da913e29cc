// Stand-in for Google.ProtocolBuffers.UnknownFieldSet: keeps the fields a message does not know,
// by number and wire type, so that they are written back out unchanged.
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    public sealed class UnknownFieldSet
    {
        private static readonly UnknownFieldSet defaultInstance = new UnknownFieldSet(new SortedDictionary<int, Field>());
        private readonly SortedDictionary<int, Field> fields;

        private UnknownFieldSet(SortedDictionary<int, Field> fields)
        {
            this.fields = fields;
        }

        public static UnknownFieldSet DefaultInstance
        {
            get { return defaultInstance; }
        }

        /// <summary>Number of distinct unknown field numbers held.</summary>
        public int Count
        {
            get { return fields.Count; }
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(UnknownFieldSet original)
        {
            return new Builder().MergeFrom(original);
        }

        public int SerializedSize
        {
            get
            {
                int size = 0;
                foreach (KeyValuePair<int, Field> entry in fields)
                {
                    size += entry.Value.GetSerializedSize(entry.Key);
                }
                return size;
            }
        }

        public void WriteTo(ICodedOutputStream output)
        {
            foreach (KeyValuePair<int, Field> entry in fields)
            {
                entry.Value.WriteTo(entry.Key, output);
            }
        }

        /// <summary>The values of one unknown field number, kept per wire type in read order.</summary>
        private sealed class Field
        {
            public readonly List<ulong> Varints = new List<ulong>();
            public readonly List<uint> Fixed32s = new List<uint>();
            public readonly List<ulong> Fixed64s = new List<ulong>();
            public readonly List<ByteString> LengthDelimited = new List<ByteString>();
            public readonly List<UnknownFieldSet> Groups = new List<UnknownFieldSet>();

            public void MergeFrom(Field other)
            {
                Varints.AddRange(other.Varints);
                Fixed32s.AddRange(other.Fixed32s);
                Fixed64s.AddRange(other.Fixed64s);
                LengthDelimited.AddRange(other.LengthDelimited);
                Groups.AddRange(other.Groups);
            }

            public int GetSerializedSize(int number)
            {
                int tagSize = CodedOutputStream.ComputeTagSize(number);
                int size = 0;
                foreach (ulong v in Varints)
                {
                    size += tagSize + CodedOutputStream.ComputeRawVarint64Size(v);
                }
                size += Fixed32s.Count * (tagSize + 4);
                size += Fixed64s.Count * (tagSize + 8);
                foreach (ByteString b in LengthDelimited)
                {
                    size += CodedOutputStream.ComputeBytesSize(number, b);
                }
                foreach (UnknownFieldSet g in Groups)
                {
                    size += 2 * tagSize + g.SerializedSize;
                }
                return size;
            }

            public void WriteTo(int number, ICodedOutputStream output)
            {
                foreach (ulong v in Varints)
                {
                    output.WriteUInt64(number, null, v);
                }
                foreach (uint v in Fixed32s)
                {
                    output.WriteTag(number, WireFormat.WireType.Fixed32);
                    output.WriteRawLittleEndian32(v);
                }
                foreach (ulong v in Fixed64s)
                {
                    output.WriteTag(number, WireFormat.WireType.Fixed64);
                    output.WriteRawLittleEndian64(v);
                }
                foreach (ByteString b in LengthDelimited)
                {
                    output.WriteBytes(number, null, b);
                }
                foreach (UnknownFieldSet g in Groups)
                {
                    output.WriteTag(number, WireFormat.WireType.StartGroup);
                    g.WriteTo(output);
                    output.WriteTag(number, WireFormat.WireType.EndGroup);
                }
            }
        }

        public sealed class Builder
        {
            private SortedDictionary<int, Field> fields = new SortedDictionary<int, Field>();

            internal Builder()
            {
            }

            private Field GetField(int number)
            {
                Field field;
                if (!fields.TryGetValue(number, out field))
                {
                    field = new Field();
                    fields[number] = field;
                }
                return field;
            }

            public Builder MergeFrom(UnknownFieldSet other)
            {
                foreach (KeyValuePair<int, Field> entry in other.fields)
                {
                    GetField(entry.Key).MergeFrom(entry.Value);
                }
                return this;
            }

            public Builder MergeVarintField(int number, ulong value)
            {
                GetField(number).Varints.Add(value);
                return this;
            }

            /// <summary>
            /// Reads the value that follows tag and keeps it. Returns false for an end-group tag,
            /// which ends the enclosing group instead.
            /// </summary>
            public bool MergeFieldFrom(uint tag, ICodedInputStream input)
            {
                int number = WireFormat.GetTagFieldNumber(tag);
                if (number == 0)
                {
                    throw InvalidProtocolBufferException.InvalidTag();
                }
                switch (WireFormat.GetTagWireType(tag))
                {
                    case WireFormat.WireType.Varint:
                        {
                            ulong v = 0;
                            input.ReadUInt64(ref v);
                            GetField(number).Varints.Add(v);
                            return true;
                        }
                    case WireFormat.WireType.Fixed64:
                        {
                            ulong v = 0;
                            input.ReadFixed64(ref v);
                            GetField(number).Fixed64s.Add(v);
                            return true;
                        }
                    case WireFormat.WireType.LengthDelimited:
                        {
                            ByteString v = null;
                            input.ReadBytes(ref v);
                            GetField(number).LengthDelimited.Add(v);
                            return true;
                        }
                    case WireFormat.WireType.StartGroup:
                        {
                            Builder group = new Builder();
                            uint innerTag;
                            string name;
                            while (true)
                            {
                                if (!input.ReadTag(out innerTag, out name))
                                {
                                    throw InvalidProtocolBufferException.Truncated();
                                }
                                // An end-group tag ends the group whatever field number it
                                // carries, and groups nest to any depth here. The
                                // Google.ProtocolBuffers reader throws when the end tag's number
                                // differs from the start tag's, and it caps the nesting depth.
                                if (!group.MergeFieldFrom(innerTag, input))
                                {
                                    break;
                                }
                            }
                            GetField(number).Groups.Add(group.Build());
                            return true;
                        }
                    case WireFormat.WireType.EndGroup:
                        return false;
                    case WireFormat.WireType.Fixed32:
                        {
                            uint v = 0;
                            input.ReadFixed32(ref v);
                            GetField(number).Fixed32s.Add(v);
                            return true;
                        }
                    default:
                        throw new InvalidProtocolBufferException("Protocol message tag had an invalid wire type.");
                }
            }

            public UnknownFieldSet Build()
            {
                UnknownFieldSet result = fields.Count == 0 ? defaultInstance : new UnknownFieldSet(fields);
                fields = new SortedDictionary<int, Field>();
                return result;
            }
        }
    }
}
