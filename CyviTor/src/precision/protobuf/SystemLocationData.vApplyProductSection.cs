/*
 * Defines two protocol-buffer message types nested under SystemLocationData and adds section-list
 * editing to vApplyProduct's builder. The first is a section record with three unsigned fields
 * inside vApplyProduct; the second is an Insecticide message holding a variable-rate mode and a
 * repeated list of its own section type. A built message is not changed afterwards: each Builder
 * keeps a result instance and a read-only flag, and every mutator first calls PrepareBuilder,
 * which copies a shared result before writing. Parsing goes through a fresh Builder's MergeFrom
 * loop, which dispatches on wire tags and keeps unrecognized fields. Serialization writes only
 * fields whose has-flag is set, then any retained unknown fields, and caches the total size after
 * it is first computed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SystemLocationData : pb::GeneratedMessage<SystemLocationData, SystemLocationData.Builder> {

    public static partial class Types {

      #region Nested message
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class vApplyProduct : pb::GeneratedMessage<vApplyProduct, vApplyProduct.Builder> {

        #region Builder
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<vApplyProduct, Builder> {

          /// <summary>
          /// Appends one section after PrepareBuilder, so the builder holds a writable result
          /// before the list changes; a null value throws before any state is touched.
          /// </summary>
          public Builder AddSection(global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.section_.Add(value);
            return this;
          }
          /// <summary>
          /// Builds builderForValue at call time and appends that snapshot; a null builder throws
          /// before the list is touched.
          /// </summary>
          public Builder AddSection(global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.section_.Add(builderForValue.Build());
            return this;
          }
          /// <summary>
          /// Appends every element of values, in enumeration order, after the same PrepareBuilder
          /// step that precedes each write to the section list.
          /// </summary>
          public Builder AddRangeSection(scg::IEnumerable<global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section> values) {
            PrepareBuilder();
            result.section_.Add(values);
            return this;
          }
          /// <summary>
          /// Goes through PrepareBuilder first, as every mutation here does, so the list is emptied
          /// only on the builder's writable result.
          /// </summary>
          public Builder ClearSection() {
            PrepareBuilder();
            result.section_.Clear();
            return this;
          }
        }
        #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {

          #region Nested message
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class Section : pb::GeneratedMessage<Section, Section.Builder> {
            private Section() { }
            /// <summary>
            /// Frozen once at type load and shared; builders start from it, and MergeFrom compares
            /// against it by reference to skip empty merges.
            /// </summary>
            private static readonly Section defaultInstance = new Section().MakeReadOnly();
            /// <summary>
            /// Names are kept in ordinal sorted order because MergeFrom looks them up with
            /// Array.BinarySearch; _sectionFieldTags is parallel, so "distance_to_event_x100" at
            /// index 1 pairs with tag 24.
            /// </summary>
            private static readonly string[] _sectionFieldNames = new string[] { "current_rate_x100", "distance_to_event_x100", "next_rate_x100" };
            /// <summary>
            /// Each tag is the field number shifted left three bits with wire type 0 (varint):
            /// field 1 gives 8, field 2 gives 16, field 3 gives 24.
            /// </summary>
            private static readonly uint[] _sectionFieldTags = new uint[] { 8, 24, 16 };
            /// <summary>
            /// -1 means not yet computed; CalcSerializedSize stores the byte count here on first
            /// call and later calls return it.
            /// </summary>
            private int memoizedSerializedSize = -1;

            public const int CurrentRateX100FieldNumber = 1;
            /// <summary>
            /// Has-flags record whether a field was set or read, apart from its value, so a field
            /// set to 0 is still written while an unset field is skipped.
            /// </summary>
            private bool hasCurrentRateX100;
            private uint currentRateX100_;
            [global::System.CLSCompliant(false)]
            public uint CurrentRateX100 {
              get { return currentRateX100_; }
            }

            public const int NextRateX100FieldNumber = 2;
            private bool hasNextRateX100;
            private uint nextRateX100_;
            [global::System.CLSCompliant(false)]
            public uint NextRateX100 {
              get { return nextRateX100_; }
            }

            public const int DistanceToEventX100FieldNumber = 3;
            private bool hasDistanceToEventX100;
            /// <summary>
            /// An unset distance reads as 1000000 rather than 0, so
            /// DefaultInstance.DistanceToEventX100 is 1000000 while HasDistanceToEventX100 is
            /// false.
            /// </summary>
            private uint distanceToEventX100_ = 1000000u;
            [global::System.CLSCompliant(false)]
            public uint DistanceToEventX100 {
              get { return distanceToEventX100_; }
            }

            public static Section DefaultInstance {
              get { return defaultInstance; }
            }

            public override Section DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override Section ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_vApplyProduct_Section__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<Section, Section.Builder> InternalFieldAccessors {
              get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_vApplyProduct_Section__FieldAccessorTable; }
            }

            public bool HasCurrentRateX100 {
               get { return hasCurrentRateX100; }
            }

            public bool HasNextRateX100 {
               get { return hasNextRateX100; }
            }

            public bool HasDistanceToEventX100 {
               get { return hasDistanceToEventX100; }
            }

            /// <summary>
            /// No field is required, so any Section, even an empty one, counts as initialized.
            /// </summary>
            public override bool IsInitialized {
              get {
                return true;
              }
            }
            
            /// <summary>
            /// Writes set fields in field-number order 1, 2, 3; because the name table is
            /// alphabetical, field 2 takes name index 2 and field 3 takes name index 1.
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
              // Reading SerializedSize first fills memoizedSerializedSize before any bytes are
              // written.
              int size = SerializedSize;
              string[] field_names = _sectionFieldNames;
              if (hasCurrentRateX100) {
                output.WriteUInt32(1, field_names[0], CurrentRateX100);
              }
              if (hasNextRateX100) {
                output.WriteUInt32(2, field_names[2], NextRateX100);
              }
              if (hasDistanceToEventX100) {
                output.WriteUInt32(3, field_names[1], DistanceToEventX100);
              }
              // Fields left unrecognized during parsing are written back after the known ones, so
              // they survive a parse and reserialize.
              UnknownFields.WriteTo(output);
            }

            public override int SerializedSize {
              get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                return CalcSerializedSize();
              }
            }

            /// <summary>
            /// Sums the tag and varint size of each set field plus the unknown fields. For example,
            /// with only CurrentRateX100 = 150 set, that is one tag byte and two varint bytes, 3 in
            /// all, cached for later calls.
            /// </summary>
            private int CalcSerializedSize() {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              size = 0;
              if (hasCurrentRateX100) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, CurrentRateX100);
              }
              if (hasNextRateX100) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, NextRateX100);
              }
              if (hasDistanceToEventX100) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, DistanceToEventX100);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
            /// <summary>
            /// Each ParseFrom and ParseDelimitedFrom overload starts a fresh Builder, merges the
            /// input into it and returns the built message; the delimited forms first read a length
            /// prefix from the stream.
            /// </summary>
            public static Section ParseFrom(pb::ByteString data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            public static Section ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
            public static Section ParseFrom(byte[] data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            public static Section ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
            public static Section ParseFrom(global::System.IO.Stream input) {
              return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
            }
            public static Section ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
            }
            public static Section ParseDelimitedFrom(global::System.IO.Stream input) {
              return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
            }
            public static Section ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
            }
            public static Section ParseFrom(pb::ICodedInputStream input) {
              return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
            }
            public static Section ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
            }
            /// <summary>
            /// Section holds no lists, so there is nothing to freeze; builders keep it unchanged by
            /// copying in PrepareBuilder instead of writing into a read-only result.
            /// </summary>
            private Section MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            /// <summary>
            /// ToBuilder shares this message with the new builder rather than copying it; the copy
            /// happens only on the builder's first mutation.
            /// </summary>
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(Section prototype) {
              return new Builder(prototype);
            }

            /// <summary>
            /// Reading FieldMapData.Descriptor forces that class's static initialization, so the
            /// tables returned by Descriptor and InternalFieldAccessors exist before any Section is
            /// used.
            /// </summary>
            static Section() {
              object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
            }

            #region Nested types
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class Builder : pb::GeneratedBuilder<Section, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              /// <summary>
              /// True while result may be shared with a built message or DefaultInstance; every
              /// write must go through PrepareBuilder first.
              /// </summary>
              private bool resultIsReadOnly;
              private Section result;

              /// <summary>
              /// Starts from the shared default without allocating a message.
              /// </summary>
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(Section cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              /// <summary>
              /// Copy-on-write: when result is shared, it is replaced with a fresh Section, and
              /// MergeFrom copies in the old one's set fields and unknown fields. If the old one is
              /// DefaultInstance, MergeFrom returns at once and the fresh Section keeps its own
              /// field defaults, including the distance of 1000000.
              /// </summary>
              private Section PrepareBuilder() {
                if (resultIsReadOnly) {
                  Section original = result;
                  result = new Section();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              /// <summary>
              /// Makes result writable before handing it out, so callers can modify it.
              /// </summary>
              protected override Section MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              /// <summary>
              /// Replaces the result rather than clearing it in place, since it may be shared; the
              /// next write allocates a fresh copy.
              /// </summary>
              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              /// <summary>
              /// A shared result can be shared again by the clone; a writable one is copied through
              /// MergeFrom, otherwise both builders would write into the same Section.
              /// </summary>
              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section.Descriptor; }
              }

              public override Section DefaultInstanceForType {
                get { return global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section.DefaultInstance; }
              }

              /// <summary>
              /// Marks result read-only before returning it, so later setters on this builder copy
              /// it first and the returned message stays unchanged; a second call with no writes in
              /// between returns the same instance.
              /// </summary>
              public override Section BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              /// <summary>
              /// Takes the typed merge for a Section and leaves any other message type to the base
              /// implementation.
              /// </summary>
              public override Builder MergeFrom(pb::IMessage other) {
                if (other is Section) {
                  return MergeFrom((Section) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              /// <summary>
              /// Copies only the fields set on other, so its unset fields never overwrite values
              /// here; merging DefaultInstance is detected by reference and does nothing.
              /// </summary>
              public override Builder MergeFrom(Section other) {
                if (other == global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasCurrentRateX100) {
                  CurrentRateX100 = other.CurrentRateX100;
                }
                if (other.HasNextRateX100) {
                  NextRateX100 = other.NextRateX100;
                }
                if (other.HasDistanceToEventX100) {
                  DistanceToEventX100 = other.DistanceToEventX100;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              /// <summary>
              /// Reads tags until ReadTag reports the end of input, dispatching each to a known
              /// field or to the unknown-field set.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                // Created lazily and seeded from the existing UnknownFields, so unknown fields
                // already held are kept alongside new ones.
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  // A zero tag with a name means the input named the field; the name is mapped to
                  // its binary tag through the sorted name table, and an unmatched name is stored
                  // as an unknown field.
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_sectionFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _sectionFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    // A true zero tag is never valid, so parsing stops with an exception.
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
                      // An end-group tag ends this message when it sits inside a group; unknown
                      // fields gathered so far are committed before returning.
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
                    case 8: {
                      // The has-flag takes ReadUInt32's result while the value is filled through
                      // ref; if the tag appears more than once, the last value read wins.
                      result.hasCurrentRateX100 = input.ReadUInt32(ref result.currentRateX100_);
                      break;
                    }
                    case 16: {
                      result.hasNextRateX100 = input.ReadUInt32(ref result.nextRateX100_);
                      break;
                    }
                    case 24: {
                      result.hasDistanceToEventX100 = input.ReadUInt32(ref result.distanceToEventX100_);
                      break;
                    }
                  }
                }
                
                // Commits unknown fields after the loop; when none were seen the builder stays
                // null and the existing set is left as it was.
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public bool HasCurrentRateX100 {
                get { return result.hasCurrentRateX100; }
              }
              [global::System.CLSCompliant(false)]
              public uint CurrentRateX100 {
                get { return result.CurrentRateX100; }
                set { SetCurrentRateX100(value); }
              }
              [global::System.CLSCompliant(false)]
              public Builder SetCurrentRateX100(uint value) {
                PrepareBuilder();
                // Setting marks the field present even for 0, so it is written on serialization.
                result.hasCurrentRateX100 = true;
                result.currentRateX100_ = value;
                return this;
              }
              public Builder ClearCurrentRateX100() {
                PrepareBuilder();
                result.hasCurrentRateX100 = false;
                // Clearing resets the value to 0 and drops the has-flag, so the field is left out
                // of the output.
                result.currentRateX100_ = 0;
                return this;
              }

              public bool HasNextRateX100 {
                get { return result.hasNextRateX100; }
              }
              [global::System.CLSCompliant(false)]
              public uint NextRateX100 {
                get { return result.NextRateX100; }
                set { SetNextRateX100(value); }
              }
              [global::System.CLSCompliant(false)]
              public Builder SetNextRateX100(uint value) {
                PrepareBuilder();
                result.hasNextRateX100 = true;
                result.nextRateX100_ = value;
                return this;
              }
              public Builder ClearNextRateX100() {
                PrepareBuilder();
                result.hasNextRateX100 = false;
                result.nextRateX100_ = 0;
                return this;
              }

              public bool HasDistanceToEventX100 {
                get { return result.hasDistanceToEventX100; }
              }
              [global::System.CLSCompliant(false)]
              public uint DistanceToEventX100 {
                get { return result.DistanceToEventX100; }
                set { SetDistanceToEventX100(value); }
              }
              [global::System.CLSCompliant(false)]
              public Builder SetDistanceToEventX100(uint value) {
                PrepareBuilder();
                result.hasDistanceToEventX100 = true;
                result.distanceToEventX100_ = value;
                return this;
              }
              public Builder ClearDistanceToEventX100() {
                PrepareBuilder();
                result.hasDistanceToEventX100 = false;
                // Restores the same 1000000 default as the field initializer, not 0, so a cleared
                // builder reads the same as a new one.
                result.distanceToEventX100_ = 1000000u;
                return this;
              }
            }
            #endregion
          }
          #endregion
        }
      }
      #endregion

      #region Nested message
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Insecticide : pb::GeneratedMessage<Insecticide, Insecticide.Builder> {
        private Insecticide() { }
        /// <summary>
        /// Frozen default instance, including its empty section list, shared by every reader.
        /// </summary>
        private static readonly Insecticide defaultInstance = new Insecticide().MakeReadOnly();
        /// <summary>
        /// Alphabetical like the section table; tag 18 is field 2 with wire type 2
        /// (length-delimited, as nested messages use) and tag 8 is field 1 as a varint.
        /// </summary>
        private static readonly string[] _insecticideFieldNames = new string[] { "section", "variable_rate_mode" };
        private static readonly uint[] _insecticideFieldTags = new uint[] { 18, 8 };
        private int memoizedSerializedSize = -1;

        public const int VariableRateModeFieldNumber = 1;
        private bool hasVariableRateMode;
        private uint variableRateMode_;
        [global::System.CLSCompliant(false)]
        public uint VariableRateMode {
          get { return variableRateMode_; }
        }

        public const int SectionFieldNumber = 2;
        /// <summary>
        /// Repeated field of Insecticide's own section type, distinct from vApplyProduct's;
        /// MakeReadOnly freezes it when the message is built.
        /// </summary>
        private pbc::PopsicleList<global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section> section_ = new pbc::PopsicleList<global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section>();
        public scg::IList<global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section> SectionList {
          get { return section_; }
        }
        public int SectionCount {
          get { return section_.Count; }
        }
        /// <summary>
        /// Indexes the section list directly; index must lie in 0 to SectionCount - 1.
        /// </summary>
        public global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section GetSection(int index) {
          return section_[index];
        }

        public static Insecticide DefaultInstance {
          get { return defaultInstance; }
        }

        public override Insecticide DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override Insecticide ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_Insecticide__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<Insecticide, Insecticide.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_Insecticide__FieldAccessorTable; }
        }

        public bool HasVariableRateMode {
           get { return hasVariableRateMode; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Writes the mode when set, then every section as field 2, skipping the array when the
        /// list is empty; name indexes 1 and 0 follow the alphabetical table.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _insecticideFieldNames;
          if (hasVariableRateMode) {
            output.WriteUInt32(1, field_names[1], VariableRateMode);
          }
          if (section_.Count > 0) {
            output.WriteMessageArray<global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section>(2, field_names[0], section_);
          }
          UnknownFields.WriteTo(output);
        }

        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }

        /// <summary>
        /// Each section adds its tag, length prefix and own size through ComputeMessageSize; with
        /// no mode, no sections and no unknown fields the size is 0.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasVariableRateMode) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, VariableRateMode);
          }
          foreach (global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section element in SectionList) {
            size += pb::CodedOutputStream.ComputeMessageSize(2, element);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
        public static Insecticide ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static Insecticide ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static Insecticide ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static Insecticide ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static Insecticide ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static Insecticide ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static Insecticide ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static Insecticide ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static Insecticide ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static Insecticide ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Freezes the section list so a built Insecticide cannot be altered through SectionList.
        /// </summary>
        private Insecticide MakeReadOnly() {
          section_.MakeReadOnly();
          return this;
        }

        /// <summary>
        /// CreateBuilder(prototype) and ToBuilder start from an existing message instead of the
        /// default.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(Insecticide prototype) {
          return new Builder(prototype);
        }
      }
      #endregion
    }
  }
  #endregion
}
