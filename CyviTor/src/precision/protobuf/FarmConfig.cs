/*
 * An immutable protocol buffer message with three fields: an optional string (field 1), a repeated
 * list of FieldConfig messages (field 2) and an optional bool (field 3). Each static ParseFrom
 * overload creates a Builder, merges the input into it and calls BuildParsed. The nested Builder
 * shares a read-only instance until its first change, when PrepareBuilder swaps in a writable
 * copy; BuildPartial freezes that copy and hands it out. WriteTo emits present fields in
 * field-number order, followed by any preserved unknown fields, and caches the computed size on
 * the instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;

namespace precision.protobuf
{
    [DebuggerNonUserCode]
    public sealed class FarmConfig : GeneratedMessage<FarmConfig, FarmConfig.Builder>
    {
        /// <summary>
        /// Shared empty, frozen instance built in the static constructor; builders start from it,
        /// and MergeFrom(FarmConfig) returns early when handed this exact reference.
        /// </summary>
        private static readonly FarmConfig defaultInstance;
        /// <summary>
        /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch;
        /// entry i here pairs with entry i of _farmConfigFieldTags, so both arrays must be
        /// reordered together.
        /// </summary>
        private static readonly string[] _farmConfigFieldNames;
        /// <summary>
        /// Each tag is (field number &lt;&lt; 3) | wire type: farm_name is 1&lt;&lt;3|2 = 10,
        /// field_config is 2&lt;&lt;3|2 = 18, deleted is 3&lt;&lt;3|0 = 24, matching the switch
        /// cases in MergeFrom.
        /// </summary>
        private static readonly uint[] _farmConfigFieldTags;

        public const int FarmNameFieldNumber = 1;
        /// <summary>
        /// Presence is tracked apart from the value, so an explicitly set empty string is still
        /// serialized while an unset one is skipped.
        /// </summary>
        private bool hasFarmName;

        public const int FieldConfigFieldNumber = 2;

        public const int DeletedFieldNumber = 3;
        private bool hasDeleted;
        private bool deleted_;

        /// <summary>
        /// Defaults to "" so FarmName never returns null when the field is absent.
        /// </summary>
        private string farmName_ = "";
        private PopsicleList<FieldConfig> fieldConfig_ = new PopsicleList<FieldConfig>();
        /// <summary>
        /// -1 means "not yet computed"; nothing in this class resets it once a size is stored.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Private so instances come only from the static constructor and from
        /// Builder.PrepareBuilder.
        /// </summary>
        private FarmConfig()
        {
        }

        public static FarmConfig DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override FarmConfig DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override FarmConfig ThisMessage
        {
            get { return this; }
        }

        public static MessageDescriptor Descriptor
        {
            get { return Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FarmConfig__Descriptor; }
        }

        protected override FieldAccessorTable<FarmConfig, FarmConfig.Builder> InternalFieldAccessors
        {
            get { return Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_FarmConfig__FieldAccessorTable; }
        }

        public bool HasFarmName
        {
            get { return hasFarmName; }
        }

        public string FarmName
        {
            get { return farmName_; }
        }

        /// <summary>
        /// Returns the backing list itself; on a built message it has been frozen by MakeReadOnly.
        /// </summary>
        public IList<FieldConfig> FieldConfigList
        {
            get { return fieldConfig_; }
        }

        public int FieldConfigCount
        {
            get { return fieldConfig_.Count; }
        }

        public FieldConfig GetFieldConfig(int index)
        {
            return fieldConfig_[index];
        }

        public bool HasDeleted
        {
            get { return hasDeleted; }
        }

        public bool Deleted
        {
            get { return deleted_; }
        }

        /// <summary>
        /// No field is required, so there is nothing to check and every instance counts as
        /// initialized.
        /// </summary>
        public override bool IsInitialized
        {
            get { return true; }
        }

        public override void WriteTo(ICodedOutputStream output)
        {
            // Fills the memoized size before any bytes are written.
            CalcSerializedSize();
            // The names array is alphabetical, so index 1 is farm_name, 2 is field_config and 0 is
            // deleted, not the field numbers.
            string[] fieldNames = _farmConfigFieldNames;
            if (hasFarmName)
            {
                output.WriteString(1, fieldNames[1], FarmName);
            }
            if (fieldConfig_.Count > 0)
            {
                // An empty repeated field writes nothing at all.
                output.WriteMessageArray(2, fieldNames[2], fieldConfig_);
            }
            if (hasDeleted)
            {
                output.WriteBool(3, fieldNames[0], Deleted);
            }
            // Unknown fields kept from parsing are written last, so data this type does not
            // recognize survives a parse and write round trip.
            UnknownFields.WriteTo(output);
        }

        public override int SerializedSize
        {
            get
            {
                int size = memoizedSerializedSize;
                if (size != -1)
                {
                    return size;
                }
                return CalcSerializedSize();
            }
        }

        private int CalcSerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (hasFarmName)
            {
                size += CodedOutputStream.ComputeStringSize(1, FarmName);
            }
            // Each element adds its tag, its length prefix and its own serialized size, so the
            // total grows with every nested FieldConfig.
            foreach (FieldConfig element in FieldConfigList)
            {
                size += CodedOutputStream.ComputeMessageSize(2, element);
            }
            if (hasDeleted)
            {
                size += CodedOutputStream.ComputeBoolSize(3, Deleted);
            }
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// All ParseFrom overloads follow the same chain and differ only in the input source and
        /// whether an extension registry is passed.
        /// </summary>
        public static FarmConfig ParseFrom(ByteString data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static FarmConfig ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static FarmConfig ParseFrom(byte[] data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static FarmConfig ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static FarmConfig ParseFrom(Stream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static FarmConfig ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Reads a varint length prefix first, so several messages can be read one after another
        /// from the same stream.
        /// </summary>
        public static FarmConfig ParseDelimitedFrom(Stream input)
        {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }

        public static FarmConfig ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static FarmConfig ParseFrom(ICodedInputStream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static FarmConfig ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Only the list needs freezing, since the message exposes no setters for its scalar
        /// fields; returns this so it can be chained in the static constructor and BuildPartial.
        /// </summary>
        private FarmConfig MakeReadOnly()
        {
            fieldConfig_.MakeReadOnly();
            return this;
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        /// <summary>
        /// The new builder shares this instance until its first change, so calling this without
        /// editing copies nothing.
        /// </summary>
        public override Builder ToBuilder()
        {
            return CreateBuilder(this);
        }

        public override Builder CreateBuilderForType()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(FarmConfig prototype)
        {
            return new Builder(prototype);
        }

        static FarmConfig()
        {
            defaultInstance = new FarmConfig().MakeReadOnly();
            _farmConfigFieldNames = new string[] { "deleted", "farm_name", "field_config" };
            _farmConfigFieldTags = new uint[] { 24u, 10u, 18u };
            // Reading this static member forces Proto.ClientFarmFieldConfig to run its static
            // initialization.
            _ = Proto.ClientFarmFieldConfig.Descriptor;
        }

        [DebuggerNonUserCode]
        public sealed class Builder : GeneratedBuilder<FarmConfig, Builder>
        {
            /// <summary>
            /// True while result may be shared (the default instance, a prototype or an already
            /// built message) and must not be written to.
            /// </summary>
            private bool resultIsReadOnly;
            private FarmConfig result;

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            public Builder()
            {
                result = FarmConfig.DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(FarmConfig cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Copy-on-write step. The flag is cleared before MergeFrom(original) runs, because
            /// MergeFrom calls PrepareBuilder again; in the other order it would take this branch
            /// again and recurse without end. When original is the default instance, the merge
            /// returns at once and the new empty instance is left as is.
            /// </summary>
            private FarmConfig PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    FarmConfig original = result;
                    result = new FarmConfig();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// Goes through PrepareBuilder so base-class code that writes through this property
            /// always gets a writable instance.
            /// </summary>
            protected override FarmConfig MessageBeingBuilt
            {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Fields are not zeroed one by one; the builder simply points back at the shared
            /// default, and the next change copies it.
            /// </summary>
            public override Builder Clear()
            {
                result = FarmConfig.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A read-only result can be shared by both builders. A writable one is copied through
            /// MergeFrom so the two builders never share a mutable list.
            /// </summary>
            public override Builder Clone()
            {
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                return new Builder().MergeFrom(result);
            }

            public override MessageDescriptor DescriptorForType
            {
                get { return FarmConfig.Descriptor; }
            }

            public override FarmConfig DefaultInstanceForType
            {
                get { return FarmConfig.DefaultInstance; }
            }

            /// <summary>
            /// Sets the flag and freezes the list, so any later builder change triggers a fresh
            /// copy and the returned message stays unchanged. A second call with no change in
            /// between returns the same instance.
            /// </summary>
            public override FarmConfig BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Messages of another type fall back to the base class's generic merge.
            /// </summary>
            public override Builder MergeFrom(IMessage other)
            {
                if (other is FarmConfig)
                {
                    return MergeFrom((FarmConfig)other);
                }
                base.MergeFrom(other);
                return this;
            }

            /// <summary>
            /// Merge rules: scalars present in other overwrite ours, repeated elements are appended
            /// (2 existing plus 3 from other gives 5), and unknown fields are merged. The
            /// default-instance shortcut is a reference comparison.
            /// </summary>
            public override Builder MergeFrom(FarmConfig other)
            {
                if (other == FarmConfig.DefaultInstance)
                {
                    return this;
                }
                PrepareBuilder();
                if (other.HasFarmName)
                {
                    // Goes through the FarmName setter, so the value passes SetFarmName's null
                    // check.
                    FarmName = other.FarmName;
                }
                if (other.fieldConfig_.Count != 0)
                {
                    result.fieldConfig_.Add(other.fieldConfig_);
                }
                if (other.HasDeleted)
                {
                    Deleted = other.Deleted;
                }
                MergeUnknownFields(other.UnknownFields);
                return this;
            }

            public override Builder MergeFrom(ICodedInputStream input)
            {
                return MergeFrom(input, ExtensionRegistry.Empty);
            }

            public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
            {
                PrepareBuilder();
                // Created only when the first unknown field appears, and seeded from the current
                // UnknownFields so earlier unknown data is kept.
                UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string fieldName;
                while (input.ReadTag(out tag, out fieldName))
                {
                    // When the stream reports a field name instead of a numeric tag, the name is
                    // mapped to its tag through the parallel arrays; an unmatched name is stored
                    // as an unknown field, and the loop moves on.
                    if (tag == 0 && fieldName != null)
                    {
                        int fieldOrdinal = Array.BinarySearch(_farmConfigFieldNames, fieldName, StringComparer.Ordinal);
                        if (fieldOrdinal >= 0)
                        {
                            tag = _farmConfigFieldTags[fieldOrdinal];
                        }
                        else
                        {
                            if (unknownFields == null)
                            {
                                unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                            continue;
                        }
                    }

                    switch (tag)
                    {
                        // A zero tag that reaches the switch carries no usable field number, so
                        // parsing stops with an error.
                        case 0:
                            throw InvalidProtocolBufferException.InvalidTag();
                        case 10:
                            // The read stores into farmName_ through the ref, and its return value
                            // becomes the presence flag.
                            result.hasFarmName = input.ReadString(ref result.farmName_);
                            break;
                        case 18:
                            // Parsed elements are appended to the existing list, with
                            // FieldConfig.DefaultInstance as the prototype for each one.
                            input.ReadMessageArray(tag, fieldName, result.fieldConfig_, FieldConfig.DefaultInstance, extensionRegistry);
                            break;
                        case 24:
                            result.hasDeleted = input.ReadBool(ref result.deleted_);
                            break;
                        default:
                            // An end-group tag closes this message when it is nested as a group;
                            // collected unknown fields are committed and parsing returns without
                            // reading further.
                            if (WireFormat.IsEndGroupTag(tag))
                            {
                                if (unknownFields != null)
                                {
                                    UnknownFields = unknownFields.Build();
                                }
                                return this;
                            }
                            if (unknownFields == null)
                            {
                                unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                            break;
                    }
                }

                // Input ran out normally; unknown fields gathered during the loop replace the
                // builder's set.
                if (unknownFields != null)
                {
                    UnknownFields = unknownFields.Build();
                }
                return this;
            }

            public bool HasFarmName
            {
                get { return result.hasFarmName; }
            }

            public string FarmName
            {
                get { return result.FarmName; }
                set { SetFarmName(value); }
            }

            /// <summary>
            /// Null is rejected before anything changes; an empty string is allowed and still marks
            /// the field present.
            /// </summary>
            public Builder SetFarmName(string value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasFarmName = true;
                result.farmName_ = value;
                return this;
            }

            /// <summary>
            /// Resets both the value and its presence, so the name is no longer serialized.
            /// </summary>
            public Builder ClearFarmName()
            {
                PrepareBuilder();
                result.hasFarmName = false;
                result.farmName_ = "";
                return this;
            }

            /// <summary>
            /// Calls PrepareBuilder so callers get the writable list of the current copy. A list
            /// fetched before BuildPartial belongs to the built message and is frozen with it.
            /// </summary>
            public IPopsicleList<FieldConfig> FieldConfigList
            {
                get { return PrepareBuilder().fieldConfig_; }
            }

            /// <summary>
            /// Reads go straight to result without PrepareBuilder, so counting or indexing never
            /// triggers a copy.
            /// </summary>
            public int FieldConfigCount
            {
                get { return result.FieldConfigCount; }
            }

            public FieldConfig GetFieldConfig(int index)
            {
                return result.GetFieldConfig(index);
            }

            /// <summary>
            /// Replaces an element that already exists; it does not grow the list.
            /// </summary>
            public Builder SetFieldConfig(int index, FieldConfig value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.fieldConfig_[index] = value;
                return this;
            }

            /// <summary>
            /// Calls Build on the given builder right away and stores the message it returns.
            /// </summary>
            public Builder SetFieldConfig(int index, FieldConfig.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.fieldConfig_[index] = builderForValue.Build();
                return this;
            }

            public Builder AddFieldConfig(FieldConfig value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.fieldConfig_.Add(value);
                return this;
            }

            public Builder AddFieldConfig(FieldConfig.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.fieldConfig_.Add(builderForValue.Build());
                return this;
            }

            /// <summary>
            /// Appends every element of values in order after the existing ones.
            /// </summary>
            public Builder AddRangeFieldConfig(IEnumerable<FieldConfig> values)
            {
                PrepareBuilder();
                result.fieldConfig_.Add(values);
                return this;
            }

            public Builder ClearFieldConfig()
            {
                PrepareBuilder();
                result.fieldConfig_.Clear();
                return this;
            }

            public bool HasDeleted
            {
                get { return result.hasDeleted; }
            }

            public bool Deleted
            {
                get { return result.Deleted; }
                set { SetDeleted(value); }
            }

            /// <summary>
            /// Setting false still marks the field present, so false is written out; only
            /// ClearDeleted removes it from the output.
            /// </summary>
            public Builder SetDeleted(bool value)
            {
                PrepareBuilder();
                result.hasDeleted = true;
                result.deleted_ = value;
                return this;
            }

            public Builder ClearDeleted()
            {
                PrepareBuilder();
                result.hasDeleted = false;
                result.deleted_ = false;
                return this;
            }
        }
    }
}
