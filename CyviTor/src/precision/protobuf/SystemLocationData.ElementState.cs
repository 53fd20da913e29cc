/*
 * Defines two protocol-buffer message types nested in SystemLocationData: ElementState, with seven
 * optional integer fields, and VRDriveData, with nine. Each field is a has-flag paired with a
 * stored value. Serialization writes only the fields whose flag is set, in field-number order,
 * then any preserved unknown fields, and the serialized size is computed once and cached.
 * ElementState is built through its Builder, which shares an existing message until the first
 * change and then copies it, so a built message is not altered by later builder calls. Parsing
 * goes through a fresh Builder, which merges wire data into its message tag by tag and then
 * returns it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf
{
  #region Messages
  public sealed partial class SystemLocationData : pb::GeneratedMessage<SystemLocationData, SystemLocationData.Builder>
  {
    #region Nested types
    public static partial class Types {
      public sealed partial class ElementState : pb::GeneratedMessage<ElementState, ElementState.Builder> {
        /// <summary>
        /// Returns the concrete instance so the generic base class can work with the ElementState
        /// type directly.
        /// </summary>
        protected override ElementState ThisMessage {
          get {
            return this;
          }
        }

        /// <summary>
        /// The descriptor and accessor table both come from the FieldMapData holder, and the base
        /// class relies on them for descriptor-driven operations.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_ElementState__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<ElementState, ElementState.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_ElementState__FieldAccessorTable; }
        }

        /// <summary>
        /// Each has-flag tells an unset field apart from one set to zero. When the flag is false,
        /// the value getter returns whatever the backing field holds, which is its initial value.
        /// </summary>
        public bool HasSpeedSource {
          get { return hasSpeedSource; }
        }
        [global::System.CLSCompliant(false)]
        public uint SpeedSource {
          get { return speedSource_; }
        }

        public bool HasElapsedTimeMsec {
          get { return hasElapsedTimeMsec; }
        }
        [global::System.CLSCompliant(false)]
        public uint ElapsedTimeMsec {
          get { return elapsedTimeMsec_; }
        }

        public bool HasDistanceX1000 {
          get { return hasDistanceX1000; }
        }
        [global::System.CLSCompliant(false)]
        public uint DistanceX1000 {
          get { return distanceX1000_; }
        }

        public bool HasUnfilteredSpeedX1000 {
          get { return hasUnfilteredSpeedX1000; }
        }
        [global::System.CLSCompliant(false)]
        public uint UnfilteredSpeedX1000 {
          get { return unfilteredSpeedX1000_; }
        }

        public bool HasAverageFilteredSpeedX1000 {
          get { return hasAverageFilteredSpeedX1000; }
        }
        [global::System.CLSCompliant(false)]
        public uint AverageFilteredSpeedX1000 {
          get { return averageFilteredSpeedX1000_; }
        }

        public bool HasHeadingX100 {
          get { return hasHeadingX100; }
        }
        [global::System.CLSCompliant(false)]
        public uint HeadingX100 {
          get { return headingX100_; }
        }

        public bool HasRadiusX100 {
          get { return hasRadiusX100; }
        }
        /// <summary>
        /// RadiusX100 is the only signed field in ElementState and travels as a zigzag-encoded
        /// sint32, so small negative values stay short on the wire.
        /// </summary>
        public int RadiusX100 {
          get { return radiusX100_; }
        }

        /// <summary>
        /// Always true: no field is checked, so any instance counts as complete, including an empty
        /// one.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Reading SerializedSize here fills the cached size before any bytes are written.
          int size = SerializedSize;
          // The name table is sorted alphabetically, so its indexes do not follow field numbers.
          // For example, field 1 (speed_source) is index 5, and field 5
          // (average_filtered_speed_x1000) is index 0.
          string[] field_names = _elementStateFieldNames;
          if (hasSpeedSource) {
            output.WriteUInt32(1, field_names[5], SpeedSource);
          }
          if (hasElapsedTimeMsec) {
            output.WriteUInt32(2, field_names[2], ElapsedTimeMsec);
          }
          if (hasDistanceX1000) {
            output.WriteUInt32(3, field_names[1], DistanceX1000);
          }
          if (hasUnfilteredSpeedX1000) {
            output.WriteUInt32(4, field_names[6], UnfilteredSpeedX1000);
          }
          if (hasAverageFilteredSpeedX1000) {
            output.WriteUInt32(5, field_names[0], AverageFilteredSpeedX1000);
          }
          if (hasHeadingX100) {
            output.WriteUInt32(6, field_names[3], HeadingX100);
          }
          if (hasRadiusX100) {
            // sint32 uses zigzag encoding: -1 becomes 1, 1 becomes 2 and -3 becomes 5, so a
            // negative radius takes one byte instead of ten.
            output.WriteSInt32(7, field_names[4], RadiusX100);
          }
          // Unknown fields captured while parsing are written after the known ones, so they are
          // carried through rather than dropped.
          UnknownFields.WriteTo(output);
        }

        public override int SerializedSize {
          get {
            // A cached value of -1 means the size has not been computed yet. Any other value is
            // returned without recounting.
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Adds up tag-plus-varint sizes for the set fields only. For example, SpeedSource = 3
        /// costs one tag byte plus one value byte, which is 2 bytes. SpeedSource = 300 needs a
        /// two-byte varint, which makes 3.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasSpeedSource) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, SpeedSource);
          }
          if (hasElapsedTimeMsec) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, ElapsedTimeMsec);
          }
          if (hasDistanceX1000) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, DistanceX1000);
          }
          if (hasUnfilteredSpeedX1000) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, UnfilteredSpeedX1000);
          }
          if (hasAverageFilteredSpeedX1000) {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, AverageFilteredSpeedX1000);
          }
          if (hasHeadingX100) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, HeadingX100);
          }
          if (hasRadiusX100) {
            size += pb::CodedOutputStream.ComputeSInt32Size(7, RadiusX100);
          }
          // Unknown fields count toward the size because WriteTo emits them too.
          size += UnknownFields.SerializedSize;
          // The total is cached, so later reads of SerializedSize skip the recount.
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Every ParseFrom overload works the same way: it starts an empty builder, merges the
        /// input into it, and builds the message. Failures from the merge step propagate to the
        /// caller.
        /// </summary>
        public static ElementState ParseFrom(pb::ByteString data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        /// <summary>
        /// The extension registry is passed straight to the merge and used there for unrecognized
        /// fields.
        /// </summary>
        public static ElementState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static ElementState ParseFrom(byte[] data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static ElementState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static ElementState ParseFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static ElementState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// The delimited form reads a length prefix first and then exactly that many bytes, so
        /// several messages can be read from one stream in sequence.
        /// </summary>
        public static ElementState ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static ElementState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static ElementState ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static ElementState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// There is nothing to freeze because every field is a scalar, so the same instance is
        /// returned.
        /// </summary>
        private ElementState MakeReadOnly() {
          return this;
        }
        
        /// <summary>
        /// A new builder starts out sharing DefaultInstance, so no copy is made until a field is
        /// changed.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// ToBuilder shares this instance with the builder. The builder copies it only when first
        /// modified, so this message is left unchanged.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(ElementState prototype) {
          return new Builder(prototype);
        }

        static ElementState() {
          // The default instance is created first so that builders constructed later have a shared
          // starting point.
          defaultInstance = new ElementState().MakeReadOnly();
          // The names must stay in ordinal sorted order, because MergeFrom looks them up with a
          // binary search. They must also stay parallel to the tag array below.
          _elementStateFieldNames = new string[] { "average_filtered_speed_x1000", "distance_x1000", "elapsed_time_msec", "heading_x100", "radius_x100", "speed_source", "unfiltered_speed_x1000" };
          // Each tag is (field number << 3) | wire type. All of these fields use varint wire type
          // 0, so field 5 (average_filtered_speed_x1000) gives 5 << 3 = 40, and field 1 gives 8.
          _elementStateFieldTags = new uint[] { 40, 24, 16, 48, 56, 8, 32 };
          // This reads FieldMapData.Descriptor so that class runs its static initialization. The
          // comparison result is discarded.
          object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<ElementState, Builder> {
          /// <summary>
          /// When true, result may be shared (the default instance, a prototype, or a message
          /// already returned by BuildPartial) and must not be written to directly.
          /// </summary>
          private bool resultIsReadOnly;
          private ElementState result;

          protected override Builder ThisBuilder {
            get { return this; }
          }

          public Builder() {
            // Both constructors share their starting message rather than copying it. The copy is
            // deferred to PrepareBuilder.
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(ElementState cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          /// <summary>
          /// Before the first write, this replaces a shared result with a private copy, filled by
          /// merging the original into a new instance. The flag is cleared before MergeFrom is
          /// called; MergeFrom calls PrepareBuilder again, and at that point the flag is already
          /// false, so the second call does not copy again.
          /// </summary>
          private ElementState PrepareBuilder() {
            if (resultIsReadOnly) {
              ElementState original = result;
              result = new ElementState();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override ElementState MessageBeingBuilt {
            // The base class receives a prepared, writable message, so anything it changes lands
            // in the private copy.
            get { return PrepareBuilder(); }
          }

          /// <summary>
          /// Goes back to the shared default instance. This drops every field along with any
          /// unknown fields, and no allocation is needed.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          public override Builder Clone() {
            // A shared result can be shared again by the clone. A private one is copied through
            // MergeFrom, so the two builders never write to the same instance.
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.protobuf.SystemLocationData.Types.ElementState.Descriptor; }
          }

          public override ElementState DefaultInstanceForType {
            get { return global::precision.protobuf.SystemLocationData.Types.ElementState.DefaultInstance; }
          }

          /// <summary>
          /// Marks the result shared and returns it. Any later setter then copies first, so the
          /// returned message stays fixed. Calling this again without changes returns the same
          /// instance.
          /// </summary>
          public override ElementState BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            // Messages of this exact type take the typed merge path. Any other message falls back
            // to the base class's descriptor-driven merge.
            if (other is ElementState) {
              return MergeFrom((ElementState) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(ElementState other) {
            // Merging the default instance changes nothing, so the method returns before forcing a
            // copy. The check compares references only.
            if (other == global::precision.protobuf.SystemLocationData.Types.ElementState.DefaultInstance) return this;
            PrepareBuilder();
            // Only fields set in other overwrite ours; fields it lacks keep their current values.
            // For example, merging a message that has only HeadingX100 = 9000 changes just
            // HeadingX100.
            if (other.HasSpeedSource) {
              SpeedSource = other.SpeedSource;
            }
            if (other.HasElapsedTimeMsec) {
              ElapsedTimeMsec = other.ElapsedTimeMsec;
            }
            if (other.HasDistanceX1000) {
              DistanceX1000 = other.DistanceX1000;
            }
            if (other.HasUnfilteredSpeedX1000) {
              UnfilteredSpeedX1000 = other.UnfilteredSpeedX1000;
            }
            if (other.HasAverageFilteredSpeedX1000) {
              AverageFilteredSpeedX1000 = other.AverageFilteredSpeedX1000;
            }
            if (other.HasHeadingX100) {
              HeadingX100 = other.HeadingX100;
            }
            if (other.HasRadiusX100) {
              RadiusX100 = other.RadiusX100;
            }
            // Unknown fields from both messages are combined rather than replaced.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input) {
            // Parsing without a registry uses the empty registry.
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            // The unknown-field builder is created only when an unrecognized field first appears,
            // starting from the unknown fields already held.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag that comes with a field name is looked up by name and turned into that
              // field's tag. For example, "heading_x100" is found at index 3 and becomes tag 48.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_elementStateFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _elementStateFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // A name that is not in the table is stored as an unknown field, and the loop
                  // moves on to the next tag.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  // A zero tag without a name is not a valid field, so parsing stops with an
                  // exception.
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is nested as a group. Unknown
                  // fields gathered so far are saved before returning.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // Any other unrecognized tag is kept as an unknown field. This includes a known
                  // field number sent with a different wire type: field 1 sent length-delimited
                  // has tag 10, so it lands here.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // The read writes straight into result, which PrepareBuilder made private at the
                  // top of this method. Its boolean result becomes the has-flag.
                  result.hasSpeedSource = input.ReadUInt32(ref result.speedSource_);
                  break;
                }
                case 16: {
                  result.hasElapsedTimeMsec = input.ReadUInt32(ref result.elapsedTimeMsec_);
                  break;
                }
                case 24: {
                  result.hasDistanceX1000 = input.ReadUInt32(ref result.distanceX1000_);
                  break;
                }
                case 32: {
                  result.hasUnfilteredSpeedX1000 = input.ReadUInt32(ref result.unfilteredSpeedX1000_);
                  break;
                }
                case 40: {
                  result.hasAverageFilteredSpeedX1000 = input.ReadUInt32(ref result.averageFilteredSpeedX1000_);
                  break;
                }
                case 48: {
                  result.hasHeadingX100 = input.ReadUInt32(ref result.headingX100_);
                  break;
                }
                case 56: {
                  // ReadSInt32 reverses the zigzag encoding, so an encoded 5 is read back as -3.
                  result.hasRadiusX100 = input.ReadSInt32(ref result.radiusX100_);
                  break;
                }
              }
            }
            
            // Unknown fields are stored once the input runs out, in the same way as on the
            // end-group path.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          /// <summary>
          /// The builder's getters read result without preparing it, so reading a value never
          /// triggers a copy.
          /// </summary>
          public bool HasSpeedSource {
            get { return result.hasSpeedSource; }
          }
          [global::System.CLSCompliant(false)]
          public uint SpeedSource {
            get { return result.SpeedSource; }
            // The property setter goes through SetSpeedSource, so it follows the same
            // copy-on-write path.
            set { SetSpeedSource(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetSpeedSource(uint value) {
            // Preparing first means a shared message is never written to.
            PrepareBuilder();
            result.hasSpeedSource = true;
            result.speedSource_ = value;
            return this;
          }
          /// <summary>
          /// Clears the has-flag and zeroes the value, so the getter reads 0 and WriteTo skips the
          /// field.
          /// </summary>
          public Builder ClearSpeedSource() {
            PrepareBuilder();
            result.hasSpeedSource = false;
            result.speedSource_ = 0;
            return this;
          }
          
          public bool HasElapsedTimeMsec {
            get { return result.hasElapsedTimeMsec; }
          }
          [global::System.CLSCompliant(false)]
          public uint ElapsedTimeMsec {
            get { return result.ElapsedTimeMsec; }
            set { SetElapsedTimeMsec(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetElapsedTimeMsec(uint value) {
            PrepareBuilder();
            result.hasElapsedTimeMsec = true;
            result.elapsedTimeMsec_ = value;
            return this;
          }
          public Builder ClearElapsedTimeMsec() {
            PrepareBuilder();
            result.hasElapsedTimeMsec = false;
            result.elapsedTimeMsec_ = 0;
            return this;
          }
          
          public bool HasDistanceX1000 {
            get { return result.hasDistanceX1000; }
          }
          [global::System.CLSCompliant(false)]
          public uint DistanceX1000 {
            get { return result.DistanceX1000; }
            set { SetDistanceX1000(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetDistanceX1000(uint value) {
            PrepareBuilder();
            result.hasDistanceX1000 = true;
            result.distanceX1000_ = value;
            return this;
          }
          public Builder ClearDistanceX1000() {
            PrepareBuilder();
            result.hasDistanceX1000 = false;
            result.distanceX1000_ = 0;
            return this;
          }
          
          public bool HasUnfilteredSpeedX1000 {
            get { return result.hasUnfilteredSpeedX1000; }
          }
          [global::System.CLSCompliant(false)]
          public uint UnfilteredSpeedX1000 {
            get { return result.UnfilteredSpeedX1000; }
            set { SetUnfilteredSpeedX1000(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetUnfilteredSpeedX1000(uint value) {
            PrepareBuilder();
            result.hasUnfilteredSpeedX1000 = true;
            result.unfilteredSpeedX1000_ = value;
            return this;
          }
          public Builder ClearUnfilteredSpeedX1000() {
            PrepareBuilder();
            result.hasUnfilteredSpeedX1000 = false;
            result.unfilteredSpeedX1000_ = 0;
            return this;
          }
          
          public bool HasAverageFilteredSpeedX1000 {
            get { return result.hasAverageFilteredSpeedX1000; }
          }
          [global::System.CLSCompliant(false)]
          public uint AverageFilteredSpeedX1000 {
            get { return result.AverageFilteredSpeedX1000; }
            set { SetAverageFilteredSpeedX1000(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetAverageFilteredSpeedX1000(uint value) {
            PrepareBuilder();
            result.hasAverageFilteredSpeedX1000 = true;
            result.averageFilteredSpeedX1000_ = value;
            return this;
          }
          public Builder ClearAverageFilteredSpeedX1000() {
            PrepareBuilder();
            result.hasAverageFilteredSpeedX1000 = false;
            result.averageFilteredSpeedX1000_ = 0;
            return this;
          }
          
          public bool HasHeadingX100 {
            get { return result.hasHeadingX100; }
          }
          [global::System.CLSCompliant(false)]
          public uint HeadingX100 {
            get { return result.HeadingX100; }
            set { SetHeadingX100(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetHeadingX100(uint value) {
            PrepareBuilder();
            result.hasHeadingX100 = true;
            result.headingX100_ = value;
            return this;
          }
          public Builder ClearHeadingX100() {
            PrepareBuilder();
            result.hasHeadingX100 = false;
            result.headingX100_ = 0;
            return this;
          }
          
          public bool HasRadiusX100 {
            get { return result.hasRadiusX100; }
          }
          public int RadiusX100 {
            get { return result.RadiusX100; }
            set { SetRadiusX100(value); }
          }
          /// <summary>
          /// Negative values are accepted here; only this field's wire encoding, sint32, is signed.
          /// </summary>
          public Builder SetRadiusX100(int value) {
            PrepareBuilder();
            result.hasRadiusX100 = true;
            result.radiusX100_ = value;
            return this;
          }
          public Builder ClearRadiusX100() {
            PrepareBuilder();
            result.hasRadiusX100 = false;
            result.radiusX100_ = 0;
            return this;
          }
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class VRDriveData : pb::GeneratedMessage<VRDriveData, VRDriveData.Builder> {
        private static readonly VRDriveData defaultInstance;
        private static readonly string[] _vRDriveDataFieldNames;
        private static readonly uint[] _vRDriveDataFieldTags;

        /// <summary>
        /// The constructor is private, so instances cannot be created outside the type.
        /// </summary>
        private VRDriveData() {
        }

        public static VRDriveData DefaultInstance {
          get { return defaultInstance; }
        }

        public override VRDriveData DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override VRDriveData ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_VRDriveData__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<VRDriveData, VRDriveData.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_VRDriveData__FieldAccessorTable; }
        }

        //sint32 drive_index  =  1;
        public const int DriveIndexFieldNumber = 1;
        private bool hasDriveIndex;
        /// <summary>
        /// An unset drive index reads as -1, not 0, so a message that never had field 1 reports -1
        /// while HasDriveIndex is false.
        /// </summary>
        private int driveIndex_ = -1;
        public bool HasDriveIndex {
          get { return hasDriveIndex; }
        }
        public int DriveIndex {
          get { return driveIndex_; }
        }

        //uint32 commanded_population  =  2;
        public const int CommandedPopulationFieldNumber = 2;
        private bool hasCommandedPopulation;
        private uint commandedPopulation_;
        public bool HasCommandedPopulation {
          get { return hasCommandedPopulation; }
        }
        [global::System.CLSCompliant(false)]
        public uint CommandedPopulation {
          get { return commandedPopulation_; }
        }

        //uint32 commanded_liquid_rate_x10  =  3;
        public const int CommandedLiquidRateX10FieldNumber = 3;
        private bool hasCommandedLiquidRateX10;
        private uint commandedLiquidRateX10_;
        public bool HasCommandedLiquidRateX10 {
          get { return hasCommandedLiquidRateX10; }
        }
        [global::System.CLSCompliant(false)]
        public uint CommandedLiquidRateX10 {
          get { return commandedLiquidRateX10_; }
        }

        //uint32 next_liquid_rate_x10  =  4;
        public const int NextLiquidRateX10FieldNumber = 4;
        private bool hasNextLiquidRateX10;
        private uint nextLiquidRateX10_;
        public bool HasNextLiquidRateX10 {
          get { return hasNextLiquidRateX10; }
        }
        [global::System.CLSCompliant(false)]
        public uint NextLiquidRateX10 {
          get { return nextLiquidRateX10_; }
        }

        //uint32 current_state  =  5;
        public const int CurrentStateFieldNumber = 5;
        private bool hasCurrentState;
        private uint currentState_;
        public bool HasCurrentState {
          get { return hasCurrentState; }
        }
        [global::System.CLSCompliant(false)]
        public uint CurrentState {
          get { return currentState_; }
        }

        //uint32 next_state  =  6;
        public const int NextStateFieldNumber = 6;
        private bool hasNextState;
        private uint nextState_;
        public bool HasNextState {
          get { return hasNextState; }
        }
        [global::System.CLSCompliant(false)]
        public uint NextState {
          get { return nextState_; }
        }

        //uint32 distance_to_event_x100  =  7;
        public const int DistanceToEventX100FieldNumber = 7;
        private bool hasDistanceToEventX100;
        /// <summary>
        /// An unset distance reads as 1000000. A message without field 7 therefore reports 1000000
        /// rather than 0, while HasDistanceToEventX100 is false.
        /// </summary>
        private uint distanceToEventX100_ = 1000000;
        public bool HasDistanceToEventX100 {
          get { return hasDistanceToEventX100; }
        }
        [global::System.CLSCompliant(false)]
        public uint DistanceToEventX100 {
          get { return distanceToEventX100_; }
        }

        //uint32 next_population_d100  =  8;
        public const int NextPopulationD100FieldNumber = 8;
        private bool hasNextPopulationD100;
        private uint nextPopulationD100_;
        public bool HasNextPopulationD100 {
          get { return hasNextPopulationD100; }
        }
        [global::System.CLSCompliant(false)]
        public uint NextPopulationD100 {
          get { return nextPopulationD100_; }
        }

        //sint32 tank_index  =  9;
        public const int TankIndexFieldNumber = 9;
        private bool hasTankIndex;
        /// <summary>
        /// The tank index is signed and written as zigzag sint32, like the drive index.
        /// </summary>
        private int tankIndex_;
        public bool HasTankIndex {
          get { return hasTankIndex; }
        }
        public int TankIndex {
          get { return tankIndex_; }
        }

        /// <summary>
        /// Always true: no field is checked, so an empty VRDriveData counts as complete.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Reading SerializedSize first fills the cached size, as in ElementState.WriteTo.
          int size = SerializedSize;
          // The name indexes here do not follow field numbers either. Field 1 uses index 4, and
          // field 9 uses index 8.
          string[] field_names = _vRDriveDataFieldNames;
          if (hasDriveIndex) {
            output.WriteSInt32(1, field_names[4], DriveIndex);
          }
          if (hasCommandedPopulation) {
            output.WriteUInt32(2, field_names[1], CommandedPopulation);
          }
          if (hasCommandedLiquidRateX10) {
            output.WriteUInt32(3, field_names[0], CommandedLiquidRateX10);
          }
          if (hasNextLiquidRateX10) {
            output.WriteUInt32(4, field_names[5], NextLiquidRateX10);
          }
          if (hasCurrentState) {
            output.WriteUInt32(5, field_names[2], CurrentState);
          }
          if (hasNextState) {
            output.WriteUInt32(6, field_names[7], NextState);
          }
          if (hasDistanceToEventX100) {
            output.WriteUInt32(7, field_names[3], DistanceToEventX100);
          }
          if (hasNextPopulationD100) {
            output.WriteUInt32(8, field_names[6], NextPopulationD100);
          }
          if (hasTankIndex) {
            output.WriteSInt32(9, field_names[8], TankIndex);
          }
          UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// The size cache starts at -1, which means not yet computed, until CalcSerializedSize
        /// stores a total.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
      }

    }
    #endregion

  }
  #endregion
  
}

#endregion Designer generated code
