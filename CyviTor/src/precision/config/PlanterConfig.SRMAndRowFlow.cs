/*
 * Holds two nested configuration messages of PlanterConfig built on the Google.ProtocolBuffers
 * runtime: SRM, with its parse entry points, two option enums and a mutable Builder, and RowFlow,
 * a read-only holder of a repeated bool list and many numeric and flag settings with built-in
 * defaults. Each SRM parse goes from a static ParseFrom or ParseDelimitedFrom into a new Builder.
 * The Builder's MergeFrom reads wire tags into the message fields, and then BuildParsed returns
 * the message. The Builder shares an existing message until its first change and then copies it,
 * so a message returned by BuildPartial is not altered by later edits. Each optional field keeps a
 * has-flag beside its value, so an absent field still reads back as its default.
 */
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  #region Messages

  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {

    #region Nested types
    public static partial class Types {
      public sealed partial class SRM : pb::GeneratedMessage<SRM, SRM.Builder> {
        
        #region Static Parse Methods
    
        /// <summary>
        /// Every overload below takes the same path: a new empty Builder merges the input and
        /// BuildParsed returns the result. They differ only in the source (byte array, stream,
        /// length-prefixed stream or coded stream) and in whether an extension registry is passed.
        /// </summary>
        public static SRM ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static SRM ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static SRM ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static SRM ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads a length prefix first and then only that many bytes, so several messages can be
        /// read one after another from one stream.
        /// </summary>
        public static SRM ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static SRM ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static SRM ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static SRM ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance. The builder's resultIsReadOnly flag, not this call, is what
        /// keeps later edits from reaching a built message.
        /// </summary>
        private SRM MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder starts out sharing this message and copies it only on its first change.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(SRM prototype) {
          return new Builder(prototype);
        }
        
        #endregion
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
          /// <summary>
          /// When ReadEnum does not map a wire value onto one of these members, MergeFrom keeps the
          /// raw number as an unknown varint on field 1 instead of setting the field.
          /// </summary>
          public enum TurnRateSource {
            TURN_RATE_SOURCE_GYRO_THEN_GPS = 0,
            TURN_RATE_SOURCE_GYRO_ONLY = 1,
            TURN_RATE_SOURCE_GPS_ONLY = 2,
          }
          
          /// <summary>
          /// Unmapped wire values for this enum are kept as an unknown varint on field 2, the same
          /// way as TurnRateSource.
          /// </summary>
          public enum TurningRateCompMode {
            TURNING_RATE_COMP_ON = 0,
            TURNING_RATE_COMP_CONTROL_ONLY = 1,
            TURNING_RATE_COMP_MONITOR_ONLY = 2,
            TURNING_RATE_COMP_OFF = 3,
          }
        }
        
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<SRM, Builder> {
          /// <summary>
          /// True while result may be shared with a caller or with the default instance. Any write
          /// must first go through PrepareBuilder, which copies result before the first change.
          /// </summary>
          private bool resultIsReadOnly;
          private SRM result;
                    
          protected override Builder ThisBuilder {
            get { return this; }
          }
                    
          public Builder() {
            // Starts by sharing the default instance rather than allocating. The copy is deferred
            // until a field is set or input is merged.
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
                    
          internal Builder(SRM cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
                    
          /// <summary>
          /// Copy-on-write step: when result is shared, it swaps in a new SRM and merges the old
          /// message's set fields into it. Example: CreateBuilder(msg).SetRadarSpeedFiltering(1f)
          /// copies msg's set fields into a new SRM and writes 1f there, leaving msg unchanged. If
          /// the original is the default instance, MergeFrom returns at once and the new SRM keeps
          /// its field defaults.
          /// </summary>
          private SRM PrepareBuilder() {
            if (resultIsReadOnly) {
              SRM original = result;
              result = new SRM();
              // The flag must be cleared before the merge, because MergeFrom calls PrepareBuilder
              // again. With the flag still set, that call would copy again and recurse without
              // end.
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
         
          /// <summary>
          /// Reads result directly, so asking does not trigger a copy.
          /// </summary>
          public override bool IsInitialized { get { return result.IsInitialized; } }
          
          protected override SRM MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Drops any edits by pointing back at the shared default instance. Nothing is copied
          /// until the next change.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A shared result can also be shared by the clone. A writable result is merged into a
          /// new builder instead, so the two builders never write to the same message.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.SRM.Descriptor; }
          }
          
          public override SRM DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.SRM.DefaultInstance; }
          }
          
          /// <summary>
          /// After this call, result counts as shared, so a later setter on this builder copies
          /// first and the returned message keeps its values. Calling it twice with no change in
          /// between returns the same instance.
          /// </summary>
          public override SRM BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
       
          /// <summary>
          /// Only an SRM takes the typed path. Any other message is left to the base builder's
          /// merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is SRM) {
              return MergeFrom((SRM) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          public override Builder MergeFrom(SRM other) {
            // Merging the default instance changes nothing, so the method returns before
            // PrepareBuilder and no copy is made.
            if (other == global::precision.config.PlanterConfig.Types.SRM.DefaultInstance) return this;
            PrepareBuilder();
            // Only fields set in other are copied, so its unset fields never overwrite values
            // already in this builder. Set fields replace existing values, so with repeated merges
            // the last merge wins.
            if (other.HasTurnRateSource) {
              TurnRateSource = other.TurnRateSource;
            }
            if (other.HasTurningRateCompMode) {
              TurningRateCompMode = other.TurningRateCompMode;
            }
            if (other.HasRadarSpeedFiltering) {
              RadarSpeedFiltering = other.RadarSpeedFiltering;
            }
            if (other.HasForwardAccelerationPlantingThreshold) {
              ForwardAccelerationPlantingThreshold = other.ForwardAccelerationPlantingThreshold;
            }
            if (other.HasAlternatorActiveOverride) {
              AlternatorActiveOverride = other.AlternatorActiveOverride;
            }
            if (other.HasDisableEventPopups) {
              DisableEventPopups = other.DisableEventPopups;
            }
            // Unknown fields from other are merged as well, so data outside the six fields above
            // survives the merge.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            // Uses the empty registry, so no extensions are recognised on this path.
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tags until the input ends or an end-group tag appears. Known tags write straight
          /// into result's fields, which is why PrepareBuilder runs first to make result writable.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            // Created only when first needed, seeded with the builder's existing unknown fields,
            // and written back only if something unknown was met.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag that comes with a name is resolved by name: the name is looked up in
              // the sorted name table and replaced by the tag at the same position in the tag
              // table. Array.BinarySearch needs _sRMFieldNames sorted in ordinal order, matching
              // the comparer passed here.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sRMFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sRMFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // An unrecognised name is kept as an unknown field, and the loop moves on
                  // without reaching the switch.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A zero tag not resolved by name is invalid in the wire format and stops parsing
                // with an exception.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is nested as a group. Pending
                  // unknown fields are saved before returning so they are not lost.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  // Any other unlisted tag is stored in the unknown set rather than rejected.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                // A tag is the field number times 8 plus the wire type, so 8 is field 1 as a
                // varint (1 * 8 + 0).
                case 8: {
                  object unknown;
                  // ReadEnum fills the field and reports success only for a mapped value.
                  // Otherwise the raw int goes into unknown varint field 1: a wire value of 7, for
                  // example, is kept rather than dropped, and the has-flag is not set.
                  if(input.ReadEnum(ref result.turnRateSource_, out unknown)) {
                    result.hasTurnRateSource = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                  }
                  break;
                }
                // 16 is field 2 as a varint (2 * 8 + 0). Unmapped values go to unknown field 2 in
                // the same way.
                case 16: {
                  object unknown;
                  if(input.ReadEnum(ref result.turningRateCompMode_, out unknown)) {
                    result.hasTurningRateCompMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                  }
                  break;
                }
                // 29 is field 3 with wire type 5, a fixed 32-bit value (3 * 8 + 5), read as a
                // float. The has-flag takes ReadFloat's return value.
                case 29: {
                  result.hasRadarSpeedFiltering = input.ReadFloat(ref result.radarSpeedFiltering_);
                  break;
                }
                // 37 is field 4, also a fixed 32-bit float (4 * 8 + 5).
                case 37: {
                  result.hasForwardAccelerationPlantingThreshold = input.ReadFloat(ref result.forwardAccelerationPlantingThreshold_);
                  break;
                }
                // 40 is field 5 as a varint (5 * 8 + 0), read as a bool.
                case 40: {
                  result.hasAlternatorActiveOverride = input.ReadBool(ref result.alternatorActiveOverride_);
                  break;
                }
                // 48 is field 6 as a varint (6 * 8 + 0), read as a bool.
                case 48: {
                  result.hasDisableEventPopups = input.ReadBool(ref result.disableEventPopups_);
                  break;
                }
              }
            }
            
            // Reached when the input runs out. Saving here keeps the unknown fields gathered
            // during the loop.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          /// <summary>
          /// The getters read result without PrepareBuilder, so reading never forces a copy; only
          /// the Set and Clear methods do.
          /// </summary>
          public bool HasTurnRateSource {
            get { return result.hasTurnRateSource; }
          }
          public global::precision.config.PlanterConfig.Types.SRM.Types.TurnRateSource TurnRateSource {
            get { return result.TurnRateSource; }
            // The property setter routes through SetTurnRateSource, so the copy and the has-flag
            // are handled in one place.
            set { SetTurnRateSource(value); }
          }
          public Builder SetTurnRateSource(global::precision.config.PlanterConfig.Types.SRM.Types.TurnRateSource value) {
            PrepareBuilder();
            result.hasTurnRateSource = true;
            result.turnRateSource_ = value;
            return this;
          }
          /// <summary>
          /// Clearing removes the has-flag and stores TURN_RATE_SOURCE_GYRO_ONLY as the value.
          /// </summary>
          public Builder ClearTurnRateSource() {
            PrepareBuilder();
            result.hasTurnRateSource = false;
            result.turnRateSource_ = global::precision.config.PlanterConfig.Types.SRM.Types.TurnRateSource.TURN_RATE_SOURCE_GYRO_ONLY;
            return this;
          }
          
          public bool HasTurningRateCompMode {
            get { return result.hasTurningRateCompMode; }
          }
          public global::precision.config.PlanterConfig.Types.SRM.Types.TurningRateCompMode TurningRateCompMode {
            get { return result.TurningRateCompMode; }
            set { SetTurningRateCompMode(value); }
          }
          public Builder SetTurningRateCompMode(global::precision.config.PlanterConfig.Types.SRM.Types.TurningRateCompMode value) {
            PrepareBuilder();
            result.hasTurningRateCompMode = true;
            result.turningRateCompMode_ = value;
            return this;
          }
          /// <summary>
          /// Clearing stores TURNING_RATE_COMP_ON, the member with value 0.
          /// </summary>
          public Builder ClearTurningRateCompMode() {
            PrepareBuilder();
            result.hasTurningRateCompMode = false;
            result.turningRateCompMode_ = global::precision.config.PlanterConfig.Types.SRM.Types.TurningRateCompMode.TURNING_RATE_COMP_ON;
            return this;
          }
          
          public bool HasRadarSpeedFiltering {
            get { return result.hasRadarSpeedFiltering; }
          }
          public float RadarSpeedFiltering {
            get { return result.RadarSpeedFiltering; }
            set { SetRadarSpeedFiltering(value); }
          }
          public Builder SetRadarSpeedFiltering(float value) {
            PrepareBuilder();
            result.hasRadarSpeedFiltering = true;
            result.radarSpeedFiltering_ = value;
            return this;
          }
          /// <summary>
          /// Clearing stores 0.65 as the value, not 0.
          /// </summary>
          public Builder ClearRadarSpeedFiltering() {
            PrepareBuilder();
            result.hasRadarSpeedFiltering = false;
            result.radarSpeedFiltering_ = 0.65F;
            return this;
          }
          
          public bool HasForwardAccelerationPlantingThreshold {
            get { return result.hasForwardAccelerationPlantingThreshold; }
          }
          public float ForwardAccelerationPlantingThreshold {
            get { return result.ForwardAccelerationPlantingThreshold; }
            set { SetForwardAccelerationPlantingThreshold(value); }
          }
          public Builder SetForwardAccelerationPlantingThreshold(float value) {
            PrepareBuilder();
            result.hasForwardAccelerationPlantingThreshold = true;
            result.forwardAccelerationPlantingThreshold_ = value;
            return this;
          }
          /// <summary>
          /// Clearing stores 0.025 as the value.
          /// </summary>
          public Builder ClearForwardAccelerationPlantingThreshold() {
            PrepareBuilder();
            result.hasForwardAccelerationPlantingThreshold = false;
            result.forwardAccelerationPlantingThreshold_ = 0.025F;
            return this;
          }
          
          public bool HasAlternatorActiveOverride {
            get { return result.hasAlternatorActiveOverride; }
          }
          public bool AlternatorActiveOverride {
            get { return result.AlternatorActiveOverride; }
            set { SetAlternatorActiveOverride(value); }
          }
          public Builder SetAlternatorActiveOverride(bool value) {
            PrepareBuilder();
            result.hasAlternatorActiveOverride = true;
            result.alternatorActiveOverride_ = value;
            return this;
          }
          /// <summary>
          /// Clearing stores true as the value, while HasAlternatorActiveOverride becomes false.
          /// </summary>
          public Builder ClearAlternatorActiveOverride() {
            PrepareBuilder();
            result.hasAlternatorActiveOverride = false;
            result.alternatorActiveOverride_ = true;
            return this;
          }
          
          public bool HasDisableEventPopups {
            get { return result.hasDisableEventPopups; }
          }
          public bool DisableEventPopups {
            get { return result.DisableEventPopups; }
            set { SetDisableEventPopups(value); }
          }
          public Builder SetDisableEventPopups(bool value) {
            PrepareBuilder();
            result.hasDisableEventPopups = true;
            result.disableEventPopups_ = value;
            return this;
          }
          /// <summary>
          /// Clearing stores false as the value and removes the has-flag.
          /// </summary>
          public Builder ClearDisableEventPopups() {
            PrepareBuilder();
            result.hasDisableEventPopups = false;
            result.disableEventPopups_ = false;
            return this;
          }
        }
        /// <summary>
        /// Reading the file-level descriptor forces the static setup of Proto.PlanterConfig before
        /// SRM is first used. The comparison result itself is discarded.
        /// </summary>
        static SRM() {
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class RowFlow : pb::GeneratedMessage<RowFlow, RowFlow.Builder> {
        /// <summary>
        /// Shared instance with no fields set, returned by DefaultInstance and
        /// DefaultInstanceForType.
        /// </summary>
        private static readonly RowFlow defaultInstance;
        private static readonly string[] _rowFlowFieldNames;
        private static readonly uint[] _rowFlowFieldTags;
        
        /// <summary>
        /// Both lookups come from the static tables of Proto.PlanterConfig, which describe this
        /// message's shape for descriptor-based access.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_RowFlow__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<RowFlow, RowFlow.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_RowFlow__FieldAccessorTable; }
        }
        
        public const int ExpectedFieldNumber = 1;
        /// <summary>
        /// Repeated field 1. The list starts empty and is never null.
        /// </summary>
        private pbc::PopsicleList<bool> expected_ = new pbc::PopsicleList<bool>();
        public scg::IList<bool> ExpectedList {
          // Wrapped as read-only, so callers cannot change the message's list through the returned
          // view.
          get { return pbc::Lists.AsReadOnly(expected_); }
        }
        public int ExpectedCount {
          get { return expected_.Count; }
        }
        /// <summary>
        /// Valid indices run from 0 to ExpectedCount - 1.
        /// </summary>
        public bool GetExpected(int index) {
          return expected_[index];
        }
        private int expectedMemoizedSerializedSize;
        
        public const int OrientationFieldNumber = 2;
        /// <summary>
        /// Each optional field pairs a has-flag with a value, and the getter returns the value
        /// either way. An unset field therefore reads as its initialiser; MinAccelToUseRadarSpeed,
        /// for example, gives 1.5 until set.
        /// </summary>
        private bool hasOrientation;
        /// <summary>
        /// Has no initialiser, so an unset orientation reads as (ModuleOrientation)0.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.RowFlow.Types.ModuleOrientation orientation_;
        public bool HasOrientation {
          get { return hasOrientation; }
        }
        public global::precision.config.PlanterConfig.Types.RowFlow.Types.ModuleOrientation Orientation {
          get { return orientation_; }
        }

        public const int AdjustControlByRadiusFieldNumber = 3;
        private bool hasAdjustControlByRadius;
        /// <summary>
        /// Defaults to true, so HasAdjustControlByRadius is needed to tell an explicit true from an
        /// absent field.
        /// </summary>
        private bool adjustControlByRadius_ = true;
        public bool HasAdjustControlByRadius {
          get { return hasAdjustControlByRadius; }
        }
        public bool AdjustControlByRadius {
          get { return adjustControlByRadius_; }
        }
        
        public const int IgnoreRfmEventsFieldNumber = 4;
        private bool hasIgnoreRfmEvents;
        /// <summary>
        /// Defaults to false, like any bool without an initialiser.
        /// </summary>
        private bool ignoreRfmEvents_;
        public bool HasIgnoreRfmEvents {
          get { return hasIgnoreRfmEvents; }
        }
        public bool IgnoreRfmEvents {
          get { return ignoreRfmEvents_; }
        }
        
        public const int MinAccelToUseRadarSpeedFieldNumber = 5;
        private bool hasMinAccelToUseRadarSpeed;
        private float minAccelToUseRadarSpeed_ = 1.5F;
        public bool HasMinAccelToUseRadarSpeed {
          get { return hasMinAccelToUseRadarSpeed; }
        }
        public float MinAccelToUseRadarSpeed {
          get { return minAccelToUseRadarSpeed_; }
        }
        
        public const int StartVrdSpeedFieldNumber = 6;
        private bool hasStartVrdSpeed;
        /// <summary>
        /// Defaults to 1.1, above StopVrdSpeed's default of 0.8.
        /// </summary>
        private float startVrdSpeed_ = 1.1F;
        public bool HasStartVrdSpeed {
          get { return hasStartVrdSpeed; }
        }
        public float StartVrdSpeed {
          get { return startVrdSpeed_; }
        }
        
        public const int StopVrdSpeedFieldNumber = 7;
        private bool hasStopVrdSpeed;
        private float stopVrdSpeed_ = 0.8F;
        public bool HasStopVrdSpeed {
          get { return hasStopVrdSpeed; }
        }
        public float StopVrdSpeed {
          get { return stopVrdSpeed_; }
        }
        
        public const int MinMotorRevPerSecFieldNumber = 8;
        private bool hasMinMotorRevPerSec;
        private float minMotorRevPerSec_ = 0.25F;
        public bool HasMinMotorRevPerSec {
          get { return hasMinMotorRevPerSec; }
        }
        public float MinMotorRevPerSec {
          get { return minMotorRevPerSec_; }
        }
        
        public const int PwmPerRpsFieldNumber = 9;
        private bool hasPwmPerRps;
        private float pwmPerRps_ = 8.5F;
        public bool HasPwmPerRps {
          get { return hasPwmPerRps; }
        }
        public float PwmPerRps {
          get { return pwmPerRps_; }
        }
        
        public const int PwmMinDutyCycleFieldNumber = 10;
        private bool hasPwmMinDutyCycle;
        /// <summary>
        /// The minimum defaults to 15 and the maximum below to 90. Neither value is range-checked
        /// in this class.
        /// </summary>
        private float pwmMinDutyCycle_ = 15F;
        public bool HasPwmMinDutyCycle {
          get { return hasPwmMinDutyCycle; }
        }
        public float PwmMinDutyCycle {
          get { return pwmMinDutyCycle_; }
        }
        
        public const int PwmMaxDutyCycleFieldNumber = 11;
        private bool hasPwmMaxDutyCycle;
        private float pwmMaxDutyCycle_ = 90F;
        public bool HasPwmMaxDutyCycle {
          get { return hasPwmMaxDutyCycle; }
        }
        public float PwmMaxDutyCycle {
          get { return pwmMaxDutyCycle_; }
        }
        
        public const int ProportionalConstantFieldNumber = 12;
        private bool hasProportionalConstant;
        /// <summary>
        /// These three constants default to 0.3, 0.1 and 0.075.
        /// </summary>
        private float proportionalConstant_ = 0.3F;
        public bool HasProportionalConstant {
          get { return hasProportionalConstant; }
        }
        public float ProportionalConstant {
          get { return proportionalConstant_; }
        }
        
        public const int IntegralConstantFieldNumber = 13;
        private bool hasIntegralConstant;
        private float integralConstant_ = 0.1F;
        public bool HasIntegralConstant {
          get { return hasIntegralConstant; }
        }
        public float IntegralConstant {
          get { return integralConstant_; }
        }
        
        public const int DifferentialConstantFieldNumber = 14;
        private bool hasDifferentialConstant;
        private float differentialConstant_ = 0.075F;
        public bool HasDifferentialConstant {
          get { return hasDifferentialConstant; }
        }
        public float DifferentialConstant {
          get { return differentialConstant_; }
        }
        
        public const int EarlyStartVelocityFieldNumber = 15;
        private bool hasEarlyStartVelocity;
        private float earlyStartVelocity_ = 0.5F;
        public bool HasEarlyStartVelocity {
          get { return hasEarlyStartVelocity; }
        }
        public float EarlyStartVelocity {
          get { return earlyStartVelocity_; }
        }
        
        public const int EarlyStartMinActiveTimeFieldNumber = 16;
        private bool hasEarlyStartMinActiveTime;
        private float earlyStartMinActiveTime_ = 3F;
        public bool HasEarlyStartMinActiveTime {
          get { return hasEarlyStartMinActiveTime; }
        }
        public float EarlyStartMinActiveTime {
          get { return earlyStartMinActiveTime_; }
        }
        
        public const int DisableEarlyStartVelMinTimeFieldNumber = 17;
        private bool hasDisableEarlyStartVelMinTime;
        private float disableEarlyStartVelMinTime_ = 1F;
        public bool HasDisableEarlyStartVelMinTime {
          get { return hasDisableEarlyStartVelMinTime; }
        }
        public float DisableEarlyStartVelMinTime {
          get { return disableEarlyStartVelMinTime_; }
        }
        
        public const int AtSpeedAccelThresholdFieldNumber = 18;
        private bool hasAtSpeedAccelThreshold;
        private float atSpeedAccelThreshold_ = 1.5F;
        public bool HasAtSpeedAccelThreshold {
          get { return hasAtSpeedAccelThreshold; }
        }
        public float AtSpeedAccelThreshold {
          get { return atSpeedAccelThreshold_; }
        }
        
        public const int MaxStopVrdAccelSpeedFieldNumber = 19;
        private bool hasMaxStopVrdAccelSpeed;
        private float maxStopVrdAccelSpeed_ = 4.5F;
        public bool HasMaxStopVrdAccelSpeed {
          get { return hasMaxStopVrdAccelSpeed; }
        }
        public float MaxStopVrdAccelSpeed {
          get { return maxStopVrdAccelSpeed_; }
        }
        
        public const int SeedSpikeFilteringFieldNumber = 20;
        private bool hasSeedSpikeFiltering;
        private float seedSpikeFiltering_ = 5F;
        public bool HasSeedSpikeFiltering {
          get { return hasSeedSpikeFiltering; }
        }
        public float SeedSpikeFiltering {
          get { return seedSpikeFiltering_; }
        }
        
        public const int WaitForVelocityTimeFieldNumber = 21;
        private bool hasWaitForVelocityTime;
        private float waitForVelocityTime_ = 4F;
        public bool HasWaitForVelocityTime {
          get { return hasWaitForVelocityTime; }
        }
        public float WaitForVelocityTime {
          get { return waitForVelocityTime_; }
        }
        
        public const int VelocityOnlyStartTimeFieldNumber = 22;
        private bool hasVelocityOnlyStartTime;
        private float velocityOnlyStartTime_ = 2F;
        public bool HasVelocityOnlyStartTime {
          get { return hasVelocityOnlyStartTime; }
        }
        public float VelocityOnlyStartTime {
          get { return velocityOnlyStartTime_; }
        }
        
        public const int ClutchActiveDutyCycleFieldNumber = 23;
        private bool hasClutchActiveDutyCycle;
        private float clutchActiveDutyCycle_ = 100F;
        public bool HasClutchActiveDutyCycle {
          get { return hasClutchActiveDutyCycle; }
        }
        public float ClutchActiveDutyCycle {
          get { return clutchActiveDutyCycle_; }
        }
        
        public const int AccelIntegralThresholdFieldNumber = 24;
        private bool hasAccelIntegralThreshold;
        /// <summary>
        /// The only int among these settings, with a default of 50.
        /// </summary>
        private int accelIntegralThreshold_ = 50;
        public bool HasAccelIntegralThreshold {
          get { return hasAccelIntegralThreshold; }
        }
        public int AccelIntegralThreshold {
          get { return accelIntegralThreshold_; }
        }
        
        public const int StartupPwmBumpPctFieldNumber = 25;
        private bool hasStartupPwmBumpPct;
        private float startupPwmBumpPct_ = 40F;
        public bool HasStartupPwmBumpPct {
          get { return hasStartupPwmBumpPct; }
        }
        public float StartupPwmBumpPct {
          get { return startupPwmBumpPct_; }
        }

        /// <summary>
        /// Field number 36 follows 25 here. Field numbers fix the wire tags, so changing one would
        /// break reading data that is already stored.
        /// </summary>
        public const int StartupPwmHoldPctFieldNumber = 36;
        private bool hasStartupPwmHoldPct;
        private float startupPwmHoldPct_ = 40F;
        public bool HasStartupPwmHoldPct {
          get { return hasStartupPwmHoldPct; }
        }
        public float StartupPwmHoldPct {
          get { return startupPwmHoldPct_; }
        }

        /// <summary>
        /// No field is checked, so every instance counts as initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        /// <summary>
        /// Starts at -1 before any size has been computed.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Private, so instances come only from inside the class, such as DefaultInstance.
        /// </summary>
        private RowFlow() { }

        public static RowFlow DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override RowFlow DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        /// <summary>
        /// Lets base-class code work with the concrete RowFlow type without a cast.
        /// </summary>
        protected override RowFlow ThisMessage {
          get { return this; }
        }
      }

    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
