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
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class AirForce : pb::GeneratedMessage<AirForce, AirForce.Builder> {
        /// <summary>
        /// Outside code cannot call this private constructor, so it gets instances from
        /// DefaultInstance, a Builder or ParseFrom.
        /// </summary>
        private AirForce() { }
        /// <summary>
        /// Built once and frozen by MakeReadOnly, so nothing can add to its empty control-factor
        /// list. Every new or cleared Builder shares it as its starting point.
        /// </summary>
        private static readonly AirForce defaultInstance = new AirForce().MakeReadOnly();
        /// <summary>
        /// The names are sorted alphabetically, not by field number, so WriteTo picks each name by
        /// its sorted position. For example, "expected" is index 10.
        /// </summary>
        private static readonly string[] _airForceFieldNames = new string[] { "air_spring_type", "compressor_max_duty_cycle", "compressor_type", "control_factors", "control_max_force", "control_min_force", "disable_events", "down_airbag_count", "down_pressure_sensor_gain", "down_pressure_zero_offset", "expected", "lift_pressure_sensor_gain", "lift_pressure_zero_offset", "tank_pressure_sensor_gain", "tank_pressure_target", "tank_pressure_zero_offset" };
        /// <summary>
        /// Runs parallel to the names array. Each tag is the field number times 8 plus the wire
        /// type. For example, expected is 1*8+0 = 8, tank_pressure_target is 6*8+5 = 53 (a 32-bit
        /// float), control_factors is 15*8+2 = 122 (length-delimited), and disable_events is 16*8 =
        /// 128.
        /// </summary>
        private static readonly uint[] _airForceFieldTags = new uint[] { 32, 29, 16, 122, 117, 109, 128, 40, 77, 80, 8, 93, 96, 61, 53, 64 };
        public static AirForce DefaultInstance {
          get { return defaultInstance; }
        }
        
        /// <summary>
        /// Returns the same shared instance as DefaultInstance, so library code holding any
        /// AirForce can reach the defaults.
        /// </summary>
        public override AirForce DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        /// <summary>
        /// Hands the base class this instance typed as AirForce, so inherited methods can return
        /// the concrete type.
        /// </summary>
        protected override AirForce ThisMessage {
          get { return this; }
        }
        
        /// <summary>
        /// Read from the file-level descriptor class. The static constructor at the end of this
        /// class makes sure that class is initialized first.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_AirForce__Descriptor; }
        }
        
        /// <summary>
        /// The accessor table lets the base class read fields by descriptor instead of through
        /// these typed properties.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<AirForce, AirForce.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_AirForce__FieldAccessorTable; }
        }
        
        /// <summary>
        /// Each field below follows one pattern: a constant that must match the schema's field
        /// number, a has flag, a backing value that holds the default until a builder sets it, and
        /// read-only getters. A fresh instance has every flag false.
        /// </summary>
        public const int ExpectedFieldNumber = 1;
        private bool hasExpected;
        private bool expected_;
        public bool HasExpected {
          get { return hasExpected; }
        }
        /// <summary>
        /// The value getter does not check the flag. An unset field reads as its default, here
        /// false, and only HasExpected tells "unset" apart from "set to false".
        /// </summary>
        public bool Expected {
          get { return expected_; }
        }
        
        public const int CompressorTypeFieldNumber = 2;
        private bool hasCompressorType;
        /// <summary>
        /// Defaults to the hydraulic member; HasCompressorType stays false until a builder sets the
        /// field.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.AirForce.Types.CompressorType compressorType_ = global::precision.config.PlanterConfig.Types.AirForce.Types.CompressorType.COMPRESSOR_TYPE_HYDRAULIC;
        public bool HasCompressorType {
          get { return hasCompressorType; }
        }
        public global::precision.config.PlanterConfig.Types.AirForce.Types.CompressorType CompressorType {
          get { return compressorType_; }
        }
        
        public const int CompressorMaxDutyCycleFieldNumber = 3;
        private bool hasCompressorMaxDutyCycle;
        /// <summary>
        /// Default 100. A fresh instance reads 100 here while HasCompressorMaxDutyCycle is false,
        /// so WriteTo leaves the field out.
        /// </summary>
        private float compressorMaxDutyCycle_ = 100F;
        public bool HasCompressorMaxDutyCycle {
          get { return hasCompressorMaxDutyCycle; }
        }
        public float CompressorMaxDutyCycle {
          get { return compressorMaxDutyCycle_; }
        }
        
        public const int AirSpringTypeFieldNumber = 4;
        private bool hasAirSpringType;
        /// <summary>
        /// Defaults to the NONE member of AirSpringType.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.AirForce.Types.AirSpringType airSpringType_ = global::precision.config.PlanterConfig.Types.AirForce.Types.AirSpringType.AIR_SPRING_TYPE_NONE;
        public bool HasAirSpringType {
          get { return hasAirSpringType; }
        }
        public global::precision.config.PlanterConfig.Types.AirForce.Types.AirSpringType AirSpringType {
          get { return airSpringType_; }
        }
        
        public const int DownAirbagCountFieldNumber = 5;
        private bool hasDownAirbagCount;
        /// <summary>
        /// Defaults to 1, not 0.
        /// </summary>
        private uint downAirbagCount_ = 1;
        public bool HasDownAirbagCount {
          get { return hasDownAirbagCount; }
        }
        /// <summary>
        /// A uint is not CLS-compliant, so the property is marked to keep CLS checks quiet.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint DownAirbagCount {
          get { return downAirbagCount_; }
        }
        
        public const int TankPressureTargetFieldNumber = 6;
        private bool hasTankPressureTarget;
        /// <summary>
        /// The three sensor gains below default to 0.2 and the tank target defaults to 150; all are
        /// floats, written as 4-byte values.
        /// </summary>
        private float tankPressureTarget_ = 150F;
        public bool HasTankPressureTarget {
          get { return hasTankPressureTarget; }
        }
        public float TankPressureTarget {
          get { return tankPressureTarget_; }
        }
        
        public const int TankPressureSensorGainFieldNumber = 7;
        private bool hasTankPressureSensorGain;
        private float tankPressureSensorGain_ = 0.2F;
        public bool HasTankPressureSensorGain {
          get { return hasTankPressureSensorGain; }
        }
        public float TankPressureSensorGain {
          get { return tankPressureSensorGain_; }
        }
        
        public const int TankPressureZeroOffsetFieldNumber = 8;
        private bool hasTankPressureZeroOffset;
        /// <summary>
        /// Zero offsets are signed, default 0, and are written with zigzag SInt32 encoding in
        /// WriteTo.
        /// </summary>
        private int tankPressureZeroOffset_;
        public bool HasTankPressureZeroOffset {
          get { return hasTankPressureZeroOffset; }
        }
        public int TankPressureZeroOffset {
          get { return tankPressureZeroOffset_; }
        }
        
        public const int DownPressureSensorGainFieldNumber = 9;
        private bool hasDownPressureSensorGain;
        private float downPressureSensorGain_ = 0.2F;
        public bool HasDownPressureSensorGain {
          get { return hasDownPressureSensorGain; }
        }
        public float DownPressureSensorGain {
          get { return downPressureSensorGain_; }
        }
        
        public const int DownPressureZeroOffsetFieldNumber = 10;
        private bool hasDownPressureZeroOffset;
        private int downPressureZeroOffset_;
        public bool HasDownPressureZeroOffset {
          get { return hasDownPressureZeroOffset; }
        }
        public int DownPressureZeroOffset {
          get { return downPressureZeroOffset_; }
        }
        
        public const int LiftPressureSensorGainFieldNumber = 11;
        private bool hasLiftPressureSensorGain;
        private float liftPressureSensorGain_ = 0.2F;
        public bool HasLiftPressureSensorGain {
          get { return hasLiftPressureSensorGain; }
        }
        public float LiftPressureSensorGain {
          get { return liftPressureSensorGain_; }
        }
        
        public const int LiftPressureZeroOffsetFieldNumber = 12;
        private bool hasLiftPressureZeroOffset;
        private int liftPressureZeroOffset_;
        public bool HasLiftPressureZeroOffset {
          get { return hasLiftPressureZeroOffset; }
        }
        public int LiftPressureZeroOffset {
          get { return liftPressureZeroOffset_; }
        }
        
        public const int ControlMinForceFieldNumber = 13;
        private bool hasControlMinForce;
        /// <summary>
        /// Default -200, with ControlMaxForce defaulting to 400. Nothing in this class checks that
        /// min stays below max.
        /// </summary>
        private float controlMinForce_ = -200F;
        public bool HasControlMinForce {
          get { return hasControlMinForce; }
        }
        public float ControlMinForce {
          get { return controlMinForce_; }
        }
        
        public const int ControlMaxForceFieldNumber = 14;
        private bool hasControlMaxForce;
        private float controlMaxForce_ = 400F;
        public bool HasControlMaxForce {
          get { return hasControlMaxForce; }
        }
        public float ControlMaxForce {
          get { return controlMaxForce_; }
        }
        
        public const int ControlFactorsFieldNumber = 15;
        /// <summary>
        /// A repeated field has no has flag; an empty list is its absent state. In a built
        /// instance, MakeReadOnly freezes this list.
        /// </summary>
        private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors> controlFactors_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors>();
        /// <summary>
        /// Returns the backing list itself, not a copy.
        /// </summary>
        public scg::IList<global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors> ControlFactorsList {
          get { return controlFactors_; }
        }
        public int ControlFactorsCount {
          get { return controlFactors_.Count; }
        }
        /// <summary>
        /// Indexes the list directly, so index must lie in 0..ControlFactorsCount-1.
        /// </summary>
        public global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors GetControlFactors(int index) {
          return controlFactors_[index];
        }
        
        public const int DisableEventsFieldNumber = 16;
        private bool hasDisableEvents;
        private bool disableEvents_;
        public bool HasDisableEvents {
          get { return hasDisableEvents; }
        }
        public bool DisableEvents {
          get { return disableEvents_; }
        }
        
        /// <summary>
        /// No required-field check is made here, so every instance reports itself initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Writes each flagged field with its number and name, in ascending field-number order,
        /// then any unknown fields.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // The return value is discarded. The call fills the size cache before any bytes go out,
          // so later SerializedSize reads are a plain lookup.
          CalcSerializedSize();
          string[] field_names = _airForceFieldNames;
          if (hasExpected) {
            output.WriteBool(1, field_names[10], Expected);
          }
          if (hasCompressorType) {
            // Enums go out as their int value, which must match the schema's enum numbers, with
            // the enum value passed alongside.
            output.WriteEnum(2, field_names[2], (int) CompressorType, CompressorType);
          }
          if (hasCompressorMaxDutyCycle) {
            output.WriteFloat(3, field_names[1], CompressorMaxDutyCycle);
          }
          if (hasAirSpringType) {
            output.WriteEnum(4, field_names[0], (int) AirSpringType, AirSpringType);
          }
          if (hasDownAirbagCount) {
            output.WriteUInt32(5, field_names[7], DownAirbagCount);
          }
          if (hasTankPressureTarget) {
            output.WriteFloat(6, field_names[14], TankPressureTarget);
          }
          if (hasTankPressureSensorGain) {
            output.WriteFloat(7, field_names[13], TankPressureSensorGain);
          }
          if (hasTankPressureZeroOffset) {
            // SInt32 uses zigzag encoding, so small negatives stay short: -1 becomes 1 (one byte)
            // and -64 becomes 127 (one byte), while 64 becomes 128 and needs two bytes.
            output.WriteSInt32(8, field_names[15], TankPressureZeroOffset);
          }
          if (hasDownPressureSensorGain) {
            output.WriteFloat(9, field_names[8], DownPressureSensorGain);
          }
          if (hasDownPressureZeroOffset) {
            output.WriteSInt32(10, field_names[9], DownPressureZeroOffset);
          }
          if (hasLiftPressureSensorGain) {
            output.WriteFloat(11, field_names[11], LiftPressureSensorGain);
          }
          if (hasLiftPressureZeroOffset) {
            output.WriteSInt32(12, field_names[12], LiftPressureZeroOffset);
          }
          if (hasControlMinForce) {
            output.WriteFloat(13, field_names[5], ControlMinForce);
          }
          if (hasControlMaxForce) {
            output.WriteFloat(14, field_names[4], ControlMaxForce);
          }
          // Written only when non-empty. Each element gets its own tag 15 and a length prefix.
          if (controlFactors_.Count > 0) {
            output.WriteMessageArray(15, field_names[3], controlFactors_);
          }
          if (hasDisableEvents) {
            output.WriteBool(16, field_names[6], DisableEvents);
          }
          // Fields read during parsing that this schema does not define are written last, so they
          // survive a parse-and-write round trip.
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// -1 marks "not yet computed"; a real size is never negative.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Returns the cached size when present, otherwise computes and caches it.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Sums, for each flagged field, its tag bytes plus value bytes. For example, with Expected
        /// and CompressorMaxDutyCycle set the total is (1+1) + (1+4) = 7 bytes, plus unknown
        /// fields.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasExpected) {
            size += pb::CodedOutputStream.ComputeBoolSize(1, Expected);
          }
          if (hasCompressorType) {
            size += pb::CodedOutputStream.ComputeEnumSize(2, (int) CompressorType);
          }
          if (hasCompressorMaxDutyCycle) {
            size += pb::CodedOutputStream.ComputeFloatSize(3, CompressorMaxDutyCycle);
          }
          if (hasAirSpringType) {
            size += pb::CodedOutputStream.ComputeEnumSize(4, (int) AirSpringType);
          }
          if (hasDownAirbagCount) {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, DownAirbagCount);
          }
          if (hasTankPressureTarget) {
            size += pb::CodedOutputStream.ComputeFloatSize(6, TankPressureTarget);
          }
          if (hasTankPressureSensorGain) {
            size += pb::CodedOutputStream.ComputeFloatSize(7, TankPressureSensorGain);
          }
          if (hasTankPressureZeroOffset) {
            // Each zero offset costs one tag byte plus its zigzag varint length, so a value of 0
            // adds 2 bytes.
            size += pb::CodedOutputStream.ComputeSInt32Size(8, TankPressureZeroOffset);
          }
          if (hasDownPressureSensorGain) {
            size += pb::CodedOutputStream.ComputeFloatSize(9, DownPressureSensorGain);
          }
          if (hasDownPressureZeroOffset) {
            size += pb::CodedOutputStream.ComputeSInt32Size(10, DownPressureZeroOffset);
          }
          if (hasLiftPressureSensorGain) {
            size += pb::CodedOutputStream.ComputeFloatSize(11, LiftPressureSensorGain);
          }
          if (hasLiftPressureZeroOffset) {
            size += pb::CodedOutputStream.ComputeSInt32Size(12, LiftPressureZeroOffset);
          }
          if (hasControlMinForce) {
            size += pb::CodedOutputStream.ComputeFloatSize(13, ControlMinForce);
          }
          if (hasControlMaxForce) {
            size += pb::CodedOutputStream.ComputeFloatSize(14, ControlMaxForce);
          }
          // Each element adds a tag byte, a varint length and its own serialized size. An empty
          // list adds 0.
          foreach (global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors element in ControlFactorsList) {
            size += pb::CodedOutputStream.ComputeMessageSize(15, element);
          }
          if (hasDisableEvents) {
            // Tag 128 needs a two-byte varint, so a set DisableEvents costs 3 bytes where Expected
            // costs 2.
            size += pb::CodedOutputStream.ComputeBoolSize(16, DisableEvents);
          }
          size += UnknownFields.SerializedSize;
          // The cache holds only while this instance's fields stay unchanged; builders change only
          // the private copy made in PrepareBuilder.
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// Every ParseFrom overload makes a fresh Builder, merges the input into it and finishes
        /// with BuildParsed. The registry overloads let extension fields be recognized.
        /// </summary>
        public static AirForce ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static AirForce ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static AirForce ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static AirForce ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static AirForce ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static AirForce ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads a varint length prefix first and then only that many bytes, so several messages
        /// can be read one after another from a stream.
        /// </summary>
        public static AirForce ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static AirForce ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static AirForce ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static AirForce ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Freezes the control-factor list and returns this, so the call can sit in the
        /// defaultInstance initializer.
        /// </summary>
        private AirForce MakeReadOnly() {
          controlFactors_.MakeReadOnly();
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// ToBuilder starts from this instance; the copy-on-write step in PrepareBuilder keeps this
        /// instance untouched by later builder changes.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(AirForce prototype) {
          return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<AirForce, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Points at the shared default and marks it read-only, so no instance is allocated until
          /// the first change.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares cloneFrom instead of copying it; the copy is made lazily by PrepareBuilder.
          /// </summary>
          internal Builder(AirForce cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// True while result is an instance the builder does not own (the default or a prototype)
          /// and must not write to.
          /// </summary>
          private bool resultIsReadOnly;
          private AirForce result;
          
          /// <summary>
          /// Copy-on-write step that every change must go through first. Skipping it would write
          /// into the shared default or the prototype.
          /// </summary>
          private AirForce PrepareBuilder() {
            if (resultIsReadOnly) {
              AirForce original = result;
              // The new instance gets its own unfrozen control-factor list, so repeated values can
              // be added.
              result = new AirForce();
              resultIsReadOnly = false;
              // Copies the original's set fields into the private copy. resultIsReadOnly is
              // cleared first, so the merge writes into the new instance.
              MergeFrom(original);
            }
            return result;
          }
          
          /// <summary>
          /// Delegates to the message, which always reports true.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Any base-class access to the message being built goes through PrepareBuilder, so it
          /// triggers the copy.
          /// </summary>
          protected override AirForce MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Drops back to the shared default without allocating; the earlier private copy is
          /// abandoned, not wiped.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
        }
        static AirForce() {
          // The comparison result is discarded. Reading Descriptor forces the descriptor class's
          // static initialization before AirForce is used.
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
      }
      
      public sealed partial class DownForce : pb::GeneratedMessage<DownForce, DownForce.Builder> {
        
        public sealed partial class Builder : pb::GeneratedBuilder<DownForce, Builder> {
          
          /// <summary>
          /// The value getters read through the message's properties, while the Has getters below
          /// read the flag fields directly.
          /// </summary>
          public float MarginTarget {
            get { return result.MarginTarget; }
            set { SetMarginTarget(value); }
          }
          /// <summary>
          /// Each setter copies on write, sets the has flag so WriteTo emits the field, stores the
          /// value and returns the builder for chaining.
          /// </summary>
          public Builder SetMarginTarget(float value) {
            PrepareBuilder();
            result.hasMarginTarget = true;
            result.marginTarget_ = value;
            return this;
          }
          /// <summary>
          /// Each clear method unsets the flag and restores the field default, here 60, so the
          /// getter reads 60 and the field is no longer written.
          /// </summary>
          public Builder ClearMarginTarget() {
            PrepareBuilder();
            result.hasMarginTarget = false;
            result.marginTarget_ = 60F;
            return this;
          }
          
          public bool HasCustomMarginTarget {
            get { return result.hasCustomMarginTarget; }
          }
          public float CustomMarginTarget {
            get { return result.CustomMarginTarget; }
            set { SetCustomMarginTarget(value); }
          }
          public Builder SetCustomMarginTarget(float value) {
            PrepareBuilder();
            result.hasCustomMarginTarget = true;
            result.customMarginTarget_ = value;
            return this;
          }
          public Builder ClearCustomMarginTarget() {
            PrepareBuilder();
            result.hasCustomMarginTarget = false;
            // CustomMarginTarget defaults to 30, unlike MarginTarget's 60.
            result.customMarginTarget_ = 30F;
            return this;
          }

          public bool HasGroundContactTarget {
            get { return result.hasGroundContactTarget; }
          }
          public int GroundContactTarget {
            get { return result.GroundContactTarget; }
            set { SetGroundContactTarget(value); }
          }
          public Builder SetGroundContactTarget(int value) {
            PrepareBuilder();
            result.hasGroundContactTarget = true;
            result.groundContactTarget_ = value;
            return this;
          }
          public Builder ClearGroundContactTarget() {
            PrepareBuilder();
            result.hasGroundContactTarget = false;
            // Ground contact targets are ints and both default to 100.
            result.groundContactTarget_ = 100;
            return this;
          }

          public bool HasCustomGroundContactTarget {
            get { return result.hasCustomGroundContactTarget; }
          }
          public int CustomGroundContactTarget {
            get { return result.CustomGroundContactTarget; }
            set { SetCustomGroundContactTarget(value); }
          }
          public Builder SetCustomGroundContactTarget(int value) {
            PrepareBuilder();
            result.hasCustomGroundContactTarget = true;
            result.customGroundContactTarget_ = value;
            return this;
          }
          public Builder ClearCustomGroundContactTarget() {
            PrepareBuilder();
            result.hasCustomGroundContactTarget = false;
            result.customGroundContactTarget_ = 100;
            return this;
          }
          
          public bool HasDownPressureTarget {
            get { return result.hasDownPressureTarget; }
          }
          public float DownPressureTarget {
            get { return result.DownPressureTarget; }
            set { SetDownPressureTarget(value); }
          }
          public Builder SetDownPressureTarget(float value) {
            PrepareBuilder();
            result.hasDownPressureTarget = true;
            result.downPressureTarget_ = value;
            return this;
          }
          public Builder ClearDownPressureTarget() {
            PrepareBuilder();
            result.hasDownPressureTarget = false;
            // The default restored here is 40; LiftPressureTarget defaults to 10 and
            // LiftOverrideForce to 100.
            result.downPressureTarget_ = 40F;
            return this;
          }

          public bool HasLiftPressureTarget {
            get { return result.hasLiftPressureTarget; }
          }
          public float LiftPressureTarget {
            get { return result.LiftPressureTarget; }
            set { SetLiftPressureTarget(value); }
          }
          public Builder SetLiftPressureTarget(float value) {
            PrepareBuilder();
            result.hasLiftPressureTarget = true;
            result.liftPressureTarget_ = value;
            return this;
          }
          public Builder ClearLiftPressureTarget() {
            PrepareBuilder();
            result.hasLiftPressureTarget = false;
            result.liftPressureTarget_ = 10F;
            return this;
          }

          public bool HasLiftOverrideForce {
            get { return result.hasLiftOverrideForce; }
          }
          public float LiftOverrideForce {
            get { return result.LiftOverrideForce; }
            set { SetLiftOverrideForce(value); }
          }
          public Builder SetLiftOverrideForce(float value) {
            PrepareBuilder();
            result.hasLiftOverrideForce = true;
            result.liftOverrideForce_ = value;
            return this;
          }
          public Builder ClearLiftOverrideForce() {
            PrepareBuilder();
            result.hasLiftOverrideForce = false;
            result.liftOverrideForce_ = 100F;
            return this;
          }

          public bool HasLogDfOnly {
            get { return result.hasLogDfOnly; }
          }
          public bool LogDfOnly {
            get { return result.LogDfOnly; }
            set { SetLogDfOnly(value); }
          }
          /// <summary>
          /// Its default is false, so SetLogDfOnly(false) and ClearLogDfOnly give the same value
          /// but differ in HasLogDfOnly and in whether the field is written.
          /// </summary>
          public Builder SetLogDfOnly(bool value) {
            PrepareBuilder();
            result.hasLogDfOnly = true;
            result.logDfOnly_ = value;
            return this;
          }
          public Builder ClearLogDfOnly() {
            PrepareBuilder();
            result.hasLogDfOnly = false;
            result.logDfOnly_ = false;
            return this;
          }
        
          public bool HasSystemEnabled {
            get { return result.hasSystemEnabled; }
          }
          public bool SystemEnabled {
            get { return result.SystemEnabled; }
            set { SetSystemEnabled(value); }
          }
          public Builder SetSystemEnabled(bool value) {
            PrepareBuilder();
            result.hasSystemEnabled = true;
            result.systemEnabled_ = value;
            return this;
          }
          public Builder ClearSystemEnabled() {
            PrepareBuilder();
            result.hasSystemEnabled = false;
            // Like LogDfOnly, SystemEnabled defaults to false, so only the has flag tells a
            // cleared field from one set to false.
            result.systemEnabled_ = false;
            return this;
          }

          public bool HasSensorType {
            get { return result.hasSensorType; }
          }
          public global::precision.config.PlanterConfig.Types.DownForce.Types.SensorType SensorType {
            get { return result.SensorType; }
            set { SetSensorType(value); }
          }
          public Builder SetSensorType(global::precision.config.PlanterConfig.Types.DownForce.Types.SensorType value) {
            PrepareBuilder();
            result.hasSensorType = true;
            result.sensorType_ = value;
            return this;
          }
          public Builder ClearSensorType() {
            PrepareBuilder();
            result.hasSensorType = false;
            // The default is the CUSTOM member (8), not the zero member.
            result.sensorType_ = precision.config.PlanterConfig.Types.DownForce.Types.SensorType.SENSOR_TYPE_CUSTOM;
            return this;
          }
        }
        
        /// <summary>
        /// Enum numbers are the values on the wire and in stored data. Renaming a member keeps
        /// compatibility; renumbering one changes what existing data means.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
        
          /// <summary>
          /// ControlMode runs 0..4. A value outside that range still fits the int-backed enum and
          /// is not rejected here.
          /// </summary>
          public enum ControlMode {
            CONTROL_MODE_LIGHT = 0,
            CONTROL_MODE_STANDARD = 1,
            CONTROL_MODE_HEAVY = 2,
            CONTROL_MODE_CUSTOM = 3,
            CONTROL_MODE_MANUAL = 4,
          }
    
    
          /// <summary>
          /// The zero member is ENABLED, so a zero value means the auto hold is enabled.
          /// </summary>
          public enum ControlAutoHold {
            CONTROL_AUTO_HOLD_ENABLED = 0,
            CONTROL_AUTO_HOLD_DISABLED = 1,
          }
    
    
          public enum ControlGain {
            CONTROL_GAIN_STABLE = 0,
            CONTROL_GAIN_MODERATE = 1,
            CONTROL_GAIN_AGGRESSIVE = 2,
          }
    
    
          /// <summary>
          /// Only two units are defined: 0 for pounds, 1 for PSI.
          /// </summary>
          public enum AppliedForceUnits {
            APPLIED_FORCE_UNITS_LBS = 0,
            APPLIED_FORCE_UNITS_PSI = 1,
          }
    
    
          /// <summary>
          /// Seven members, 0..6, with OTHER as the last.
          /// </summary>
          public enum DownForceSystem {
            DOWN_FORCE_SYSTEM_AIRBAGS = 0,
            DOWN_FORCE_SYSTEM_DUAL_AIRBAGS = 1,
            DOWN_FORCE_SYSTEM_PP_AIRBAGS = 2,
            DOWN_FORCE_SYSTEM_SIDE_SPRINGS = 3,
            DOWN_FORCE_SYSTEM_ADJ_HEAVY_DUTY_SPRINGS = 4,
            DOWN_FORCE_SYSTEM_DELTA_FORCE = 5,
            DOWN_FORCE_SYSTEM_OTHER = 6,
          }
    
    
          /// <summary>
          /// NONE is the zero member.
          /// </summary>
          public enum LiftForceSystem {
            LIFT_FORCE_SYSTEM_NONE = 0,
            LIFT_FORCE_SYSTEM_PP_AIRBAGS = 1,
            LIFT_FORCE_SYSTEM_DELTA_FORCE = 2,
          }
    
          
          /// <summary>
          /// Nine members, 0..8, where 8 is the custom member that ClearSensorType restores.
          /// </summary>
          public enum SensorType {
            SENSOR_TYPE_CNH_LOAD_SENSOR = 0,
            SENSOR_TYPE_WELVELIA_SMART_PIN = 1,
            SENSOR_TYPE_GREAT_PLAINS_SMART_PIN = 2,
            SENSOR_TYPE_KINZE_SMART_LINK = 3,
            SENSOR_TYPE_KINZE_SMART_PIN = 4,
            SENSOR_TYPE_WHITE_6000_8000_SMART_LINK = 5,
            SENSOR_TYPE_WHITE_9000_SMART_LINK = 6,
            SENSOR_TYPE_WHITE_9000_SMART_PIN = 7,
            SENSOR_TYPE_CUSTOM = 8,
          }
        }
      }
    }
    
  }
  #endregion
  
}

#endregion Designer generated code
