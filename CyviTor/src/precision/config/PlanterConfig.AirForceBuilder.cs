/*
 * Holds the message for four optional unsigned control factors nested inside AirForce, and the
 * AirForce builder that fills an AirForce message and edits its fields. Values enter a builder's
 * result through MergeFrom (from another message or a coded stream) or through the Set, Add and
 * Clear methods. Every one of these methods calls PrepareBuilder before it writes to result, and
 * BuildPartial then marks that result read-only and returns it. ControlFactors computes and caches
 * its encoded size, then writes only the fields whose has-flag is set. Fields the parser cannot
 * match, including enum numbers outside the enum, go into an unknown-field set rather than being
 * dropped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  #region Messages
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    public static partial class Types {
      public sealed partial class AirForce : pb::GeneratedMessage<AirForce, AirForce.Builder> {
        #region Nested classes
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class ControlFactors : pb::GeneratedMessage<ControlFactors, ControlFactors.Builder> {
            /// <summary>
            /// Shared instance returned by both DefaultInstance and DefaultInstanceForType, so code
            /// that compares a message against the default by reference sees one object.
            /// </summary>
            private static readonly ControlFactors defaultInstance;
            /// <summary>
            /// Field names used by WriteTo, indexed by array position and not by field number:
            /// IntegralDown is at 1, IntegralLift at 2, GroundContact at 0 and Proportional at 3.
            /// </summary>
            private static readonly string[] _controlFactorsFieldNames;
            private static readonly uint[] _controlFactorsFieldTags;

            /// <summary>
            /// Field numbers 1 to 4; with the varint wire type (0) these give tags 8, 16, 24 and
            /// 32, since a tag is the field number shifted left by three, OR the wire type.
            /// </summary>
            public const int IntegralDownFieldNumber = 1;
            /// <summary>
            /// Has-flags record whether a field was explicitly set, so a stored 5 can be told apart
            /// from the default 5.
            /// </summary>
            private bool hasIntegralDown;

            public const int IntegralLiftFieldNumber = 2;
            private bool hasIntegralLift;

            public const int GroundContactFieldNumber = 3;
            private bool hasGroundContact;

            public const int ProportionalFieldNumber = 4;
            private bool hasProportional;
            /// <summary>
            /// Fields start at their defaults, so IntegralDown reads 5 on an instance where
            /// HasIntegralDown is false. WriteTo skips such unset fields, so these defaults are
            /// never put on the wire.
            /// </summary>
            private uint integralDown_ = 5u;
            private uint integralLift_ = 1u;
            private uint groundContact_ = 20u;
            private uint proportional_ = 15u;

            /// <summary>
            /// -1 means "not yet computed". 0 cannot serve as the marker, because a message with no
            /// set fields and no unknown fields really has size 0.
            /// </summary>
            private int memoizedSerializedSize = -1;

            /// <summary>
            /// The constructor is private, so only code in this class can create instances; outside
            /// code gets them from DefaultInstance or ParseFrom.
            /// </summary>
            private ControlFactors() { }
            
            public static ControlFactors DefaultInstance {
              get { return defaultInstance; }
            }
            
            public override ControlFactors DefaultInstanceForType {
              get { return defaultInstance; }
            }
            
            /// <summary>
            /// Lets the generic base class reach the concrete message type without a cast.
            /// </summary>
            protected override ControlFactors ThisMessage {
              get { return this; }
            }
            
            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_AirForce_ControlFactors__Descriptor; }
            }
            
            protected override pb::FieldAccess.FieldAccessorTable<ControlFactors, ControlFactors.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_AirForce_ControlFactors__FieldAccessorTable; }
            }
            
            /// <summary>
            /// The value getters below never check these flags, so callers must test HasX to tell a
            /// set value from a default.
            /// </summary>
            public bool HasIntegralDown {
              get { return hasIntegralDown; }
            }
            /// <summary>
            /// uint is not part of the Common Language Specification, so each unsigned accessor is
            /// marked non-compliant.
            /// </summary>
            [global::System.CLSCompliant(false)]
            public uint IntegralDown {
              get { return integralDown_; }
            }
            
            public bool HasIntegralLift {
              get { return hasIntegralLift; }
            }
            [global::System.CLSCompliant(false)]
            public uint IntegralLift {
              get { return integralLift_; }
            }
            
            public bool HasGroundContact {
              get { return hasGroundContact; }
            }
            [global::System.CLSCompliant(false)]
            public uint GroundContact {
              get { return groundContact_; }
            }
            
            public bool HasProportional {
              get { return hasProportional; }
            }
            [global::System.CLSCompliant(false)]
            public uint Proportional {
              get { return proportional_; }
            }
            
            /// <summary>
            /// No field is required here, so every instance counts as complete, including the empty
            /// default instance.
            /// </summary>
            public override bool IsInitialized {
              get {
                return true;
              }
            }
            
            /// <summary>
            /// Writes each set field in field-number order (1 to 4) and then the unknown fields.
            /// The name argument comes from the position map on _controlFactorsFieldNames, not from
            /// the field number.
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
              // Fills memoizedSerializedSize before any bytes are written, so later SerializedSize
              // reads return the stored value.
              CalcSerializedSize();
              string[] field_names = _controlFactorsFieldNames;
              if (hasIntegralDown) {
                output.WriteUInt32(1, field_names[1], IntegralDown);
              }
              if (hasIntegralLift) {
                output.WriteUInt32(2, field_names[2], IntegralLift);
              }
              if (hasGroundContact) {
                // GroundContact is field 3 but sits at name index 0, so the name index and the
                // field number must not be swapped when fields are changed.
                output.WriteUInt32(3, field_names[0], GroundContact);
              }
              if (hasProportional) {
                output.WriteUInt32(4, field_names[3], Proportional);
              }
              // Unknown fields kept from parsing are written after the known ones, so they survive
              // a parse-then-write round trip.
              UnknownFields.WriteTo(output);
            }
            
            /// <summary>
            /// Returns the cached size when it is present, and otherwise computes it once through
            /// CalcSerializedSize.
            /// </summary>
            public override int SerializedSize {
              get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                return CalcSerializedSize();
              }
            }
            
            /// <summary>
            /// Adds the tag plus varint size of each set field. For example, with only IntegralDown
            /// = 5 set, that is 1 tag byte plus 1 value byte = 2. With IntegralDown = 300 it is 1 +
            /// 2 = 3, because 300 needs two varint bytes.
            /// </summary>
            private int CalcSerializedSize() {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              size = 0;
              if (hasIntegralDown) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, IntegralDown);
              }
              if (hasIntegralLift) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, IntegralLift);
              }
              if (hasGroundContact) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, GroundContact);
              }
              if (hasProportional) {
                size += pb::CodedOutputStream.ComputeUInt32Size(4, Proportional);
              }
              // Unknown fields count toward the size, matching what WriteTo emits after the known
              // fields.
              size += UnknownFields.SerializedSize;
              // The result is stored and never recomputed. The size stays correct only as long as
              // the instance's fields do not change after this point.
              memoizedSerializedSize = size;
              return size;
            }
            /// <summary>
            /// Each ParseFrom overload merges the input into a fresh builder and finishes with
            /// BuildParsed. Fields absent from the input keep their defaults with has-flags false.
            /// </summary>
            public static ControlFactors ParseFrom(pb::ByteString data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            /// <summary>
            /// The extension registry is passed through to MergeFrom so that registered extensions
            /// can be recognized while parsing.
            /// </summary>
            public static ControlFactors ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
            public static ControlFactors ParseFrom(byte[] data) {
              return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
            }
            public static ControlFactors ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
            }
            /// <summary>
            /// Reads from the stream through the same builder path as the byte overloads.
            /// </summary>
            public static ControlFactors ParseFrom(global::System.IO.Stream input) {
              return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
            }
          }
          #endregion
        }

        public sealed partial class Builder : pb::GeneratedBuilder<AirForce, Builder> {

          /// <summary>
          /// When the result is already frozen, the copy can share it directly. Otherwise the clone
          /// merges result's set fields into a new builder, so later edits to either builder do not
          /// reach the other.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            }
            return new Builder().MergeFrom(result);
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.AirForce.Descriptor; }
          }
          
          public override AirForce DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.AirForce.DefaultInstance; }
          }
          
          /// <summary>
          /// The first call freezes result through MakeReadOnly and returns it. Any later call,
          /// while resultIsReadOnly stays true, returns that same instance.
          /// </summary>
          public override AirForce BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// An AirForce goes to the typed overload below. Any other message type is merged by the
          /// base class's generic path.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is AirForce) {
              return MergeFrom((AirForce) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Copies only fields the other message has set, so each set field overwrites this
          /// builder's value. The repeated ControlFactors list is appended to rather than replaced.
          /// </summary>
          public override Builder MergeFrom(AirForce other) {
            // Merging the shared default instance, compared by reference, changes nothing, so the
            // method returns before PrepareBuilder runs.
            if (other == global::precision.config.PlanterConfig.Types.AirForce.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasExpected) {
              Expected = other.Expected;
            }
            if (other.HasCompressorType) {
              CompressorType = other.CompressorType;
            }
            if (other.HasCompressorMaxDutyCycle) {
              CompressorMaxDutyCycle = other.CompressorMaxDutyCycle;
            }
            if (other.HasAirSpringType) {
              AirSpringType = other.AirSpringType;
            }
            if (other.HasDownAirbagCount) {
              DownAirbagCount = other.DownAirbagCount;
            }
            if (other.HasTankPressureTarget) {
              TankPressureTarget = other.TankPressureTarget;
            }
            if (other.HasTankPressureSensorGain) {
              TankPressureSensorGain = other.TankPressureSensorGain;
            }
            if (other.HasTankPressureZeroOffset) {
              TankPressureZeroOffset = other.TankPressureZeroOffset;
            }
            if (other.HasDownPressureSensorGain) {
              DownPressureSensorGain = other.DownPressureSensorGain;
            }
            if (other.HasDownPressureZeroOffset) {
              DownPressureZeroOffset = other.DownPressureZeroOffset;
            }
            if (other.HasLiftPressureSensorGain) {
              LiftPressureSensorGain = other.LiftPressureSensorGain;
            }
            if (other.HasLiftPressureZeroOffset) {
              LiftPressureZeroOffset = other.LiftPressureZeroOffset;
            }
            if (other.HasControlMinForce) {
              ControlMinForce = other.ControlMinForce;
            }
            if (other.HasControlMaxForce) {
              ControlMaxForce = other.ControlMaxForce;
            }
            // Appends the other message's factors after the existing ones. For example, 2 existing
            // entries merged with 1 incoming entry leave 3, in that order.
            if (other.controlFactors_.Count != 0) {
              result.controlFactors_.Add(other.controlFactors_);
            }
            if (other.HasDisableEvents) {
              DisableEvents = other.DisableEvents;
            }
            // Unknown fields from the other message are merged in as well, so they are not lost by
            // the merge.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          /// <summary>
          /// Parses with an empty extension registry, so no extensions are recognized and any
          /// extension fields are treated as unknown.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tags until the input ends or an end-group tag appears. Each known tag writes
          /// straight into result, and everything else collects into an unknown-field builder that
          /// is stored only when the loop finishes. If an exception is thrown partway, fields
          /// already read stay in result but the collected unknown fields are not stored.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            // Created lazily from the existing UnknownFields, so a stream containing no unknown
            // data leaves UnknownFields untouched.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            // ReadTag returns false at the end of the input, which ends the loop and leads to the
            // commit after it.
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag with a name means the input identified the field by name. The name is
              // turned into the matching tag so the switch below can handle it like a numbered
              // field.
              if(tag == 0 && field_name != null) {
                // Binary search needs _airForceFieldNames sorted by ordinal string comparison.
                // _airForceFieldTags must hold each name's tag at the same index.
                int field_ordinal = global::System.Array.BinarySearch(_airForceFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _airForceFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A zero tag that could not be mapped from a name is rejected as invalid input.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message's part of the stream. Unknown fields are
                  // stored before returning, as they are at normal end of input.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  // Any unrecognized tag is kept in the unknown-field set instead of being
                  // skipped.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                // Tag 8 is field 1 with the varint wire type. The has-flag is set from ReadBool's
                // return value.
                case 8: {
                  result.hasExpected = input.ReadBool(ref result.expected_);
                  break;
                }
                case 16: {
                  object unknown;
                  // ReadEnum returns false when the number is not a member of CompressorType. That
                  // number is then stored as unknown varint field 2 (16 >> 3), so it is kept
                  // rather than lost.
                  if(input.ReadEnum(ref result.compressorType_, out unknown)) {
                    result.hasCompressorType = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                  }
                  break;
                }
                // Tag 29 is (3 << 3) | 5: field 3 with the 32-bit wire type used for float.
                case 29: {
                  result.hasCompressorMaxDutyCycle = input.ReadFloat(ref result.compressorMaxDutyCycle_);
                  break;
                }
                case 32: {
                  object unknown;
                  if(input.ReadEnum(ref result.airSpringType_, out unknown)) {
                    result.hasAirSpringType = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    // An unrecognized AirSpringType number is kept as unknown field 4, because tag
                    // 32 is 4 << 3.
                    unknownFields.MergeVarintField(4, (ulong)(int)unknown);
                  }
                  break;
                }
                case 40: {
                  result.hasDownAirbagCount = input.ReadUInt32(ref result.downAirbagCount_);
                  break;
                }
                case 53: {
                  result.hasTankPressureTarget = input.ReadFloat(ref result.tankPressureTarget_);
                  break;
                }
                case 61: {
                  result.hasTankPressureSensorGain = input.ReadFloat(ref result.tankPressureSensorGain_);
                  break;
                }
                // Tag 64 is field 8, read as sint32 with zigzag encoding: -1 is encoded as 1, 1 as
                // 2, and -2 as 3.
                case 64: {
                  result.hasTankPressureZeroOffset = input.ReadSInt32(ref result.tankPressureZeroOffset_);
                  break;
                }
                case 77: {
                  result.hasDownPressureSensorGain = input.ReadFloat(ref result.downPressureSensorGain_);
                  break;
                }
                case 80: {
                  result.hasDownPressureZeroOffset = input.ReadSInt32(ref result.downPressureZeroOffset_);
                  break;
                }
                case 93: {
                  result.hasLiftPressureSensorGain = input.ReadFloat(ref result.liftPressureSensorGain_);
                  break;
                }
                case 96: {
                  result.hasLiftPressureZeroOffset = input.ReadSInt32(ref result.liftPressureZeroOffset_);
                  break;
                }
                case 109: {
                  result.hasControlMinForce = input.ReadFloat(ref result.controlMinForce_);
                  break;
                }
                case 117: {
                  result.hasControlMaxForce = input.ReadFloat(ref result.controlMaxForce_);
                  break;
                }
                // Tag 122 is (15 << 3) | 2, a length-delimited field. ReadMessageArray adds each
                // parsed ControlFactors entry to the list, after any entries already there.
                case 122: {
                  input.ReadMessageArray(tag, field_name, result.controlFactors_, global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors.DefaultInstance, extensionRegistry);
                  break;
                }
                // Tag 128 is field 16 (16 << 3). At this size the tag itself takes two varint
                // bytes on the wire.
                case 128: {
                  result.hasDisableEvents = input.ReadBool(ref result.disableEvents_);
                  break;
                }
              }
            }
            
            // Stores the unknown fields collected during the loop, but only if any were seen.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          #region Properties
          public bool HasExpected {
            get { return result.hasExpected; }
          }
          /// <summary>
          /// The setter goes through SetExpected, so property assignment and the fluent call behave
          /// the same.
          /// </summary>
          public bool Expected {
            get { return result.Expected; }
            set { SetExpected(value); }
          }
          /// <summary>
          /// Each SetX method prepares the builder, raises the has-flag, stores the value and
          /// returns this so calls can be chained.
          /// </summary>
          public Builder SetExpected(bool value) {
            PrepareBuilder();
            result.hasExpected = true;
            result.expected_ = value;
            return this;
          }
          /// <summary>
          /// Each ClearX method lowers the has-flag and restores the field default. Here that is
          /// false, so Expected reads false afterward.
          /// </summary>
          public Builder ClearExpected() {
            PrepareBuilder();
            result.hasExpected = false;
            result.expected_ = false;
            return this;
          }
          
          public bool HasCompressorType {
            get { return result.hasCompressorType; }
          }
          public global::precision.config.PlanterConfig.Types.AirForce.Types.CompressorType CompressorType {
            get { return result.CompressorType; }
            set { SetCompressorType(value); }
          }
          public Builder SetCompressorType(global::precision.config.PlanterConfig.Types.AirForce.Types.CompressorType value) {
            PrepareBuilder();
            result.hasCompressorType = true;
            result.compressorType_ = value;
            return this;
          }
          /// <summary>
          /// Clearing restores COMPRESSOR_TYPE_HYDRAULIC as the value reported while the field is
          /// unset.
          /// </summary>
          public Builder ClearCompressorType() {
            PrepareBuilder();
            result.hasCompressorType = false;
            result.compressorType_ = global::precision.config.PlanterConfig.Types.AirForce.Types.CompressorType.COMPRESSOR_TYPE_HYDRAULIC;
            return this;
          }
          
          public bool HasCompressorMaxDutyCycle {
            get { return result.hasCompressorMaxDutyCycle; }
          }
          public float CompressorMaxDutyCycle {
            get { return result.CompressorMaxDutyCycle; }
            set { SetCompressorMaxDutyCycle(value); }
          }
          public Builder SetCompressorMaxDutyCycle(float value) {
            PrepareBuilder();
            result.hasCompressorMaxDutyCycle = true;
            result.compressorMaxDutyCycle_ = value;
            return this;
          }
          /// <summary>
          /// The default restored here is 100, not 0.
          /// </summary>
          public Builder ClearCompressorMaxDutyCycle() {
            PrepareBuilder();
            result.hasCompressorMaxDutyCycle = false;
            result.compressorMaxDutyCycle_ = 100F;
            return this;
          }
          
          public bool HasAirSpringType {
            get { return result.hasAirSpringType; }
          }
          public global::precision.config.PlanterConfig.Types.AirForce.Types.AirSpringType AirSpringType {
            get { return result.AirSpringType; }
            set { SetAirSpringType(value); }
          }
          public Builder SetAirSpringType(global::precision.config.PlanterConfig.Types.AirForce.Types.AirSpringType value) {
            PrepareBuilder();
            result.hasAirSpringType = true;
            result.airSpringType_ = value;
            return this;
          }
          public Builder ClearAirSpringType() {
            PrepareBuilder();
            result.hasAirSpringType = false;
            result.airSpringType_ = global::precision.config.PlanterConfig.Types.AirForce.Types.AirSpringType.AIR_SPRING_TYPE_NONE;
            return this;
          }
          
          public bool HasDownAirbagCount {
            get { return result.hasDownAirbagCount; }
          }
          [global::System.CLSCompliant(false)]
          public uint DownAirbagCount {
            get { return result.DownAirbagCount; }
            set { SetDownAirbagCount(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetDownAirbagCount(uint value) {
            PrepareBuilder();
            result.hasDownAirbagCount = true;
            result.downAirbagCount_ = value;
            return this;
          }
          /// <summary>
          /// The default airbag count is 1, so a cleared builder still reports one down airbag.
          /// </summary>
          public Builder ClearDownAirbagCount() {
            PrepareBuilder();
            result.hasDownAirbagCount = false;
            result.downAirbagCount_ = 1;
            return this;
          }
          
          public bool HasTankPressureTarget {
            get { return result.hasTankPressureTarget; }
          }
          public float TankPressureTarget {
            get { return result.TankPressureTarget; }
            set { SetTankPressureTarget(value); }
          }
          public Builder SetTankPressureTarget(float value) {
            PrepareBuilder();
            result.hasTankPressureTarget = true;
            result.tankPressureTarget_ = value;
            return this;
          }
          /// <summary>
          /// Clearing restores a tank pressure target of 150.
          /// </summary>
          public Builder ClearTankPressureTarget() {
            PrepareBuilder();
            result.hasTankPressureTarget = false;
            result.tankPressureTarget_ = 150F;
            return this;
          }
          
          public bool HasTankPressureSensorGain {
            get { return result.hasTankPressureSensorGain; }
          }
          public float TankPressureSensorGain {
            get { return result.TankPressureSensorGain; }
            set { SetTankPressureSensorGain(value); }
          }
          public Builder SetTankPressureSensorGain(float value) {
            PrepareBuilder();
            result.hasTankPressureSensorGain = true;
            result.tankPressureSensorGain_ = value;
            return this;
          }
          /// <summary>
          /// The three sensor gains share the default 0.2, while the three zero offsets default to
          /// 0.
          /// </summary>
          public Builder ClearTankPressureSensorGain() {
            PrepareBuilder();
            result.hasTankPressureSensorGain = false;
            result.tankPressureSensorGain_ = 0.2F;
            return this;
          }
          
          public bool HasTankPressureZeroOffset {
            get { return result.hasTankPressureZeroOffset; }
          }
          public int TankPressureZeroOffset {
            get { return result.TankPressureZeroOffset; }
            set { SetTankPressureZeroOffset(value); }
          }
          public Builder SetTankPressureZeroOffset(int value) {
            PrepareBuilder();
            result.hasTankPressureZeroOffset = true;
            result.tankPressureZeroOffset_ = value;
            return this;
          }
          public Builder ClearTankPressureZeroOffset() {
            PrepareBuilder();
            result.hasTankPressureZeroOffset = false;
            result.tankPressureZeroOffset_ = 0;
            return this;
          }
          
          public bool HasDownPressureSensorGain {
            get { return result.hasDownPressureSensorGain; }
          }
          public float DownPressureSensorGain {
            get { return result.DownPressureSensorGain; }
            set { SetDownPressureSensorGain(value); }
          }
          public Builder SetDownPressureSensorGain(float value) {
            PrepareBuilder();
            result.hasDownPressureSensorGain = true;
            result.downPressureSensorGain_ = value;
            return this;
          }
          public Builder ClearDownPressureSensorGain() {
            PrepareBuilder();
            result.hasDownPressureSensorGain = false;
            result.downPressureSensorGain_ = 0.2F;
            return this;
          }
          
          public bool HasDownPressureZeroOffset {
            get { return result.hasDownPressureZeroOffset; }
          }
          public int DownPressureZeroOffset {
            get { return result.DownPressureZeroOffset; }
            set { SetDownPressureZeroOffset(value); }
          }
          public Builder SetDownPressureZeroOffset(int value) {
            PrepareBuilder();
            result.hasDownPressureZeroOffset = true;
            result.downPressureZeroOffset_ = value;
            return this;
          }
          public Builder ClearDownPressureZeroOffset() {
            PrepareBuilder();
            result.hasDownPressureZeroOffset = false;
            result.downPressureZeroOffset_ = 0;
            return this;
          }
          
          public bool HasLiftPressureSensorGain {
            get { return result.hasLiftPressureSensorGain; }
          }
          public float LiftPressureSensorGain {
            get { return result.LiftPressureSensorGain; }
            set { SetLiftPressureSensorGain(value); }
          }
          public Builder SetLiftPressureSensorGain(float value) {
            PrepareBuilder();
            result.hasLiftPressureSensorGain = true;
            result.liftPressureSensorGain_ = value;
            return this;
          }
          public Builder ClearLiftPressureSensorGain() {
            PrepareBuilder();
            result.hasLiftPressureSensorGain = false;
            result.liftPressureSensorGain_ = 0.2F;
            return this;
          }
          
          public bool HasLiftPressureZeroOffset {
            get { return result.hasLiftPressureZeroOffset; }
          }
          public int LiftPressureZeroOffset {
            get { return result.LiftPressureZeroOffset; }
            set { SetLiftPressureZeroOffset(value); }
          }
          public Builder SetLiftPressureZeroOffset(int value) {
            PrepareBuilder();
            result.hasLiftPressureZeroOffset = true;
            result.liftPressureZeroOffset_ = value;
            return this;
          }
          public Builder ClearLiftPressureZeroOffset() {
            PrepareBuilder();
            result.hasLiftPressureZeroOffset = false;
            result.liftPressureZeroOffset_ = 0;
            return this;
          }
          
          public bool HasControlMinForce {
            get { return result.hasControlMinForce; }
          }
          public float ControlMinForce {
            get { return result.ControlMinForce; }
            set { SetControlMinForce(value); }
          }
          public Builder SetControlMinForce(float value) {
            PrepareBuilder();
            result.hasControlMinForce = true;
            result.controlMinForce_ = value;
            return this;
          }
          /// <summary>
          /// The force range defaults to -200 for the minimum and 400 for the maximum, so a cleared
          /// pair still keeps the minimum below the maximum.
          /// </summary>
          public Builder ClearControlMinForce() {
            PrepareBuilder();
            result.hasControlMinForce = false;
            result.controlMinForce_ = -200F;
            return this;
          }
          
          public bool HasControlMaxForce {
            get { return result.hasControlMaxForce; }
          }
          public float ControlMaxForce {
            get { return result.ControlMaxForce; }
            set { SetControlMaxForce(value); }
          }
          public Builder SetControlMaxForce(float value) {
            PrepareBuilder();
            result.hasControlMaxForce = true;
            result.controlMaxForce_ = value;
            return this;
          }
          public Builder ClearControlMaxForce() {
            PrepareBuilder();
            result.hasControlMaxForce = false;
            result.controlMaxForce_ = 400F;
            return this;
          }
          
          /// <summary>
          /// Unlike the other getters, this one calls PrepareBuilder and hands out result's list
          /// itself, so callers can change the builder's factors through it.
          /// </summary>
          public pbc::IPopsicleList<global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors> ControlFactorsList {
            get { return PrepareBuilder().controlFactors_; }
          }
          /// <summary>
          /// Reads the count from result without calling PrepareBuilder.
          /// </summary>
          public int ControlFactorsCount {
            get { return result.ControlFactorsCount; }
          }
          public global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors GetControlFactors(int index) {
            return result.GetControlFactors(index);
          }
          /// <summary>
          /// Throws on a null value before replacing the entry at index.
          /// </summary>
          public Builder SetControlFactors(int index, global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.controlFactors_[index] = value;
            return this;
          }
          /// <summary>
          /// Stores the message built from builderForValue at the moment of the call.
          /// </summary>
          public Builder SetControlFactors(int index, global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.controlFactors_[index] = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Rejects null, then appends the factor at the end of the list.
          /// </summary>
          public Builder AddControlFactors(global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.controlFactors_.Add(value);
            return this;
          }
          public Builder AddControlFactors(global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.controlFactors_.Add(builderForValue.Build());
            return this;
          }
          /// <summary>
          /// Appends the values in enumeration order after the existing entries.
          /// </summary>
          public Builder AddRangeControlFactors(scg::IEnumerable<global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors> values) {
            PrepareBuilder();
            result.controlFactors_.Add(values);
            return this;
          }
          /// <summary>
          /// Removes every factor from the list.
          /// </summary>
          public Builder ClearControlFactors() {
            PrepareBuilder();
            result.controlFactors_.Clear();
            return this;
          }
          
          public bool HasDisableEvents {
            get { return result.hasDisableEvents; }
          }
          public bool DisableEvents {
            get { return result.DisableEvents; }
            set { SetDisableEvents(value); }
          }
          public Builder SetDisableEvents(bool value) {
            PrepareBuilder();
            result.hasDisableEvents = true;
            result.disableEvents_ = value;
            return this;
          }
          /// <summary>
          /// Lowers the flag and resets DisableEvents to false.
          /// </summary>
          public Builder ClearDisableEvents() {
            PrepareBuilder();
            result.hasDisableEvents = false;
            result.disableEvents_ = false;
            return this;
          }
          #endregion
        }
        
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
