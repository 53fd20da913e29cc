/*
 * Holds protocol-buffer message code for planter configuration: setters for a row builder nested
 * under the firmer sensors, a complete PDM message with its builder, and the start of an SRM
 * message. Each message keeps a value and a "has" flag per field, and only flagged fields are
 * sized and written. Builders use copy-on-write: they share a read-only message until the first
 * change, when PrepareBuilder copies it into a private instance that later setters edit. Parsing
 * runs static ParseFrom, then a fresh builder, then MergeFrom over the input, then BuildParsed.
 * Serialized size is computed once and cached, so WriteTo and SerializedSize share that cache.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  #region Messages
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {

    public static partial class Types {
      public sealed partial class PlanterSensors : pb::GeneratedMessage<PlanterSensors, PlanterSensors.Builder> {
        public static partial class Types {
          public sealed partial class Firmer : pb::GeneratedMessage<Firmer, Firmer.Builder> {

            public static partial class Types {

              public sealed partial class Row : pb::GeneratedMessage<Row, Row.Builder> {
                
                public sealed partial class Builder : pb::GeneratedBuilder<Row, Builder> {
                  
                  /// <summary>
                  /// Calls PrepareBuilder first so a shared read-only message is copied before it
                  /// is changed; setting the flag marks the field as present for serialization.
                  /// </summary>
                  public Builder SetEnabled(bool value) {
                    PrepareBuilder();
                    result.hasEnabled = true;
                    result.enabled_ = value;
                    return this;
                  }
                  /// <summary>
                  /// Clearing lowers the presence flag and also resets the stored value to false,
                  /// so reads after a clear return the zero value rather than the old one.
                  /// </summary>
                  public Builder ClearEnabled() {
                    PrepareBuilder();
                    result.hasEnabled = false;
                    result.enabled_ = false;
                    return this;
                  }
                  
                  /// <summary>
                  /// Reports whether Aux1Gain was set on the message being built; a value of 0
                  /// alone cannot tell "set to zero" from "never set".
                  /// </summary>
                  public bool HasAux1Gain {
                    get { return result.hasAux1Gain; }
                  }
                  /// <summary>
                  /// The setter goes through SetAux1Gain so that the copy-on-write step in
                  /// PrepareBuilder is not skipped. The attribute is there because uint is not a
                  /// CLS-compliant type.
                  /// </summary>
                  [global::System.CLSCompliant(false)]
                  public uint Aux1Gain {
                    get { return result.Aux1Gain; }
                    set { SetAux1Gain(value); }
                  }
                  [global::System.CLSCompliant(false)]
                  public Builder SetAux1Gain(uint value) {
                    PrepareBuilder();
                    result.hasAux1Gain = true;
                    result.aux1Gain_ = value;
                    return this;
                  }
                  /// <summary>
                  /// Resets the gain to 0 and marks it absent, so it is left out of the serialized
                  /// output.
                  /// </summary>
                  public Builder ClearAux1Gain() {
                    PrepareBuilder();
                    result.hasAux1Gain = false;
                    result.aux1Gain_ = 0;
                    return this;
                  }
                  
                  public bool HasAux1Offset {
                    get { return result.hasAux1Offset; }
                  }
                  /// <summary>
                  /// Signed, unlike the unsigned gain fields, so negative offsets can be stored.
                  /// </summary>
                  public int Aux1Offset {
                    get { return result.Aux1Offset; }
                    set { SetAux1Offset(value); }
                  }
                  public Builder SetAux1Offset(int value) {
                    PrepareBuilder();
                    result.hasAux1Offset = true;
                    result.aux1Offset_ = value;
                    return this;
                  }
                  /// <summary>
                  /// Same pattern as the Aux1 clearers: presence flag off, value back to 0.
                  /// </summary>
                  public Builder ClearAux1Offset() {
                    PrepareBuilder();
                    result.hasAux1Offset = false;
                    result.aux1Offset_ = 0;
                    return this;
                  }
                  
                  /// <summary>
                  /// The Aux2 members mirror the Aux1 members one for one, each with its own
                  /// presence flag.
                  /// </summary>
                  public bool HasAux2Gain {
                    get { return result.hasAux2Gain; }
                  }
                  [global::System.CLSCompliant(false)]
                  public uint Aux2Gain {
                    get { return result.Aux2Gain; }
                    set { SetAux2Gain(value); }
                  }
                  [global::System.CLSCompliant(false)]
                  public Builder SetAux2Gain(uint value) {
                    PrepareBuilder();
                    result.hasAux2Gain = true;
                    result.aux2Gain_ = value;
                    return this;
                  }
                  /// <summary>
                  /// Marks Aux2Gain absent and zeroes it, leaving the other aux fields untouched.
                  /// </summary>
                  public Builder ClearAux2Gain() {
                    PrepareBuilder();
                    result.hasAux2Gain = false;
                    result.aux2Gain_ = 0;
                    return this;
                  }
                  
                  public bool HasAux2Offset {
                    get { return result.hasAux2Offset; }
                  }
                  public int Aux2Offset {
                    get { return result.Aux2Offset; }
                    set { SetAux2Offset(value); }
                  }
                  public Builder SetAux2Offset(int value) {
                    PrepareBuilder();
                    result.hasAux2Offset = true;
                    result.aux2Offset_ = value;
                    return this;
                  }
                  /// <summary>
                  /// Last of the row setters. Like the others, it returns this so calls can be
                  /// chained on one builder.
                  /// </summary>
                  public Builder ClearAux2Offset() {
                    PrepareBuilder();
                    result.hasAux2Offset = false;
                    result.aux2Offset_ = 0;
                    return this;
                  }
                }
              }
            }
          }
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class PDM : pb::GeneratedMessage<PDM, PDM.Builder> {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
          /// <summary>
          /// Wire value 0, PDM_MOUNT_ABOVE_BAR, is also what the location field holds when it was
          /// never set.
          /// </summary>
          public enum PdmMountLocation {
            PDM_MOUNT_ABOVE_BAR = 0,
            PDM_MOUNT_BELOW_BAR = 1,
          }

          /// <summary>
          /// PDM_MOUNT_UNSPECIFIED is 0, so an unset orientation reads as unspecified. On parse,
          /// numbers outside 0 to 4 are kept as unknown fields and not stored here.
          /// </summary>
          public enum PdmMountOrientation {
            PDM_MOUNT_UNSPECIFIED = 0,
            PDM_MOUNT_FUSES_FORWARD = 1,
            PDM_MOUNT_FUSES_RIGHT = 2,
            PDM_MOUNT_FUSES_BACKWARD = 3,
            PDM_MOUNT_FUSES_LEFT = 4,
          }

        }
        /// <summary>
        /// A single shared empty instance. MakeReadOnly returns the object itself, so read-only
        /// status is tracked by the builders' resultIsReadOnly flag, not inside the message.
        /// </summary>
        private static readonly PDM defaultInstance = new PDM().MakeReadOnly();
        /// <summary>
        /// Must stay in ordinal sort order, because MergeFrom binary-searches it, and index-aligned
        /// with _pDMFieldTags. Tags are the field number shifted left 3 plus wire type 0 (varint),
        /// so field 1 gives 8 and field 2 gives 16.
        /// </summary>
        private static readonly string[] _pDMFieldNames = new string[] { "pdm_mounting_location", "pdm_mounting_orientation" };
        private static readonly uint[] _pDMFieldTags = new uint[] { 8, 16 };
        
        
        public const int PdmMountingLocationFieldNumber = 1;
        /// <summary>
        /// Presence flag for the field. WriteTo and CalcSerializedSize include the field only when
        /// this is true.
        /// </summary>
        private bool hasPdmMountingLocation;
        private global::precision.config.PlanterConfig.Types.PDM.Types.PdmMountLocation pdmMountingLocation_;

        
        public const int PdmMountingOrientationFieldNumber = 2;
        private bool hasPdmMountingOrientation;
        private global::precision.config.PlanterConfig.Types.PDM.Types.PdmMountOrientation pdmMountingOrientation_;
        
        /// <summary>
        /// -1 means "not yet computed". Any other value is a cached byte count that is never
        /// recomputed, which relies on the message not changing once it is built.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        /// <summary>
        /// Private so that instances come only from DefaultInstance or from builders.
        /// </summary>
        private PDM() { }
        
        public static PDM DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override PDM DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override PDM ThisMessage {
          get { return this; }
        }
        
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PDM__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<PDM, Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PDM__FieldAccessorTable; }
        }
        
        public bool HasPdmMountingLocation {
          get { return hasPdmMountingLocation; }
        }
        /// <summary>
        /// Returns the stored value even when HasPdmMountingLocation is false, in which case it is
        /// PDM_MOUNT_ABOVE_BAR.
        /// </summary>
        public global::precision.config.PlanterConfig.Types.PDM.Types.PdmMountLocation PdmMountingLocation {
          get { return pdmMountingLocation_; }
        }
        
        public bool HasPdmMountingOrientation {
          get { return hasPdmMountingOrientation; }
        }
        public global::precision.config.PlanterConfig.Types.PDM.Types.PdmMountOrientation PdmMountingOrientation {
          get { return pdmMountingOrientation_; }
        }
        
        /// <summary>
        /// No field is required, so every instance counts as initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Reading SerializedSize first fills the size cache before writing starts. Fields go out
        /// in field-number order, followed by any unknown fields kept from parsing.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _pDMFieldNames;
          if (hasPdmMountingLocation) {
            output.WriteEnum(1, field_names[0], (int) PdmMountingLocation, PdmMountingLocation);
          }
          if (hasPdmMountingOrientation) {
            output.WriteEnum(2, field_names[1], (int) PdmMountingOrientation, PdmMountingOrientation);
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
        /// Checks the cache again, then adds one entry per flagged field. For example, location
        /// BELOW_BAR (1) and orientation FUSES_LEFT (4) take 1 tag byte and 1 varint byte each, so
        /// 4 bytes plus the unknown fields.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasPdmMountingLocation) {
            size += pb::CodedOutputStream.ComputeEnumSize(1, (int) PdmMountingLocation);
          }
          if (hasPdmMountingOrientation) {
            size += pb::CodedOutputStream.ComputeEnumSize(2, (int) PdmMountingOrientation);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Every ParseFrom overload uses the same steps: a new builder, MergeFrom on the input,
        /// then BuildParsed to produce the message.
        /// </summary>
        public static PDM ParseFrom(pb::ByteString data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static PDM ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static PDM ParseFrom(byte[] data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static PDM ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static PDM ParseFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static PDM ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Reads a length prefix first and then only that many bytes, so several messages can
        /// follow each other on one stream.
        /// </summary>
        public static PDM ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static PDM ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static PDM ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static PDM ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        private PDM MakeReadOnly() {
          return this;
        }
        
        /// <summary>
        /// ToBuilder starts from this message as a shared read-only prototype, so nothing is copied
        /// until the first change.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(PDM prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Reading the file-level Descriptor runs that type's static initialization, so the
        /// descriptor and accessor tables used above exist before this message is used.
        /// </summary>
        static PDM() {
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<PDM, Builder> {
          /// <summary>
          /// True while result is shared, either DefaultInstance, a prototype, or an already built
          /// message, and so must not be changed in place.
          /// </summary>
          private bool resultIsReadOnly;
          private PDM result;
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(PDM cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Copy-on-write step: when result is shared, a new PDM is created and the original is
          /// merged into it, then the flag is lowered so later calls edit the copy directly.
          /// </summary>
          private PDM PrepareBuilder() {
            if (resultIsReadOnly) {
              PDM original = result;
              result = new PDM();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Access from the base builder also goes through PrepareBuilder, so the base class never
          /// receives a shared instance.
          /// </summary>
          protected override PDM MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Goes back to the shared default without copying. The next setter will copy it again.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          /// <summary>
          /// A read-only result can be shared by both builders. A private result is copied with
          /// MergeFrom so the two builders do not change each other's state.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.PDM.Descriptor; }
          }
          
          public override PDM DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.PDM.DefaultInstance; }
          }
          
          /// <summary>
          /// Raises the read-only flag so that later setters on this builder copy first, which
          /// keeps the returned message unchanged.
          /// </summary>
          public override PDM BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Messages of other types go to the base merge, which works through descriptors.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is PDM) {
              return MergeFrom((PDM) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Returns at once when other equals the default instance, since it has nothing to add.
          /// Only fields flagged on other are copied. Assigning through the properties calls the
          /// setters, which set the presence flags.
          /// </summary>
          public override Builder MergeFrom(PDM other) {
            if (other == global::precision.config.PlanterConfig.Types.PDM.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasPdmMountingLocation) {
              PdmMountingLocation = other.PdmMountingLocation;
            }
            if (other.HasPdmMountingOrientation) {
              PdmMountingOrientation = other.PdmMountingOrientation;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tag after tag until the input ends or an end-group tag appears. Unknown data is
          /// collected in a builder that is created only when first needed, seeded with the
          /// existing unknown fields, and stored back when the loop stops.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag with a field name comes from input that names its fields. The name is
              // looked up in the sorted name table to get the numeric tag, and unmatched names are
              // kept as unknown fields.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_pDMFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _pDMFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A zero numeric tag is not a valid field and stops parsing with an exception.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                // An end-group tag ends this message inside an enclosing group. Any other
                // unrecognized tag is kept as an unknown field so it is written back out on
                // serialization.
                default: {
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
                // ReadEnum stores the value only when it is a defined PdmMountLocation. For any
                // other number, for example 5, the raw integer is saved as an unknown varint under
                // field 1, so it is not lost.
                case 8: {
                  object unknown;
                  if(input.ReadEnum(ref result.pdmMountingLocation_, out unknown)) {
                    result.hasPdmMountingLocation = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                  }
                  break;
                }
                // Same handling for orientation: defined values 0 to 4 set the field, while other
                // numbers such as 9 are kept as unknown varints under field 2.
                case 16: {
                  object unknown;
                  if(input.ReadEnum(ref result.pdmMountingOrientation_, out unknown)) {
                    result.hasPdmMountingOrientation = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                  }
                  break;
                }
              }
            }
            
            // Reached at the end of the input. Unknown fields are replaced only if this pass found
            // any.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          public bool HasPdmMountingLocation {
            get { return result.hasPdmMountingLocation; }
          }
          /// <summary>
          /// The setter routes through SetPdmMountingLocation, so the copy-on-write step and the
          /// presence flag are both applied.
          /// </summary>
          public global::precision.config.PlanterConfig.Types.PDM.Types.PdmMountLocation PdmMountingLocation {
            get { return result.PdmMountingLocation; }
            set { SetPdmMountingLocation(value); }
          }
          public Builder SetPdmMountingLocation(global::precision.config.PlanterConfig.Types.PDM.Types.PdmMountLocation value) {
            PrepareBuilder();
            result.hasPdmMountingLocation = true;
            result.pdmMountingLocation_ = value;
            return this;
          }
          /// <summary>
          /// Resets to PDM_MOUNT_ABOVE_BAR, the zero value, so a cleared builder reads the same as
          /// a fresh one.
          /// </summary>
          public Builder ClearPdmMountingLocation() {
            PrepareBuilder();
            result.hasPdmMountingLocation = false;
            result.pdmMountingLocation_ = global::precision.config.PlanterConfig.Types.PDM.Types.PdmMountLocation.PDM_MOUNT_ABOVE_BAR;
            return this;
          }
          
          public bool HasPdmMountingOrientation {
            get { return result.hasPdmMountingOrientation; }
          }
          public global::precision.config.PlanterConfig.Types.PDM.Types.PdmMountOrientation PdmMountingOrientation {
            get { return result.PdmMountingOrientation; }
            set { SetPdmMountingOrientation(value); }
          }
          public Builder SetPdmMountingOrientation(global::precision.config.PlanterConfig.Types.PDM.Types.PdmMountOrientation value) {
            PrepareBuilder();
            result.hasPdmMountingOrientation = true;
            result.pdmMountingOrientation_ = value;
            return this;
          }
          /// <summary>
          /// Resets to PDM_MOUNT_UNSPECIFIED, which matches the field's unset value.
          /// </summary>
          public Builder ClearPdmMountingOrientation() {
            PrepareBuilder();
            result.hasPdmMountingOrientation = false;
            result.pdmMountingOrientation_ = global::precision.config.PlanterConfig.Types.PDM.Types.PdmMountOrientation.PDM_MOUNT_UNSPECIFIED;
            return this;
          }
        }
        

      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class SRM : pb::GeneratedMessage<SRM, SRM.Builder> {
        /// <summary>
        /// The shared default has every field unset, so its getters return the field initializers
        /// below.
        /// </summary>
        private static readonly SRM defaultInstance = new SRM().MakeReadOnly();
        /// <summary>
        /// Names are in ordinal sort order for binary search, not in field order, so index 0 is
        /// field 5. Each tag is the field number shifted left 3 plus the wire type. The floats use
        /// wire type 5 (fixed32), giving 29 and 37, and the enums and bools use varint, giving 8,
        /// 16, 40 and 48.
        /// </summary>
        private static readonly string[] _sRMFieldNames = new string[] { "alternator_active_override", "disable_event_popups", "forward_acceleration_planting_threshold", "radar_speed_filtering", "turn_rate_source", "turning_rate_compensation_mode" };
        private static readonly uint[] _sRMFieldTags = new uint[] { 40, 48, 37, 29, 8, 16 };
        
        
        public const int TurnRateSourceFieldNumber = 1;
        private bool hasTurnRateSource;
        /// <summary>
        /// Unlike PDM, this field starts at TURN_RATE_SOURCE_GYRO_ONLY, which is what an unset
        /// message reports.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.SRM.Types.TurnRateSource turnRateSource_ = global::precision.config.PlanterConfig.Types.SRM.Types.TurnRateSource.TURN_RATE_SOURCE_GYRO_ONLY;

        
        public const int TurningRateCompModeFieldNumber = 2;
        private bool hasTurningRateCompMode;
        private global::precision.config.PlanterConfig.Types.SRM.Types.TurningRateCompMode turningRateCompMode_;

        
        public const int RadarSpeedFilteringFieldNumber = 3;
        private bool hasRadarSpeedFiltering;
        /// <summary>
        /// Returned as 0.65 while the field is unset. That value is not serialized until the
        /// presence flag is set.
        /// </summary>
        private float radarSpeedFiltering_ = 0.65F;

        
        public const int ForwardAccelerationPlantingThresholdFieldNumber = 4;
        private bool hasForwardAccelerationPlantingThreshold;
        /// <summary>
        /// Unset messages report 0.025 for this threshold.
        /// </summary>
        private float forwardAccelerationPlantingThreshold_ = 0.025F;

        
        public const int AlternatorActiveOverrideFieldNumber = 5;
        private bool hasAlternatorActiveOverride;
        /// <summary>
        /// Defaults to true, so a reader that ignores HasAlternatorActiveOverride sees true when
        /// the field is absent.
        /// </summary>
        private bool alternatorActiveOverride_ = true;

        
        public const int DisableEventPopupsFieldNumber = 6;
        private bool hasDisableEventPopups;
        private bool disableEventPopups_ = false;
        
        /// <summary>
        /// Same -1 "not computed" cache as in PDM.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        private SRM() { }
        
        public static SRM DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override SRM DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override SRM ThisMessage {
          get { return this; }
        }
        
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_SRM__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<SRM, Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_SRM__FieldAccessorTable; }
        }
        
        
        public bool HasTurnRateSource {
          get { return hasTurnRateSource; }
        }
        public global::precision.config.PlanterConfig.Types.SRM.Types.TurnRateSource TurnRateSource {
          get { return turnRateSource_; }
        }
        
        public bool HasTurningRateCompMode {
          get { return hasTurningRateCompMode; }
        }
        public global::precision.config.PlanterConfig.Types.SRM.Types.TurningRateCompMode TurningRateCompMode {
          get { return turningRateCompMode_; }
        }
        
        public bool HasRadarSpeedFiltering {
          get { return hasRadarSpeedFiltering; }
        }
        /// <summary>
        /// Reads the stored float directly, which is the initializer value 0.65 until the field is
        /// set.
        /// </summary>
        public float RadarSpeedFiltering {
          get { return radarSpeedFiltering_; }
        }
        
        public bool HasForwardAccelerationPlantingThreshold {
          get { return hasForwardAccelerationPlantingThreshold; }
        }
        public float ForwardAccelerationPlantingThreshold {
          get { return forwardAccelerationPlantingThreshold_; }
        }
        
        public bool HasAlternatorActiveOverride {
          get { return hasAlternatorActiveOverride; }
        }
        public bool AlternatorActiveOverride {
          get { return alternatorActiveOverride_; }
        }
        
        public bool HasDisableEventPopups {
          get { return hasDisableEventPopups; }
        }
        public bool DisableEventPopups {
          get { return disableEventPopups_; }
        }
        
        /// <summary>
        /// No SRM field is required, so this is always true.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Writes in field-number order, but the names come from the sorted table, so field 1 takes
        /// field_names[4] and field 6 takes field_names[1]. Keep both arrays in step if fields are
        /// added.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _sRMFieldNames;
          if (hasTurnRateSource) {
            output.WriteEnum(1, field_names[4], (int) TurnRateSource, TurnRateSource);
          }
          if (hasTurningRateCompMode) {
            output.WriteEnum(2, field_names[5], (int) TurningRateCompMode, TurningRateCompMode);
          }
          if (hasRadarSpeedFiltering) {
            output.WriteFloat(3, field_names[3], RadarSpeedFiltering);
          }
          if (hasForwardAccelerationPlantingThreshold) {
            output.WriteFloat(4, field_names[2], ForwardAccelerationPlantingThreshold);
          }
          if (hasAlternatorActiveOverride) {
            output.WriteBool(5, field_names[0], AlternatorActiveOverride);
          }
          if (hasDisableEventPopups) {
            output.WriteBool(6, field_names[1], DisableEventPopups);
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
        /// Each float costs 1 tag byte plus 4 data bytes, and each bool costs 2 bytes. With all six
        /// fields set and enum values below 128, that is 2+2+5+5+2+2 = 18 bytes plus the unknown
        /// fields.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasTurnRateSource) {
            size += pb::CodedOutputStream.ComputeEnumSize(1, (int) TurnRateSource);
          }
          if (hasTurningRateCompMode) {
            size += pb::CodedOutputStream.ComputeEnumSize(2, (int) TurningRateCompMode);
          }
          if (hasRadarSpeedFiltering) {
            size += pb::CodedOutputStream.ComputeFloatSize(3, RadarSpeedFiltering);
          }
          if (hasForwardAccelerationPlantingThreshold) {
            size += pb::CodedOutputStream.ComputeFloatSize(4, ForwardAccelerationPlantingThreshold);
          }
          if (hasAlternatorActiveOverride) {
            size += pb::CodedOutputStream.ComputeBoolSize(5, AlternatorActiveOverride);
          }
          if (hasDisableEventPopups) {
            size += pb::CodedOutputStream.ComputeBoolSize(6, DisableEventPopups);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        /// <summary>
        /// Parses the same way as PDM: a new builder, a merge from the bytes, then BuildParsed.
        /// </summary>
        public static SRM ParseFrom(pb::ByteString data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static SRM ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
      }
    }
  }
  #endregion
  
}

#endregion
