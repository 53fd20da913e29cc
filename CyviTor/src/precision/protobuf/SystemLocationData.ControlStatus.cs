/*
 * Parses and builds the ControlStatus message, which carries two repeated unsigned 32-bit lists,
 * commandedPopulationD10 and vselectTankBCommandedPopulationD10. Each static parse method creates
 * a Builder, merges the input into it and returns the built message. The Builder holds one result
 * message and a resultIsReadOnly flag. It starts out pointing at a read-only message and copies it
 * into a fresh writable one (PrepareBuilder) before the first change; BuildPartial freezes the
 * lists and hands that message out, so any change after a build copies again. Stream merging maps
 * wire tags, or field names when the input supplies names, onto the two lists, and keeps anything
 * else as unknown fields.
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
      
        public sealed partial class ControlStatus : pb::GeneratedMessage<ControlStatus, ControlStatus.Builder> {
      
            /// <summary>
            /// The extension registry is passed into the merge so that extensions found in the
            /// length-prefixed message can be recognised; the prefix limits how much of the stream
            /// is read.
            /// </summary>
            public static ControlStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
            }
            /// <summary>
            /// Reads fields until the stream reports no more tags, then builds.
            /// </summary>
            public static ControlStatus ParseFrom(pb::ICodedInputStream input) {
                return CreateBuilder().MergeFrom(input).BuildParsed();
            }
            public static ControlStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
            }

            /// <summary>
            /// Freezes both lists in place and returns the same instance, so a message handed out
            /// by BuildPartial can no longer be changed through its lists.
            /// </summary>
            private ControlStatus MakeReadOnly() {
                commandedPopulationD10_.MakeReadOnly();
                vselectTankBCommandedPopulationD10_.MakeReadOnly();
                return this;
            }

            /// <summary>
            /// A new builder starts from the default instance and copies nothing until its first
            /// change.
            /// </summary>
            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            /// <summary>
            /// The prototype is shared, not copied, until the builder is first changed.
            /// </summary>
            public static Builder CreateBuilder(ControlStatus prototype) {
                return new Builder(prototype);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class Builder : pb::GeneratedBuilder<ControlStatus, Builder> {
                /// <summary>
                /// True while result may be shared with a built message or the default instance;
                /// any mutating call must go through PrepareBuilder first.
                /// </summary>
                private bool resultIsReadOnly;
                /// <summary>
                /// The message being assembled, which Build hands out once frozen.
                /// </summary>
                private ControlStatus result;

                protected override Builder ThisBuilder {
                  get { return this; }
                }

                public Builder() {
                    result = DefaultInstance;
                    resultIsReadOnly = true;
                }
                /// <summary>
                /// Shares cloneFrom as a read-only result, so ToBuilder costs nothing until a field
                /// is changed.
                /// </summary>
                internal Builder(ControlStatus cloneFrom) {
                    result = cloneFrom;
                    resultIsReadOnly = true;
                }

                /// <summary>
                /// Copy-on-write step. When result is read-only, it is replaced by a new empty
                /// message, the flag is cleared before merging, and the old contents are merged
                /// back in. Clearing the flag first matters because MergeFrom itself calls
                /// PrepareBuilder, which would otherwise copy again without end.
                /// </summary>
                private ControlStatus PrepareBuilder() {
                    if (resultIsReadOnly) {
                        ControlStatus original = result;
                        result = new ControlStatus();
                        resultIsReadOnly = false;
                        MergeFrom(original);
                    }
                    return result;
                }

                public override bool IsInitialized { get { return result.IsInitialized; }
                }

                /// <summary>
                /// Going through PrepareBuilder ensures the base builder never changes a shared
                /// read-only message.
                /// </summary>
                protected override ControlStatus MessageBeingBuilt {
                    get { return PrepareBuilder(); }
                }

                /// <summary>
                /// Reverts to the default instance without copying; the next change will make a
                /// fresh writable copy.
                /// </summary>
                public override Builder Clear() {
                    result = DefaultInstance;
                    resultIsReadOnly = true;
                    return this;
                }

                /// <summary>
                /// A read-only result can be shared by both builders. A writable one is merged into
                /// a new builder so the two never share mutable lists.
                /// </summary>
                public override Builder Clone() {
                    if (resultIsReadOnly) {
                        return new Builder(result);
                    } else {
                        return new Builder().MergeFrom(result);
                    }
                }

                public override pbd::MessageDescriptor DescriptorForType {
                    get { return global::precision.protobuf.SystemLocationData.Types.ControlStatus.Descriptor; }
                }

                public override ControlStatus DefaultInstanceForType {
                    get { return global::precision.protobuf.SystemLocationData.Types.ControlStatus.DefaultInstance; }
                }

                /// <summary>
                /// Freezes and returns result, and marks it read-only so this builder copies before
                /// any later change. A second call with no change in between returns the same
                /// instance.
                /// </summary>
                public override ControlStatus BuildPartial() {
                    if (resultIsReadOnly) {
                        return result;
                    }
                    resultIsReadOnly = true;
                    return result.MakeReadOnly();
                }

                /// <summary>
                /// Messages of other types go to the base implementation, which merges them field
                /// by field.
                /// </summary>
                public override Builder MergeFrom(pb::IMessage other) {
                    if (other is ControlStatus) {
                        return MergeFrom((ControlStatus) other);
                    } else {
                        base.MergeFrom(other);
                        return this;
                    }
                }

                /// <summary>
                /// Repeated fields are appended, not replaced: if result holds [1, 2] and other
                /// holds [3], the list becomes [1, 2, 3]. Merging the default instance returns at
                /// once without making a copy.
                /// </summary>
                public override Builder MergeFrom(ControlStatus other) {
                    if (other == global::precision.protobuf.SystemLocationData.Types.ControlStatus.DefaultInstance) return this;
                    PrepareBuilder();
                    if (other.commandedPopulationD10_.Count != 0) {
                        result.commandedPopulationD10_.Add(other.commandedPopulationD10_);
                    }
                    if (other.vselectTankBCommandedPopulationD10_.Count != 0) {
                        result.vselectTankBCommandedPopulationD10_.Add(other.vselectTankBCommandedPopulationD10_);
                    }
                    // Unknown fields from other are kept so they are written out again on
                    // serialization.
                    this.MergeUnknownFields(other.UnknownFields);
                    return this;
                }

                public override Builder MergeFrom(pb::ICodedInputStream input) {
                    return MergeFrom(input, pb::ExtensionRegistry.Empty);
                }

                /// <summary>
                /// Reads tag after tag until the stream ends or an end-group tag closes an
                /// enclosing group. Known tags fill the lists; any other tag is collected into an
                /// unknown-field set that is created only when first needed and stored back on the
                /// message before returning.
                /// </summary>
                public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                    PrepareBuilder();
                    pb::UnknownFieldSet.Builder unknownFields = null;
                    uint tag;
                    string field_name;
                    while (input.ReadTag(out tag, out field_name)) {
                        // A zero tag with a name means the input identifies fields by name; the
                        // name is looked up in the sorted name array, and the tag at the same
                        // index replaces it.
                        if(tag == 0 && field_name != null) {
                            int field_ordinal = global::System.Array.BinarySearch(_controlStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
                            if(field_ordinal >= 0)
                              tag = _controlStatusFieldTags[field_ordinal];
                            else {
                              // A name that does not match a field is kept as an unknown field,
                              // and the loop skips the tag switch.
                              if (unknownFields == null) {
                                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                              }
                              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                              continue;
                            }
                        }
                        switch (tag) {
                            // Zero is never a valid tag, and it can reach this point only when no
                            // field name came with it.
                            case 0: {
                                throw pb::InvalidProtocolBufferException.InvalidTag();
                            }
                            default: {
                                // An end-group tag ends this message inside an enclosing group;
                                // pending unknown fields are saved before returning.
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
                            // Tag 8 is field 1 as a single varint and tag 10 is field 1 as a
                            // length-delimited packed run; both are accepted and append to the
                            // same list.
                            case 8:
                            case 10: {
                                input.ReadUInt32Array(tag, field_name, result.commandedPopulationD10_);
                                break;
                            }
                            // Likewise, tag 16 is field 2 as a single varint and tag 18 is field 2
                            // packed.
                            case 16:
                            case 18: {
                                input.ReadUInt32Array(tag, field_name, result.vselectTankBCommandedPopulationD10_);
                                break;
                            }
                        }
                    }

                    // Reached at the end of input; commits any unknown fields collected along the
                    // way.
                    if (unknownFields != null) {
                        this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                }


                #region Helper members

                [global::System.CLSCompliant(false)]
                public pbc::IPopsicleList<uint> CommandedPopulationD10List {
                    // Goes through PrepareBuilder because the caller may change the returned list,
                    // which must not be a shared read-only one.
                    get { return PrepareBuilder().commandedPopulationD10_; }
                }
                public int CommandedPopulationD10Count {
                    // Reads do not need a private copy, so this reads result directly without
                    // PrepareBuilder.
                    get { return result.CommandedPopulationD10Count; }
                }
                [global::System.CLSCompliant(false)]
                public uint GetCommandedPopulationD10(int index) {
                    return result.GetCommandedPopulationD10(index);
                }
                [global::System.CLSCompliant(false)]
                public Builder SetCommandedPopulationD10(int index, uint value) {
                    PrepareBuilder();
                    // Replaces an existing element; index must already be within the list's range.
                    result.commandedPopulationD10_[index] = value;
                    return this;
                }
                [global::System.CLSCompliant(false)]
                public Builder AddCommandedPopulationD10(uint value) {
                    PrepareBuilder();
                    result.commandedPopulationD10_.Add(value);
                    return this;
                }
                [global::System.CLSCompliant(false)]
                public Builder AddRangeCommandedPopulationD10(scg::IEnumerable<uint> values) {
                    PrepareBuilder();
                    // Appends every value from the sequence in order after any existing elements.
                    result.commandedPopulationD10_.Add(values);
                    return this;
                }
                public Builder ClearCommandedPopulationD10() {
                    PrepareBuilder();
                    // Empties only this builder's copy; a message built earlier keeps its values.
                    result.commandedPopulationD10_.Clear();
                    return this;
                }
                [global::System.CLSCompliant(false)]
                public pbc::IPopsicleList<uint> VselectTankBCommandedPopulationD10List {
                    // Like the other list getter, copies first so changes to the returned list
                    // affect only this builder.
                    get { return PrepareBuilder().vselectTankBCommandedPopulationD10_; }
                }
                public int VselectTankBCommandedPopulationD10Count {
                    get { return result.VselectTankBCommandedPopulationD10Count; }
                }
                [global::System.CLSCompliant(false)]
                public uint GetVselectTankBCommandedPopulationD10(int index) {
                    return result.GetVselectTankBCommandedPopulationD10(index);
                }
                [global::System.CLSCompliant(false)]
                public Builder SetVselectTankBCommandedPopulationD10(int index, uint value) {
                    PrepareBuilder();
                    result.vselectTankBCommandedPopulationD10_[index] = value;
                    return this;
                }
                [global::System.CLSCompliant(false)]
                public Builder AddVselectTankBCommandedPopulationD10(uint value) {
                    PrepareBuilder();
                    result.vselectTankBCommandedPopulationD10_.Add(value);
                    return this;
                }
                [global::System.CLSCompliant(false)]
                public Builder AddRangeVselectTankBCommandedPopulationD10(scg::IEnumerable<uint> values) {
                    PrepareBuilder();
                    result.vselectTankBCommandedPopulationD10_.Add(values);
                    return this;
                }
                public Builder ClearVselectTankBCommandedPopulationD10() {
                    PrepareBuilder();
                    result.vselectTankBCommandedPopulationD10_.Clear();
                    return this;
                }
                #endregion
              }
            /// <summary>
            /// Touching FieldMapData.Descriptor makes sure that class is initialized before
            /// ControlStatus is used, since its descriptor comes from there; the comparison result
            /// itself is discarded.
            /// </summary>
            static ControlStatus() {
                object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
            }
        }

        #endregion

        }
    }
    #endregion
    #endregion Designer generated code
}
