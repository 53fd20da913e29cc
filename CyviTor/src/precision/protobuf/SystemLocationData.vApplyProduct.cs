/*
 * Holds the vApplyProduct message: an optional unsigned 32-bit variable rate mode (field 1)
 * tracked by a presence flag, and a repeated list of nested Section messages (field 2). The
 * message side exposes read-only accessors, serializes itself with a memoized size, and offers
 * parse entry points that each run through a Builder. The Builder uses a copy-on-write scheme over
 * one result message: PrepareBuilder clones a read-only result before the first change, and
 * BuildPartial freezes it and hands it out. Parallel field-name and tag arrays let stream parsing
 * send fields identified by name to the same cases as numeric tags.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable DoNotCallOverridableMethodsInConstructor
// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
// ReSharper disable UnusedParameter.Local

namespace precision.protobuf {
    #region Messages

    public sealed partial class SystemLocationData : pb::GeneratedMessage<SystemLocationData, SystemLocationData.Builder> {
        public static partial class Types {
        #region Messages
      
        public sealed partial class vApplyProduct : pb::GeneratedMessage<vApplyProduct, vApplyProduct.Builder> {
            /// <summary>
            /// Private, so callers can get instances only from the default instance, a builder or a
            /// parse method.
            /// </summary>
            private vApplyProduct() { }
            /// <summary>
            /// Built and frozen once when the type is initialized, then shared as the empty message
            /// that every new builder starts from.
            /// </summary>
            private static readonly vApplyProduct defaultInstance = new vApplyProduct().MakeReadOnly();
            /// <summary>
            /// Kept in ordinal sorted order, because parsing finds names with a binary search; the
            /// tags array is parallel, so "section" maps to 18 and "variable_rate_mode" to 8.
            /// </summary>
            private static readonly string[] _vApplyProductFieldNames = new string[] { "section", "variable_rate_mode" };
            private static readonly uint[] _vApplyProductFieldTags = new uint[] { 18, 8 };
            public static vApplyProduct DefaultInstance {
                get { return defaultInstance; }
            }

            public override vApplyProduct DefaultInstanceForType {
                get { return DefaultInstance; }
            }

            protected override vApplyProduct ThisMessage {
                get { return this; }
            }

            /// <summary>
            /// The descriptor and accessor table are static fields of FieldMapData, which the
            /// static constructor at the end makes sure are initialized first.
            /// </summary>
            public static pbd::MessageDescriptor Descriptor {
                get { return precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_vApplyProduct__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<vApplyProduct, Builder> InternalFieldAccessors {
                get { return precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_vApplyProduct__FieldAccessorTable; }
            }
        
            public const int VariableRateModeFieldNumber = 1;
            /// <summary>
            /// Separate presence flag: a value of 0 alone cannot tell "set to 0" apart from "never
            /// set".
            /// </summary>
            private bool hasVariableRateMode;
            private uint variableRateMode_;
            public bool HasVariableRateMode {
                get { return hasVariableRateMode; }
            }
            [global::System.CLSCompliant(false)]
            public uint VariableRateMode {
                // Returns 0 when the field is not set; check HasVariableRateMode to tell the two
                // cases apart.
                get { return variableRateMode_; }
            }
        
            public const int SectionFieldNumber = 2;
            /// <summary>
            /// After MakeReadOnly this list is frozen, so a built message's sections cannot be
            /// added or removed through SectionList.
            /// </summary>
            private pbc::PopsicleList<global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section> section_ = new pbc::PopsicleList<global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section>();
            public scg::IList<global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section> SectionList {
                get { return section_; }
            }
            public int SectionCount {
                get { return section_.Count; }
            }
            public global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section GetSection(int index) {
                return section_[index];
            }

            /// <summary>
            /// No field is checked, so this reports true whatever is set.
            /// </summary>
            public override bool IsInitialized {
                get {
                    return true;
                }
            }
      
            /// <summary>
            /// Fields are written in field-number order, then unknown fields. The name array is
            /// sorted by name, so index 1 is the name of field 1 and index 0 is the name of field
            /// 2.
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
                int size = SerializedSize;
                string[] field_names = _vApplyProductFieldNames;
                if (hasVariableRateMode) {
                    output.WriteUInt32(1, field_names[1], VariableRateMode);
                }
                // An empty section list writes nothing, so it reads back as empty.
                if (section_.Count > 0) {
                    output.WriteMessageArray(2, field_names[0], section_);
                }
                UnknownFields.WriteTo(output);
            }

            public override int SerializedSize {
                get { return CalcSerializedSize(); }
            }

            private int memoizedSerializedSize = -1;
            /// <summary>
            /// Caches the byte size in memoizedSerializedSize, with -1 meaning not yet computed.
            /// Later calls return the cached number, so the message must not change after the first
            /// call. For example, variable rate mode 5 with no sections and no unknown fields takes
            /// 2 bytes: one for tag 8 and one for the varint 5.
            /// </summary>
            private int CalcSerializedSize() {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (hasVariableRateMode) {
                    size += pb::CodedOutputStream.ComputeUInt32Size(1, VariableRateMode);
                }
                // Each section adds its tag, a length prefix and its own encoded size.
                foreach (global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section element in SectionList) {
                    size += pb::CodedOutputStream.ComputeMessageSize(2, element);
                }
                size += this.UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
            }
      
        
            /// <summary>
            /// Each parse overload creates a fresh builder, merges the input and builds; only the
            /// stream overloads with Delimited first read a length prefix.
            /// </summary>
            public static vApplyProduct ParseFrom(pb::ByteString data) {
                return CreateBuilder().MergeFrom(data).BuildParsed();
            }
            public static vApplyProduct ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
                return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
            }
            public static vApplyProduct ParseFrom(byte[] data) {
                return CreateBuilder().MergeFrom(data).BuildParsed();
            }
            public static vApplyProduct ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
                return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
            }
            public static vApplyProduct ParseFrom(global::System.IO.Stream input) {
                return CreateBuilder().MergeFrom(input).BuildParsed();
            }
            public static vApplyProduct ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
            }
            public static vApplyProduct ParseDelimitedFrom(global::System.IO.Stream input) {
                return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
            }
            public static vApplyProduct ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
            }
            public static vApplyProduct ParseFrom(pb::ICodedInputStream input) {
                return CreateBuilder().MergeFrom(input).BuildParsed();
            }
            public static vApplyProduct ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
            }

            /// <summary>
            /// Freezes only the section list; the scalar field has no builder-side mutation path
            /// once resultIsReadOnly is set again.
            /// </summary>
            private vApplyProduct MakeReadOnly() {
                section_.MakeReadOnly();
                return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(vApplyProduct prototype) {
                return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<vApplyProduct, Builder> {
                private bool resultIsReadOnly;
                private vApplyProduct result;

                protected override Builder ThisBuilder {
                  get { return this; }
                }

                /// <summary>
                /// Starts out sharing the frozen default instance; the first change copies it
                /// through PrepareBuilder.
                /// </summary>
                public Builder() {
                    result = DefaultInstance;
                    resultIsReadOnly = true;
                }
                /// <summary>
                /// Shares cloneFrom until the first change, which makes ToBuilder cheap.
                /// </summary>
                internal Builder(vApplyProduct cloneFrom) {
                    result = cloneFrom;
                    resultIsReadOnly = true;
                }

                /// <summary>
                /// The flag is cleared before merging back the original contents, because MergeFrom
                /// calls PrepareBuilder again; with the flag still set it would keep copying.
                /// </summary>
                private vApplyProduct PrepareBuilder() {
                    if (resultIsReadOnly) {
                        vApplyProduct original = result;
                        result = new vApplyProduct();
                        resultIsReadOnly = false;
                        MergeFrom(original);
                    }
                    return result;
                }

                public override bool IsInitialized { get { return result.IsInitialized; }
                }

                protected override vApplyProduct MessageBeingBuilt {
                    get { return PrepareBuilder(); }
                }

                /// <summary>
                /// Drops any changes in progress and shares the default instance again.
                /// </summary>
                public override Builder Clear() {
                    result = DefaultInstance;
                    resultIsReadOnly = true;
                    return this;
                }

                /// <summary>
                /// A read-only result is shared; a writable one is copied so the two builders do
                /// not share a mutable section list.
                /// </summary>
                public override Builder Clone() {
                    if (resultIsReadOnly) {
                        return new Builder(result);
                    } else {
                        return new Builder().MergeFrom(result);
                    }
                }

                public override pbd::MessageDescriptor DescriptorForType {
                    get { return global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Descriptor; }
                }

                public override vApplyProduct DefaultInstanceForType {
                    get { return global::precision.protobuf.SystemLocationData.Types.vApplyProduct.DefaultInstance; }
                }

                /// <summary>
                /// Marks result as read-only and freezes it, so a change after building makes a new
                /// copy and leaves the returned message untouched.
                /// </summary>
                public override vApplyProduct BuildPartial() {
                    if (resultIsReadOnly) {
                        return result;
                    }
                    resultIsReadOnly = true;
                    return result.MakeReadOnly();
                }

                public override Builder MergeFrom(pb::IMessage other) {
                    if (other is vApplyProduct) {
                        return MergeFrom((vApplyProduct) other);
                    } else {
                        base.MergeFrom(other);
                        return this;
                    }
                }

                /// <summary>
                /// The scalar is taken from other only when other has it set: with 2 here and 5 in
                /// other the result is 5, and with no value in other it stays 2. Sections are
                /// appended after the existing ones. Unknown fields are merged as well.
                /// </summary>
                public override Builder MergeFrom(vApplyProduct other) {
                    if (other == global::precision.protobuf.SystemLocationData.Types.vApplyProduct.DefaultInstance) return this;
                    PrepareBuilder();
                    if (other.HasVariableRateMode) {
                        VariableRateMode = other.VariableRateMode;
                    }
                    if (other.section_.Count != 0) {
                        result.section_.Add(other.section_);
                    }
                    this.MergeUnknownFields(other.UnknownFields);
                    return this;
                }

                public override Builder MergeFrom(pb::ICodedInputStream input) {
                    return MergeFrom(input, pb::ExtensionRegistry.Empty);
                }

                /// <summary>
                /// Reads until the input ends or an end-group tag closes an enclosing group. A
                /// named field that does not match, and any tag other than 8 or 18, is stored as an
                /// unknown field instead of failing.
                /// </summary>
                public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                    PrepareBuilder();
                    pb::UnknownFieldSet.Builder unknownFields = null;
                    uint tag;
                    string field_name;
                    while (input.ReadTag(out tag, out field_name)) {
                        // Named input: "variable_rate_mode" is found at index 1, so tag becomes 8
                        // and the value is read as field 1.
                        if(tag == 0 && field_name != null) {
                            int field_ordinal = global::System.Array.BinarySearch(_vApplyProductFieldNames, field_name, global::System.StringComparer.Ordinal);
                            if(field_ordinal >= 0)
                              tag = _vApplyProductFieldTags[field_ordinal];
                            else {
                              if (unknownFields == null) {
                                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                              }
                              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                              continue;
                            }
                        }
                        switch (tag) {
                            // A zero tag left after the name lookup is never valid and stops
                            // parsing with an exception.
                            case 0: {
                                throw pb::InvalidProtocolBufferException.InvalidTag();
                            }
                            default: {
                                // Leaving early on an end group returns control to the enclosing
                                // message's parser with unknown fields already saved.
                                if (pb::WireFormat.IsEndGroupTag(tag)) {
                                    if (unknownFields != null) {
                                        this.UnknownFields = unknownFields.Build();
                                    }
                                    return this;
                                }
                                if (unknownFields == null) {
                                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                }
                                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                break;
                            }
                            // ReadUInt32's return value becomes the presence flag, so
                            // HasVariableRateMode turns true only when a value was actually read.
                            case 8: {
                                result.hasVariableRateMode = input.ReadUInt32(ref result.variableRateMode_);
                                break;
                            }
                            // Only the length-delimited tag is handled, because a Section is a
                            // nested message; each element is parsed using Section.DefaultInstance
                            // as the starting prototype and appended.
                            case 18: {
                                input.ReadMessageArray(tag, field_name, result.section_, global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section.DefaultInstance, extensionRegistry);
                                break;
                            }
                        }
                    }

                    // Normal end of input: commits the unknown fields gathered during this merge.
                    if (unknownFields != null) {
                        this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                }


                #region Helper members
        
                public bool HasVariableRateMode {
                    // Reads the flag directly, since reading needs no private copy.
                    get { return result.hasVariableRateMode; }
                }
                [global::System.CLSCompliant(false)]
                public uint VariableRateMode {
                    get { return result.VariableRateMode; }
                    set { SetVariableRateMode(value); }
                }
                [global::System.CLSCompliant(false)]
                public Builder SetVariableRateMode(uint value) {
                    PrepareBuilder();
                    result.hasVariableRateMode = true;
                    result.variableRateMode_ = value;
                    return this;
                }
                /// <summary>
                /// Resets both flag and value, so HasVariableRateMode becomes false and
                /// VariableRateMode reads 0.
                /// </summary>
                public Builder ClearVariableRateMode() {
                    PrepareBuilder();
                    result.hasVariableRateMode = false;
                    result.variableRateMode_ = 0;
                    return this;
                }
                
                /// <summary>
                /// Copies first, because the returned list may be changed by the caller.
                /// </summary>
                public pbc::IPopsicleList<global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section> SectionList {
                    get { return PrepareBuilder().section_; }
                }
                public int SectionCount {
                    get { return result.SectionCount; }
                }
                public global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section GetSection(int index) {
                    return result.GetSection(index);
                }
                /// <summary>
                /// A null value throws before PrepareBuilder runs, so a failed call leaves the
                /// builder as it was; index must point to an existing element.
                /// </summary>
                public Builder SetSection(int index, global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section value) {
                    pb::ThrowHelper.ThrowIfNull(value, "value");
                    PrepareBuilder();
                    result.section_[index] = value;
                    return this;
                }
                /// <summary>
                /// The builder is built at the time of the call and the resulting message is
                /// stored.
                /// </summary>
                public Builder SetSection(int index, global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section.Builder builderForValue) {
                    pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                    PrepareBuilder();
                    result.section_[index] = builderForValue.Build();
                    return this;
                }
                #endregion
            }
            /// <summary>
            /// Reading FieldMapData.Descriptor forces that class to initialize before this type is
            /// used, since Descriptor and InternalFieldAccessors read its static fields; the
            /// comparison result is discarded.
            /// </summary>
            static vApplyProduct() {
                object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
            }
        }
  
        #endregion

        }
    }
    #endregion
    #endregion Designer generated code
}
