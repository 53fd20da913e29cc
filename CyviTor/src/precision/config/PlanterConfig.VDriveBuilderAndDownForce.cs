/*
 * Defines two Protocol Buffers messages nested in PlanterConfig. VDrive is shown with its enums,
 * its parse entry point and its mutable Builder. DownForce is shown with its field storage,
 * read-only accessors and binary writer. A VDrive is made through a Builder, which shares an
 * immutable instance until the first change, copies it at that point, and marks itself read-only
 * again when BuildPartial hands the instance out. Parsing runs through the Builder's stream
 * MergeFrom, which maps each wire tag to a field and keeps unrecognised tags and unaccepted enum
 * numbers as unknown fields. DownForce writes only fields whose has-flag is set, in ascending
 * field-number order, followed by its unknown fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  #region Messages
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    public static partial class Types {
      #region Messages
      public sealed partial class VDrive : pb::GeneratedMessage<VDrive, VDrive.Builder> {
        
        #region Nested types
        /// <summary>
        /// Holds the enum types for VDrive fields 4 and 5. A number the parser does not accept for
        /// these enums is not stored in the field; it is kept as an unknown varint instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
          /// <summary>
          /// Wire numbers for field 4, which uses tag 32. Clearing the field resets it to the zero
          /// value, OFF_WHILE_PLANTING.
          /// </summary>
          public enum SwathOutputMode {
            SWATH_OUTPUT_MODE_OFF_WHILE_PLANTING = 0,
            SWATH_OUTPUT_MODE_ON_WHILE_PLANTING = 1,
            SWATH_OUTPUT_MODE_ALWAYS_OFF = 2,
            SWATH_OUTPUT_MODE_ALWAYS_ON = 3,
          }
          
          /// <summary>
          /// Wire numbers for field 5, which uses tag 40. Clearing the field resets it to the zero
          /// value, AUTOMATIC.
          /// </summary>
          public enum FlowReducerMode {
            FLOWREDUCER_MODE_AUTOMATIC = 0,
            FLOWREDUCER_MODE_OPEN = 1,
            FLOWREDUCER_MODE_BLUE_ONLY = 2,
            FLOWREDUCER_MODE_ORANGE_ONLY = 3,
          }
          
        }
        #endregion
        
        /// <summary>
        /// Parses a VDrive by running a fresh builder's stream MergeFrom and then BuildParsed. The
        /// extension registry is passed through to the parsing of unknown fields.
        /// </summary>
        public static VDrive ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        
        #region Constructors
        /// <summary>
        /// Returns the same instance unchanged. Immutability comes from the Builder's
        /// resultIsReadOnly flag, which forces a copy before any later write, not from anything
        /// done here.
        /// </summary>
        private VDrive MakeReadOnly() {
          return this;
        }
        #endregion
        
        #region Builder
        public static Builder CreateBuilder() {return new Builder();}
        /// <summary>
        /// The builder starts out sharing this instance. No copy is made until a setter, a Clear
        /// method or a merge calls PrepareBuilder.
        /// </summary>
        public override Builder ToBuilder() {return CreateBuilder(this);}
        public override Builder CreateBuilderForType() {return new Builder();}
        public static Builder CreateBuilder(VDrive prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Copy-on-write builder. The result may be a shared, read-only message (the default
        /// instance, a prototype, or one already returned by BuildPartial) until PrepareBuilder
        /// swaps in a private copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<VDrive, Builder> {
          /// <summary>
          /// True while result must not be changed in place, because another holder may still see
          /// it.
          /// </summary>
          private bool resultIsReadOnly;
          private VDrive result;
          
          public Builder() {
            // Starting on the shared default instance costs nothing; the first write replaces it
            // with a private copy.
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// The prototype is shared, not copied. resultIsReadOnly therefore starts true, so the
          /// caller's message cannot be changed through this builder.
          /// </summary>
          internal Builder(VDrive cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Every mutating member calls this first. When result is shared, it creates an empty
          /// VDrive, marks it writable and merges the old values into it. For example, ToBuilder on
          /// a message with StartSeedingOffset 5, followed by SetStopSeedingOffset(3), leaves the
          /// original untouched and yields a copy holding both fields.
          /// </summary>
          private VDrive PrepareBuilder() {
            if (resultIsReadOnly) {
              VDrive original = result;
              result = new VDrive();
              resultIsReadOnly = false;
              // The flag must already be false here. Otherwise the PrepareBuilder call inside
              // MergeFrom would see a shared result again, make another copy and recurse without
              // end.
              MergeFrom(original);
            }
            return result;
          }
          
          /// <summary>
          /// Reads result directly, so asking this does not trigger a copy.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// Base-class code that reaches the message through this property gets a writable copy,
          /// because the property goes through PrepareBuilder.
          /// </summary>
          protected override VDrive MessageBeingBuilt {
            get {
              return PrepareBuilder();
            }
          }
          
          /// <summary>
          /// Resets by pointing back to the shared default instance rather than clearing fields in
          /// place, so messages already returned by BuildPartial keep their values.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders. A writable one must be copied into
          /// the clone, or changes made through either builder would show up in the other.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            }
            return new Builder().MergeFrom(result);
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.VDrive.Descriptor; }
          }
          
          public override VDrive DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.VDrive.DefaultInstance; }
          }
          
          /// <summary>
          /// Returns result itself and marks it read-only, so a later setter on this builder copies
          /// first and the returned message stays unchanged. Calling this twice with no change in
          /// between returns the same instance.
          /// </summary>
          public override VDrive BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          public override Builder MergeFrom(pb::IMessage other) {
            // Messages of the same type take the typed, field-by-field path; any other message
            // goes to the base class merge.
            if (other is VDrive) {
              return MergeFrom((VDrive) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          public override Builder MergeFrom(VDrive other) {
            // This is a reference check. Merging the shared default adds nothing, so the copy in
            // PrepareBuilder is skipped as well.
            if (other == global::precision.config.PlanterConfig.Types.VDrive.DefaultInstance) return this;
            PrepareBuilder();
            // Only fields whose has-flag is set in other overwrite values here. For example,
            // merging a message that sets only QuickStartDelay to 4 changes that field and nothing
            // else.
            if (other.HasAutoUnjamEnabled) {
              AutoUnjamEnabled = other.AutoUnjamEnabled;
            }
            if (other.HasStartSeedingOffset) {
              StartSeedingOffset = other.StartSeedingOffset;
            }
            if (other.HasStopSeedingOffset) {
              StopSeedingOffset = other.StopSeedingOffset;
            }
            if (other.HasSwathOutputMode) {
              SwathOutputMode = other.SwathOutputMode;
            }
            if (other.HasFlowreducerMode) {
              FlowreducerMode = other.FlowreducerMode;
            }
            if (other.HasFlowreducerOffset) {
              FlowreducerOffset = other.FlowreducerOffset;
            }
            if (other.HasSectionBasedVrEnabled) {
              SectionBasedVrEnabled = other.SectionBasedVrEnabled;
            }
            if (other.HasQuickStartDelay) {
              QuickStartDelay = other.QuickStartDelay;
            }
            // Unknown fields from other are combined with the ones already held, not substituted
            // for them.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            // With the empty registry, extension fields are handled as unknown fields.
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tag and value pairs until the stream ends or an end-group tag appears. A tag is
          /// the field number shifted left three bits plus the wire type: field 1 as a varint is 8
          /// and field 8 is 64. Values go straight into result, which PrepareBuilder has just made
          /// writable.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            // Created only when the first unknown value arrives, seeded with the existing unknown
            // fields, and stored back into UnknownFields at either exit.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag that carries a name comes from input that identifies fields by name.
              // The name is mapped to its binary tag through the two parallel arrays; for example,
              // "flowreducer_mode" is found at index 1 and becomes 40.
              if(tag == 0 && field_name != null) {
                // BinarySearch with an ordinal comparer needs _vDriveFieldNames sorted ordinally,
                // and _vDriveFieldTags must stay in the same order as the names.
                int field_ordinal = global::System.Array.BinarySearch(_vDriveFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _vDriveFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // A name that matches no field is stored as an unknown field, and the loop moves
                  // on to the next tag.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  // A zero tag that reaches this point, either unnamed or unmatched, is malformed
                  // input and aborts parsing. Values already read remain in result.
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag closes an enclosing group. Parsing stops here, and the
                  // unknown fields gathered so far are saved before returning.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // Tags that belong to no field of this message are kept, so they are written out
                  // again on serialization.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  result.hasAutoUnjamEnabled = input.ReadBool(ref result.autoUnjamEnabled_);
                  break;
                }
                case 16: {
                  // Fields 2 and 3 are zigzag-encoded signed varints, so a small negative offset
                  // such as -1 is sent as 1 and stays one byte long.
                  result.hasStartSeedingOffset = input.ReadSInt32(ref result.startSeedingOffset_);
                  break;
                }
                case 24: {
                  result.hasStopSeedingOffset = input.ReadSInt32(ref result.stopSeedingOffset_);
                  break;
                }
                case 32: {
                  object unknown;
                  // When ReadEnum does not accept the number, it hands that number back in
                  // unknown. If it is an int, it is kept as varint field 4 and HasSwathOutputMode
                  // keeps its previous state. For example, an unaccepted wire value 9 leaves the
                  // field as it was and adds 9 under unknown field 4.
                  if(input.ReadEnum(ref result.swathOutputMode_, out unknown)) {
                    result.hasSwathOutputMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(4, (ulong)(int)unknown);
                  }
                  break;
                }
                case 40: {
                  object unknown;
                  // Same handling as field 4: a FlowReducerMode number the reader does not accept
                  // is kept as unknown varint field 5.
                  if(input.ReadEnum(ref result.flowreducerMode_, out unknown)) {
                    result.hasFlowreducerMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(5, (ulong)(int)unknown);
                  }
                  break;
                }
                case 48: {
                  result.hasFlowreducerOffset = input.ReadSInt32(ref result.flowreducerOffset_);
                  break;
                }
                case 56: {
                  result.hasSectionBasedVrEnabled = input.ReadBool(ref result.sectionBasedVrEnabled_);
                  break;
                }
                case 64: {
                  // Field 8 is an unsigned varint and is stored in a uint.
                  result.hasQuickStartDelay = input.ReadUInt32(ref result.quickStartDelay_);
                  break;
                }
              }
            }
            
            // Reached at the end of the stream. Unknown fields are saved here just as at the
            // end-group exit.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          #region Properties
          /// <summary>
          /// The Has* and value getters read result directly and never call PrepareBuilder, so
          /// reading through the builder never copies.
          /// </summary>
          public bool HasAutoUnjamEnabled {
            get { return result.hasAutoUnjamEnabled; }
          }
          public bool AutoUnjamEnabled {
            get { return result.AutoUnjamEnabled; }
            set { SetAutoUnjamEnabled(value); }
          }
          /// <summary>
          /// Each setter first copies a shared result, then sets both the value and its has-flag.
          /// MergeFrom and serialization then treat the field as present, even when the value
          /// equals the default.
          /// </summary>
          public Builder SetAutoUnjamEnabled(bool value) {
            PrepareBuilder();
            result.hasAutoUnjamEnabled = true;
            result.autoUnjamEnabled_ = value;
            return this;
          }
          /// <summary>
          /// Clearing marks the field absent and stores true, so AutoUnjamEnabled reads true after
          /// a clear.
          /// </summary>
          public Builder ClearAutoUnjamEnabled() {
            PrepareBuilder();
            result.hasAutoUnjamEnabled = false;
            result.autoUnjamEnabled_ = true;
            return this;
          }
          
          public bool HasStartSeedingOffset {
            get { return result.hasStartSeedingOffset; }
          }
          public int StartSeedingOffset {
            get { return result.StartSeedingOffset; }
            set { SetStartSeedingOffset(value); }
          }
          public Builder SetStartSeedingOffset(int value) {
            PrepareBuilder();
            result.hasStartSeedingOffset = true;
            result.startSeedingOffset_ = value;
            return this;
          }
          public Builder ClearStartSeedingOffset() {
            PrepareBuilder();
            result.hasStartSeedingOffset = false;
            // Restores the value held by the shared default instance rather than a literal value.
            result.startSeedingOffset_ = DefaultInstance.startSeedingOffset_;
            return this;
          }
          
          public bool HasStopSeedingOffset {
            get { return result.hasStopSeedingOffset; }
          }
          public int StopSeedingOffset {
            get { return result.StopSeedingOffset; }
            set { SetStopSeedingOffset(value); }
          }
          public Builder SetStopSeedingOffset(int value) {
            PrepareBuilder();
            result.hasStopSeedingOffset = true;
            result.stopSeedingOffset_ = value;
            return this;
          }
          public Builder ClearStopSeedingOffset() {
            PrepareBuilder();
            result.hasStopSeedingOffset = false;
            result.stopSeedingOffset_ = DefaultInstance.stopSeedingOffset_;
            return this;
          }
          
          public bool HasSwathOutputMode {
            get { return result.hasSwathOutputMode; }
          }
          public global::precision.config.PlanterConfig.Types.VDrive.Types.SwathOutputMode SwathOutputMode {
            get { return result.SwathOutputMode; }
            set { SetSwathOutputMode(value); }
          }
          public Builder SetSwathOutputMode(global::precision.config.PlanterConfig.Types.VDrive.Types.SwathOutputMode value) {
            PrepareBuilder();
            result.hasSwathOutputMode = true;
            result.swathOutputMode_ = value;
            return this;
          }
          /// <summary>
          /// Marks the field absent and stores the zero enum value.
          /// </summary>
          public Builder ClearSwathOutputMode() {
            PrepareBuilder();
            result.hasSwathOutputMode = false;
            result.swathOutputMode_ = global::precision.config.PlanterConfig.Types.VDrive.Types.SwathOutputMode.SWATH_OUTPUT_MODE_OFF_WHILE_PLANTING;
            return this;
          }
          
          public bool HasFlowreducerMode {
            get { return result.hasFlowreducerMode; }
          }
          public global::precision.config.PlanterConfig.Types.VDrive.Types.FlowReducerMode FlowreducerMode {
            get { return result.FlowreducerMode; }
            set { SetFlowreducerMode(value); }
          }
          public Builder SetFlowreducerMode(global::precision.config.PlanterConfig.Types.VDrive.Types.FlowReducerMode value) {
            PrepareBuilder();
            result.hasFlowreducerMode = true;
            result.flowreducerMode_ = value;
            return this;
          }
          public Builder ClearFlowreducerMode() {
            PrepareBuilder();
            result.hasFlowreducerMode = false;
            result.flowreducerMode_ = global::precision.config.PlanterConfig.Types.VDrive.Types.FlowReducerMode.FLOWREDUCER_MODE_AUTOMATIC;
            return this;
          }
          
          public bool HasFlowreducerOffset {
            get { return result.hasFlowreducerOffset; }
          }
          public int FlowreducerOffset {
            get { return result.FlowreducerOffset; }
            set { SetFlowreducerOffset(value); }
          }
          public Builder SetFlowreducerOffset(int value) {
            PrepareBuilder();
            result.hasFlowreducerOffset = true;
            result.flowreducerOffset_ = value;
            return this;
          }
          public Builder ClearFlowreducerOffset() {
            PrepareBuilder();
            result.hasFlowreducerOffset = false;
            // Marks the field absent and stores 0.
            result.flowreducerOffset_ = 0;
            return this;
          }
          
          public bool HasSectionBasedVrEnabled {
            get { return result.hasSectionBasedVrEnabled; }
          }
          public bool SectionBasedVrEnabled {
            get { return result.SectionBasedVrEnabled; }
            set { SetSectionBasedVrEnabled(value); }
          }
          public Builder SetSectionBasedVrEnabled(bool value) {
            PrepareBuilder();
            result.hasSectionBasedVrEnabled = true;
            result.sectionBasedVrEnabled_ = value;
            return this;
          }
          public Builder ClearSectionBasedVrEnabled() {
            PrepareBuilder();
            result.hasSectionBasedVrEnabled = false;
            result.sectionBasedVrEnabled_ = false;
            return this;
          }
          
          public bool HasQuickStartDelay {
            get { return result.hasQuickStartDelay; }
          }
          /// <summary>
          /// uint is not CLS-compliant, so the property and its setter carry this attribute.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public uint QuickStartDelay {
            get { return result.QuickStartDelay; }
            set { SetQuickStartDelay(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetQuickStartDelay(uint value) {
            PrepareBuilder();
            result.hasQuickStartDelay = true;
            result.quickStartDelay_ = value;
            return this;
          }
          public Builder ClearQuickStartDelay() {
            PrepareBuilder();
            result.hasQuickStartDelay = false;
            // After a clear, QuickStartDelay reads 2 while HasQuickStartDelay is false.
            result.quickStartDelay_ = 2;
            return this;
          }
          #endregion
          
        }
        #endregion
        
        /// <summary>
        /// Builds the shared default instance and the name and tag tables used for name-keyed
        /// input. Each tag is the field number times 8 with wire type 0; for example,
        /// quick_start_delay is field 8, so its tag is 64.
        /// </summary>
        static VDrive() {
          defaultInstance = new VDrive().MakeReadOnly();
          _vDriveFieldNames = new string[] { "auto_unjam_enabled", "flowreducer_mode", "flowreducer_offset", "quick_start_delay", "section_based_vr_enabled", "start_seeding_offset", "stop_seeding_offset", "swath_output_mode" };
          _vDriveFieldTags = new uint[] { 8, 40, 48, 64, 56, 16, 24, 32 };
          // The comparison result is discarded. Reading the Descriptor property makes the
          // file-level descriptor class run its static initialization when VDrive is first used.
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class DownForce : pb::GeneratedMessage<DownForce, DownForce.Builder> {
        private static readonly DownForce defaultInstance;
        /// <summary>
        /// Name table read by WriteTo. Its indexes do not follow field numbers; field 1, for
        /// example, uses index 8.
        /// </summary>
        private static readonly string[] _downForceFieldNames;
        private static readonly uint[] _downForceFieldTags;
        
        /// <summary>
        /// Each field pairs a wire-number constant, a has-flag and a backing value. The backing
        /// value's initializer is what the getter returns while the field is unset; for example,
        /// ControlHoldTime reads 5 and MarginTarget reads 60 while their has-flags are false.
        /// </summary>
        public const int DownForceSystemFieldNumber = 1;
        private bool hasDownForceSystem;
        private global::precision.config.PlanterConfig.Types.DownForce.Types.DownForceSystem downForceSystem_ = global::precision.config.PlanterConfig.Types.DownForce.Types.DownForceSystem.DOWN_FORCE_SYSTEM_OTHER;
        
        public const int DownForceSystemNameFieldNumber = 2;
        private bool hasDownForceSystemName;
        private string downForceSystemName_ = "";
        
        public const int LiftForceSystemFieldNumber = 3;
        private bool hasLiftForceSystem;
        /// <summary>
        /// This field has no initializer, so it starts at the enum's zero value. The same holds for
        /// appliedForceUnits_ and controlAutoHold_.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.DownForce.Types.LiftForceSystem liftForceSystem_;
        
        public const int LiftForceSystemNameFieldNumber = 4;
        private bool hasLiftForceSystemName;
        private string liftForceSystemName_ = "";
        
        public const int AppliedForceUnitsFieldNumber = 5;
        private bool hasAppliedForceUnits;
        private global::precision.config.PlanterConfig.Types.DownForce.Types.AppliedForceUnits appliedForceUnits_;
        
        public const int ControlModeFieldNumber = 6;
        private bool hasControlMode;
        private global::precision.config.PlanterConfig.Types.DownForce.Types.ControlMode controlMode_ = global::precision.config.PlanterConfig.Types.DownForce.Types.ControlMode.CONTROL_MODE_STANDARD;
        
        public const int ControlAutoHoldFieldNumber = 7;
        private bool hasControlAutoHold;
        private global::precision.config.PlanterConfig.Types.DownForce.Types.ControlAutoHold controlAutoHold_;
        
        public const int ControlHoldTimeFieldNumber = 8;
        private bool hasControlHoldTime;
        private uint controlHoldTime_ = 5;
        
        public const int ControlGainFieldNumber = 9;
        private bool hasControlGain;
        private global::precision.config.PlanterConfig.Types.DownForce.Types.ControlGain controlGain_ = global::precision.config.PlanterConfig.Types.DownForce.Types.ControlGain.CONTROL_GAIN_MODERATE;
        
        public const int CustomControlGainFieldNumber = 10;
        private bool hasCustomControlGain;
        /// <summary>
        /// Uses the same ControlGain enum and the same default as field 9.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.DownForce.Types.ControlGain customControlGain_ = global::precision.config.PlanterConfig.Types.DownForce.Types.ControlGain.CONTROL_GAIN_MODERATE;
        
        public const int MarginTargetFieldNumber = 11;
        private bool hasMarginTarget;
        private float marginTarget_ = 60F;
        
        public const int CustomMarginTargetFieldNumber = 12;
        private bool hasCustomMarginTarget;
        private float customMarginTarget_ = 30F;
        
        public const int GroundContactTargetFieldNumber = 13;
        private bool hasGroundContactTarget;
        /// <summary>
        /// WriteTo sends this field, like field 14, as a zigzag-encoded signed varint.
        /// </summary>
        private int groundContactTarget_ = 100;
        
        public const int CustomGroundContactTargetFieldNumber = 14;
        private bool hasCustomGroundContactTarget;
        private int customGroundContactTarget_ = 100;
        
        public const int DownPressureTargetFieldNumber = 15;
        private bool hasDownPressureTarget;
        private float downPressureTarget_ = 40F;
        
        public const int LiftPressureTargetFieldNumber = 16;
        private bool hasLiftPressureTarget;
        private float liftPressureTarget_ = 10F;
        
        public const int LiftOverrideForceFieldNumber = 17;
        private bool hasLiftOverrideForce;
        private float liftOverrideForce_ = 100F;
        
        public const int LogDfOnlyFieldNumber = 18;
        private bool hasLogDfOnly;
        private bool logDfOnly_ = false;
        
        public const int SystemEnabledFieldNumber = 19;
        private bool hasSystemEnabled;
        private bool systemEnabled_ = false;
        
        public const int SensorTypeFieldNumber = 20;
        private bool hasSensorType;
        private global::precision.config.PlanterConfig.Types.DownForce.Types.SensorType sensorType_ = global::precision.config.PlanterConfig.Types.DownForce.Types.SensorType.SENSOR_TYPE_CUSTOM;
        /// <summary>
        /// The value -1 means the size has not been computed yet. SerializedSize returns any other
        /// value without recomputing it.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Private, so code outside DownForce and its nested types cannot create instances.
        /// </summary>
        private DownForce() { }

        public static DownForce DefaultInstance {
          get { return defaultInstance; }
        }

        public override DownForce DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override DownForce ThisMessage {
          get { return this; }
        }

        /// <summary>
        /// Both the descriptor and the accessor table come from static members of the file-level
        /// class Proto.PlanterConfig.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_DownForce__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<DownForce, DownForce.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_DownForce__FieldAccessorTable; }
        }

        /// <summary>
        /// Each getter returns the stored value whether or not the field was set. Check the
        /// matching Has* property to tell a default from an explicit value.
        /// </summary>
        public bool HasDownForceSystem {
          get { return hasDownForceSystem; }
        }
        public global::precision.config.PlanterConfig.Types.DownForce.Types.DownForceSystem DownForceSystem {
          get { return downForceSystem_; }
        }
        
        public bool HasDownForceSystemName {
          get { return hasDownForceSystemName; }
        }
        public string DownForceSystemName {
          get { return downForceSystemName_; }
        }
        
        public bool HasLiftForceSystem {
          get { return hasLiftForceSystem; }
        }
        public global::precision.config.PlanterConfig.Types.DownForce.Types.LiftForceSystem LiftForceSystem {
          get { return liftForceSystem_; }
        }
        
        public bool HasLiftForceSystemName {
          get { return hasLiftForceSystemName; }
        }
        public string LiftForceSystemName {
          get { return liftForceSystemName_; }
        }
        
        public bool HasAppliedForceUnits {
          get { return hasAppliedForceUnits; }
        }
        public global::precision.config.PlanterConfig.Types.DownForce.Types.AppliedForceUnits AppliedForceUnits {
          get { return appliedForceUnits_; }
        }
        
        public bool HasControlMode {
          get { return hasControlMode; }
        }
        public global::precision.config.PlanterConfig.Types.DownForce.Types.ControlMode ControlMode {
          get { return controlMode_; }
        }
        
        public bool HasControlAutoHold {
          get { return hasControlAutoHold; }
        }
        public global::precision.config.PlanterConfig.Types.DownForce.Types.ControlAutoHold ControlAutoHold {
          get { return controlAutoHold_; }
        }
        
        public bool HasControlHoldTime {
          get { return hasControlHoldTime; }
        }
        [global::System.CLSCompliant(false)]
        public uint ControlHoldTime {
          get { return controlHoldTime_; }
        }
        
        public bool HasControlGain {
          get { return hasControlGain; }
        }
        public global::precision.config.PlanterConfig.Types.DownForce.Types.ControlGain ControlGain {
          get { return controlGain_; }
        }
        
        public bool HasCustomControlGain {
          get { return hasCustomControlGain; }
        }
        public global::precision.config.PlanterConfig.Types.DownForce.Types.ControlGain CustomControlGain {
          get { return customControlGain_; }
        }
        
        public bool HasMarginTarget {
          get { return hasMarginTarget; }
        }
        public float MarginTarget {
          get { return marginTarget_; }
        }
        
        public bool HasCustomMarginTarget {
          get { return hasCustomMarginTarget; }
        }
        public float CustomMarginTarget {
          get { return customMarginTarget_; }
        }
        
        public bool HasGroundContactTarget {
          get { return hasGroundContactTarget; }
        }
        public int GroundContactTarget {
          get { return groundContactTarget_; }
        }
        
        public bool HasCustomGroundContactTarget {
          get { return hasCustomGroundContactTarget; }
        }
        public int CustomGroundContactTarget {
          get { return customGroundContactTarget_; }
        }
        
        public bool HasDownPressureTarget {
          get { return hasDownPressureTarget; }
        }
        public float DownPressureTarget {
          get { return downPressureTarget_; }
        }
        
        public bool HasLiftPressureTarget {
          get { return hasLiftPressureTarget; }
        }
        public float LiftPressureTarget {
          get { return liftPressureTarget_; }
        }
        
        public bool HasLiftOverrideForce {
          get { return hasLiftOverrideForce; }
        }
        public float LiftOverrideForce {
          get { return liftOverrideForce_; }
        }
        
        public bool HasLogDfOnly {
          get { return hasLogDfOnly; }
        }
        public bool LogDfOnly {
          get { return logDfOnly_; }
        }
        
        public bool HasSystemEnabled {
          get { return hasSystemEnabled; }
        }
        public bool SystemEnabled {
          get { return systemEnabled_; }
        }
        
        public bool HasSensorType {
          get { return hasSensorType; }
        }
        public global::precision.config.PlanterConfig.Types.DownForce.Types.SensorType SensorType {
          get { return sensorType_; }
        }
        
        /// <summary>
        /// No field is checked, so this message always reports itself as initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// CalcSerializedSize is called before writing, and its result is not used here. Fields are
        /// written in ascending field number, each only when its has-flag is set, and unknown
        /// fields are written last.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          // Each field's name is passed alongside its number for output streams that key fields by
          // name. The indexes follow the name table's order, not the field number.
          string[] field_names = _downForceFieldNames;
          if (hasDownForceSystem) {
            // Enum fields are written with both their int number and the enum value itself.
            output.WriteEnum(1, field_names[8], (int) DownForceSystem, DownForceSystem);
          }
          if (hasDownForceSystemName) {
            output.WriteString(2, field_names[9], DownForceSystemName);
          }
          if (hasLiftForceSystem) {
            output.WriteEnum(3, field_names[12], (int) LiftForceSystem, LiftForceSystem);
          }
          if (hasLiftForceSystemName) {
            output.WriteString(4, field_names[13], LiftForceSystemName);
          }
          if (hasAppliedForceUnits) {
            output.WriteEnum(5, field_names[0], (int) AppliedForceUnits, AppliedForceUnits);
          }
          if (hasControlMode) {
            output.WriteEnum(6, field_names[4], (int) ControlMode, ControlMode);
          }
          if (hasControlAutoHold) {
            output.WriteEnum(7, field_names[1], (int) ControlAutoHold, ControlAutoHold);
          }
          if (hasControlHoldTime) {
            output.WriteUInt32(8, field_names[3], ControlHoldTime);
          }
          if (hasControlGain) {
            output.WriteEnum(9, field_names[2], (int) ControlGain, ControlGain);
          }
          if (hasCustomControlGain) {
            output.WriteEnum(10, field_names[5], (int) CustomControlGain, CustomControlGain);
          }
          if (hasMarginTarget) {
            output.WriteFloat(11, field_names[17], MarginTarget);
          }
          if (hasCustomMarginTarget) {
            output.WriteFloat(12, field_names[7], CustomMarginTarget);
          }
          if (hasGroundContactTarget) {
            // SInt32 uses zigzag encoding, so a negative target such as -2 is written as 3.
            output.WriteSInt32(13, field_names[11], GroundContactTarget);
          }
          if (hasCustomGroundContactTarget) {
            output.WriteSInt32(14, field_names[6], CustomGroundContactTarget);
          }
          if (hasDownPressureTarget) {
            output.WriteFloat(15, field_names[10], DownPressureTarget);
          }
          if (hasLiftPressureTarget) {
            output.WriteFloat(16, field_names[15], LiftPressureTarget);
          }
          if (hasLiftOverrideForce) {
            output.WriteFloat(17, field_names[14], LiftOverrideForce);
          }
          if (hasLogDfOnly) {
            output.WriteBool(18, field_names[16], LogDfOnly);
          }
          if (hasSystemEnabled) {
            output.WriteBool(19, field_names[19], SystemEnabled);
          }
          if (hasSensorType) {
            output.WriteEnum(20, field_names[18], (int) SensorType, SensorType);
          }
          // Unknown fields kept from parsing are written after the known fields, so they survive a
          // parse and write round trip.
          UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// Returns the cached size when one is present; otherwise CalcSerializedSize computes it.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            return CalcSerializedSize();
          }
        }
      }
      #endregion
      
    }
    
  }
  #endregion
  
}
