/*
 * Protocol Buffers message code for a planter configuration, built on the Google.ProtocolBuffers
 * library. The RowFlow builder part exposes one group of members per optional field. Each setter
 * calls PrepareBuilder, raises the field's has-flag and stores the value in the builder's result
 * message. Each clear lowers the flag and writes back a fixed default, while the getters read
 * through the result message. VDrive is a read-only message whose field values carry initial
 * defaults; WriteTo and CalcSerializedSize visit only fields whose has-flag is set, the size is
 * cached after its first computation, and every ParseFrom overload merges input into a fresh
 * builder and finishes with BuildParsed.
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
    #region Nested types
    public static partial class Types {
      #region Messages
      public sealed partial class RowFlow : pb::GeneratedMessage<RowFlow, RowFlow.Builder> {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<RowFlow, Builder> {

          /// <summary>
          /// Every mutator in this builder calls PrepareBuilder before it touches result. The
          /// has-flag and the value are then written together, so HasIgnoreRfmEvents reports true
          /// even when the stored value is false.
          /// </summary>
          public Builder SetIgnoreRfmEvents(bool value) {
            PrepareBuilder();
            result.hasIgnoreRfmEvents = true;
            result.ignoreRfmEvents_ = value;
            return this;
          }
          
          /// <summary>
          /// Clearing does not remove the field. It sets the has-flag to false and puts false back,
          /// so a later read of the value returns false and the presence check distinguishes
          /// "cleared" from "set to false".
          /// </summary>
          public Builder ClearIgnoreRfmEvents() {
            PrepareBuilder();
            result.hasIgnoreRfmEvents = false;
            result.ignoreRfmEvents_ = false;
            return this;
          }
          
          /// <summary>
          /// Reports only the presence flag on result; the value getter below can return a number
          /// even when this is false.
          /// </summary>
          public bool HasMinAccelToUseRadarSpeed {
            get { return result.hasMinAccelToUseRadarSpeed; }
          }
          /// <summary>
          /// The setter routes through SetMinAccelToUseRadarSpeed, so property assignment and the
          /// fluent call share the same has-flag handling. The getter reads result's public
          /// property rather than the backing field.
          /// </summary>
          public float MinAccelToUseRadarSpeed {
            get { return result.MinAccelToUseRadarSpeed; }
            set { SetMinAccelToUseRadarSpeed(value); }
          }
          /// <summary>
          /// Any float is stored as given, including negative values, zero or NaN; no range check
          /// happens on this path.
          /// </summary>
          public Builder SetMinAccelToUseRadarSpeed(float value) {
            PrepareBuilder();
            result.hasMinAccelToUseRadarSpeed = true;
            result.minAccelToUseRadarSpeed_ = value;
            return this;
          }
          /// <summary>
          /// After this call HasMinAccelToUseRadarSpeed is false but MinAccelToUseRadarSpeed reads
          /// 1.5, because the backing field is reset to that default rather than to zero.
          /// </summary>
          public Builder ClearMinAccelToUseRadarSpeed() {
            PrepareBuilder();
            result.hasMinAccelToUseRadarSpeed = false;
            result.minAccelToUseRadarSpeed_ = 1.5F;
            return this;
          }
          
          /// <summary>
          /// StartVrdSpeed and StopVrdSpeed are independent fields: neither setter looks at the
          /// other, so the cleared defaults of 1.1 and 0.8 are the only pairing this code provides.
          /// </summary>
          public bool HasStartVrdSpeed {
            get { return result.hasStartVrdSpeed; }
          }
          public float StartVrdSpeed {
            get { return result.StartVrdSpeed; }
            set { SetStartVrdSpeed(value); }
          }
          public Builder SetStartVrdSpeed(float value) {
            PrepareBuilder();
            result.hasStartVrdSpeed = true;
            result.startVrdSpeed_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 1.1 with the has-flag cleared; code that must know whether the value came
          /// from a caller has to check HasStartVrdSpeed rather than the number.
          /// </summary>
          public Builder ClearStartVrdSpeed() {
            PrepareBuilder();
            result.hasStartVrdSpeed = false;
            result.startVrdSpeed_ = 1.1F;
            return this;
          }
          
          public bool HasStopVrdSpeed {
            get { return result.hasStopVrdSpeed; }
          }
          public float StopVrdSpeed {
            get { return result.StopVrdSpeed; }
            set { SetStopVrdSpeed(value); }
          }
          public Builder SetStopVrdSpeed(float value) {
            PrepareBuilder();
            result.hasStopVrdSpeed = true;
            result.stopVrdSpeed_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 0.8 with the has-flag cleared, so a builder with both speeds cleared reads
          /// start 1.1 and stop 0.8.
          /// </summary>
          public Builder ClearStopVrdSpeed() {
            PrepareBuilder();
            result.hasStopVrdSpeed = false;
            result.stopVrdSpeed_ = 0.8F;
            return this;
          }
          
          public bool HasMinMotorRevPerSec {
            get { return result.hasMinMotorRevPerSec; }
          }
          public float MinMotorRevPerSec {
            get { return result.MinMotorRevPerSec; }
            set { SetMinMotorRevPerSec(value); }
          }
          public Builder SetMinMotorRevPerSec(float value) {
            PrepareBuilder();
            result.hasMinMotorRevPerSec = true;
            result.minMotorRevPerSec_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 0.25 revolutions per second with the has-flag cleared.
          /// </summary>
          public Builder ClearMinMotorRevPerSec() {
            PrepareBuilder();
            result.hasMinMotorRevPerSec = false;
            result.minMotorRevPerSec_ = 0.25F;
            return this;
          }
          
          public bool HasPwmPerRps {
            get { return result.hasPwmPerRps; }
          }
          public float PwmPerRps {
            get { return result.PwmPerRps; }
            set { SetPwmPerRps(value); }
          }
          public Builder SetPwmPerRps(float value) {
            PrepareBuilder();
            result.hasPwmPerRps = true;
            result.pwmPerRps_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 8.5 with the has-flag cleared; the value is a plain ratio and is not scaled
          /// or validated here.
          /// </summary>
          public Builder ClearPwmPerRps() {
            PrepareBuilder();
            result.hasPwmPerRps = false;
            result.pwmPerRps_ = 8.5F;
            return this;
          }
          
          public bool HasPwmMinDutyCycle {
            get { return result.hasPwmMinDutyCycle; }
          }
          public float PwmMinDutyCycle {
            get { return result.PwmMinDutyCycle; }
            set { SetPwmMinDutyCycle(value); }
          }
          /// <summary>
          /// The minimum duty cycle is stored without comparing it against PwmMaxDutyCycle, so the
          /// two fields are kept consistent only by whoever sets them.
          /// </summary>
          public Builder SetPwmMinDutyCycle(float value) {
            PrepareBuilder();
            result.hasPwmMinDutyCycle = true;
            result.pwmMinDutyCycle_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 15 with the has-flag cleared, paired with the 90 that ClearPwmMaxDutyCycle
          /// restores.
          /// </summary>
          public Builder ClearPwmMinDutyCycle() {
            PrepareBuilder();
            result.hasPwmMinDutyCycle = false;
            result.pwmMinDutyCycle_ = 15F;
            return this;
          }
          
          public bool HasPwmMaxDutyCycle {
            get { return result.hasPwmMaxDutyCycle; }
          }
          public float PwmMaxDutyCycle {
            get { return result.PwmMaxDutyCycle; }
            set { SetPwmMaxDutyCycle(value); }
          }
          public Builder SetPwmMaxDutyCycle(float value) {
            PrepareBuilder();
            result.hasPwmMaxDutyCycle = true;
            result.pwmMaxDutyCycle_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 90 with the has-flag cleared.
          /// </summary>
          public Builder ClearPwmMaxDutyCycle() {
            PrepareBuilder();
            result.hasPwmMaxDutyCycle = false;
            result.pwmMaxDutyCycle_ = 90F;
            return this;
          }
          
          /// <summary>
          /// ProportionalConstant, IntegralConstant and DifferentialConstant form three separate
          /// optional fields with the same set/clear pattern; clearing all three yields 0.3, 0.1
          /// and 0.075.
          /// </summary>
          public bool HasProportionalConstant {
            get { return result.hasProportionalConstant; }
          }
          public float ProportionalConstant {
            get { return result.ProportionalConstant; }
            set { SetProportionalConstant(value); }
          }
          public Builder SetProportionalConstant(float value) {
            PrepareBuilder();
            result.hasProportionalConstant = true;
            result.proportionalConstant_ = value;
            return this;
          }
          public Builder ClearProportionalConstant() {
            PrepareBuilder();
            result.hasProportionalConstant = false;
            result.proportionalConstant_ = 0.3F;
            return this;
          }
          
          public bool HasIntegralConstant {
            get { return result.hasIntegralConstant; }
          }
          public float IntegralConstant {
            get { return result.IntegralConstant; }
            set { SetIntegralConstant(value); }
          }
          public Builder SetIntegralConstant(float value) {
            PrepareBuilder();
            result.hasIntegralConstant = true;
            result.integralConstant_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 0.1 with the has-flag cleared.
          /// </summary>
          public Builder ClearIntegralConstant() {
            PrepareBuilder();
            result.hasIntegralConstant = false;
            result.integralConstant_ = 0.1F;
            return this;
          }
          
          public bool HasDifferentialConstant {
            get { return result.hasDifferentialConstant; }
          }
          public float DifferentialConstant {
            get { return result.DifferentialConstant; }
            set { SetDifferentialConstant(value); }
          }
          public Builder SetDifferentialConstant(float value) {
            PrepareBuilder();
            result.hasDifferentialConstant = true;
            result.differentialConstant_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 0.075 with the has-flag cleared.
          /// </summary>
          public Builder ClearDifferentialConstant() {
            PrepareBuilder();
            result.hasDifferentialConstant = false;
            result.differentialConstant_ = 0.075F;
            return this;
          }
          
          public bool HasEarlyStartVelocity {
            get { return result.hasEarlyStartVelocity; }
          }
          public float EarlyStartVelocity {
            get { return result.EarlyStartVelocity; }
            set { SetEarlyStartVelocity(value); }
          }
          public Builder SetEarlyStartVelocity(float value) {
            PrepareBuilder();
            result.hasEarlyStartVelocity = true;
            result.earlyStartVelocity_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 0.5 with the has-flag cleared.
          /// </summary>
          public Builder ClearEarlyStartVelocity() {
            PrepareBuilder();
            result.hasEarlyStartVelocity = false;
            result.earlyStartVelocity_ = 0.5F;
            return this;
          }
          
          public bool HasEarlyStartMinActiveTime {
            get { return result.hasEarlyStartMinActiveTime; }
          }
          public float EarlyStartMinActiveTime {
            get { return result.EarlyStartMinActiveTime; }
            set { SetEarlyStartMinActiveTime(value); }
          }
          public Builder SetEarlyStartMinActiveTime(float value) {
            PrepareBuilder();
            result.hasEarlyStartMinActiveTime = true;
            result.earlyStartMinActiveTime_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 3 with the has-flag cleared.
          /// </summary>
          public Builder ClearEarlyStartMinActiveTime() {
            PrepareBuilder();
            result.hasEarlyStartMinActiveTime = false;
            result.earlyStartMinActiveTime_ = 3F;
            return this;
          }
          
          public bool HasDisableEarlyStartVelMinTime {
            get { return result.hasDisableEarlyStartVelMinTime; }
          }
          public float DisableEarlyStartVelMinTime {
            get { return result.DisableEarlyStartVelMinTime; }
            set { SetDisableEarlyStartVelMinTime(value); }
          }
          public Builder SetDisableEarlyStartVelMinTime(float value) {
            PrepareBuilder();
            result.hasDisableEarlyStartVelMinTime = true;
            result.disableEarlyStartVelMinTime_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 1 with the has-flag cleared.
          /// </summary>
          public Builder ClearDisableEarlyStartVelMinTime() {
            PrepareBuilder();
            result.hasDisableEarlyStartVelMinTime = false;
            result.disableEarlyStartVelMinTime_ = 1F;
            return this;
          }
          
          public bool HasAtSpeedAccelThreshold {
            get { return result.hasAtSpeedAccelThreshold; }
          }
          public float AtSpeedAccelThreshold {
            get { return result.AtSpeedAccelThreshold; }
            set { SetAtSpeedAccelThreshold(value); }
          }
          public Builder SetAtSpeedAccelThreshold(float value) {
            PrepareBuilder();
            result.hasAtSpeedAccelThreshold = true;
            result.atSpeedAccelThreshold_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 1.5 with the has-flag cleared, the same default that MinAccelToUseRadarSpeed
          /// uses; the two fields are still stored separately.
          /// </summary>
          public Builder ClearAtSpeedAccelThreshold() {
            PrepareBuilder();
            result.hasAtSpeedAccelThreshold = false;
            result.atSpeedAccelThreshold_ = 1.5F;
            return this;
          }
          
          public bool HasMaxStopVrdAccelSpeed {
            get { return result.hasMaxStopVrdAccelSpeed; }
          }
          public float MaxStopVrdAccelSpeed {
            get { return result.MaxStopVrdAccelSpeed; }
            set { SetMaxStopVrdAccelSpeed(value); }
          }
          public Builder SetMaxStopVrdAccelSpeed(float value) {
            PrepareBuilder();
            result.hasMaxStopVrdAccelSpeed = true;
            result.maxStopVrdAccelSpeed_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 4.5 with the has-flag cleared.
          /// </summary>
          public Builder ClearMaxStopVrdAccelSpeed() {
            PrepareBuilder();
            result.hasMaxStopVrdAccelSpeed = false;
            result.maxStopVrdAccelSpeed_ = 4.5F;
            return this;
          }
          
          public bool HasSeedSpikeFiltering {
            get { return result.hasSeedSpikeFiltering; }
          }
          public float SeedSpikeFiltering {
            get { return result.SeedSpikeFiltering; }
            set { SetSeedSpikeFiltering(value); }
          }
          public Builder SetSeedSpikeFiltering(float value) {
            PrepareBuilder();
            result.hasSeedSpikeFiltering = true;
            result.seedSpikeFiltering_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 5 with the has-flag cleared.
          /// </summary>
          public Builder ClearSeedSpikeFiltering() {
            PrepareBuilder();
            result.hasSeedSpikeFiltering = false;
            result.seedSpikeFiltering_ = 5F;
            return this;
          }
          
          public bool HasWaitForVelocityTime {
            get { return result.hasWaitForVelocityTime; }
          }
          public float WaitForVelocityTime {
            get { return result.WaitForVelocityTime; }
            set { SetWaitForVelocityTime(value); }
          }
          public Builder SetWaitForVelocityTime(float value) {
            PrepareBuilder();
            result.hasWaitForVelocityTime = true;
            result.waitForVelocityTime_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 4 with the has-flag cleared.
          /// </summary>
          public Builder ClearWaitForVelocityTime() {
            PrepareBuilder();
            result.hasWaitForVelocityTime = false;
            result.waitForVelocityTime_ = 4F;
            return this;
          }
          
          public bool HasVelocityOnlyStartTime {
            get { return result.hasVelocityOnlyStartTime; }
          }
          public float VelocityOnlyStartTime {
            get { return result.VelocityOnlyStartTime; }
            set { SetVelocityOnlyStartTime(value); }
          }
          public Builder SetVelocityOnlyStartTime(float value) {
            PrepareBuilder();
            result.hasVelocityOnlyStartTime = true;
            result.velocityOnlyStartTime_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 2 with the has-flag cleared.
          /// </summary>
          public Builder ClearVelocityOnlyStartTime() {
            PrepareBuilder();
            result.hasVelocityOnlyStartTime = false;
            result.velocityOnlyStartTime_ = 2F;
            return this;
          }
          
          public bool HasClutchActiveDutyCycle {
            get { return result.hasClutchActiveDutyCycle; }
          }
          public float ClutchActiveDutyCycle {
            get { return result.ClutchActiveDutyCycle; }
            set { SetClutchActiveDutyCycle(value); }
          }
          public Builder SetClutchActiveDutyCycle(float value) {
            PrepareBuilder();
            result.hasClutchActiveDutyCycle = true;
            result.clutchActiveDutyCycle_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 100 with the has-flag cleared, unlike PwmMaxDutyCycle whose cleared value is
          /// 90.
          /// </summary>
          public Builder ClearClutchActiveDutyCycle() {
            PrepareBuilder();
            result.hasClutchActiveDutyCycle = false;
            result.clutchActiveDutyCycle_ = 100F;
            return this;
          }
          
          /// <summary>
          /// The only integer field in this builder group; its setter and clear follow the same
          /// flag-then-value order as the float fields.
          /// </summary>
          public bool HasAccelIntegralThreshold {
            get { return result.hasAccelIntegralThreshold; }
          }
          public int AccelIntegralThreshold {
            get { return result.AccelIntegralThreshold; }
            set { SetAccelIntegralThreshold(value); }
          }
          public Builder SetAccelIntegralThreshold(int value) {
            PrepareBuilder();
            result.hasAccelIntegralThreshold = true;
            result.accelIntegralThreshold_ = value;
            return this;
          }
          /// <summary>
          /// Resets to the integer 50 with the has-flag cleared.
          /// </summary>
          public Builder ClearAccelIntegralThreshold() {
            PrepareBuilder();
            result.hasAccelIntegralThreshold = false;
            result.accelIntegralThreshold_ = 50;
            return this;
          }
          
          public bool HasStartupPwmBumpPct {
            get { return result.hasStartupPwmBumpPct; }
          }
          public float StartupPwmBumpPct {
            get { return result.StartupPwmBumpPct; }
            set { SetStartupPwmBumpPct(value); }
          }
          public Builder SetStartupPwmBumpPct(float value) {
            PrepareBuilder();
            result.hasStartupPwmBumpPct = true;
            result.startupPwmBumpPct_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 40 with the has-flag cleared.
          /// </summary>
          public Builder ClearStartupPwmBumpPct() {
            PrepareBuilder();
            result.hasStartupPwmBumpPct = false;
            result.startupPwmBumpPct_ = 40F;
            return this;
          }
          
          public bool HasStartupPwmHoldPct {
            get { return result.hasStartupPwmHoldPct; }
          }
          public float StartupPwmHoldPct {
            get { return result.StartupPwmHoldPct; }
            set { SetStartupPwmHoldPct(value); }
          }
          public Builder SetStartupPwmHoldPct(float value) {
            PrepareBuilder();
            result.hasStartupPwmHoldPct = true;
            result.startupPwmHoldPct_ = value;
            return this;
          }
          /// <summary>
          /// Resets to 40 with the has-flag cleared, so a fully cleared builder reads equal bump
          /// and hold percentages.
          /// </summary>
          public Builder ClearStartupPwmHoldPct() {
            PrepareBuilder();
            result.hasStartupPwmHoldPct = false;
            result.startupPwmHoldPct_ = 40F;
            return this;
          }
        }
        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
          /// <summary>
          /// Thirteen named orientations with explicit numbers; only the numbers travel on the
          /// wire, so renumbering an entry changes how stored data is read.
          /// </summary>
          public enum ModuleOrientation {
            /// <summary>
            /// Zero is the enum's first value and therefore what an unset field of this type reads
            /// as.
            /// </summary>
            RFM_ORIENTATION_UNDEFINED = 0,
            RFM_ORIENTATION_HORZ_UP_LEFT = 1,
            RFM_ORIENTATION_HORZ_UP_RIGHT = 2,
            RFM_ORIENTATION_HORZ_UP_FRONT = 3,
            RFM_ORIENTATION_HORZ_UP_REAR = 4,
            RFM_ORIENTATION_HORZ_DOWN_LEFT = 5,
            RFM_ORIENTATION_HORZ_DOWN_RIGHT = 6,
            RFM_ORIENTATION_HORZ_DOWN_FRONT = 7,
            RFM_ORIENTATION_HORZ_DOWN_REAR = 8,
            RFM_ORIENTATION_VERT_FRONT = 9,
            RFM_ORIENTATION_VERT_REAR = 10,
            RFM_ORIENTATION_VERT_LEFT = 11,
            RFM_ORIENTATION_VERT_RIGHT = 12,
          }
          
        }
        #endregion
        
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class VDrive : pb::GeneratedMessage<VDrive, VDrive.Builder> {
        /// <summary>
        /// The private constructor means instances are obtained through the builder, the parse
        /// methods or DefaultInstance rather than by new.
        /// </summary>
        private VDrive() { }
        /// <summary>
        /// Shared empty message returned by DefaultInstance and DefaultInstanceForType; it is
        /// readonly, so every caller sees the same object.
        /// </summary>
        private static readonly VDrive defaultInstance;
        /// <summary>
        /// Indexed by WriteTo to pass a name alongside each field. The index is not the field
        /// number: field 1 uses entry 0, but field 2 uses entry 5 and field 5 uses entry 1.
        /// </summary>
        private static readonly string[] _vDriveFieldNames;
        private static readonly uint[] _vDriveFieldTags;
        
        /// <summary>
        /// Each FieldNumber constant is the tag used on the wire by WriteTo and CalcSerializedSize;
        /// changing one breaks compatibility with data already written.
        /// </summary>
        public const int AutoUnjamEnabledFieldNumber = 1;
        private bool hasAutoUnjamEnabled;
        /// <summary>
        /// Starts as true, so an unset AutoUnjamEnabled reads true while HasAutoUnjamEnabled reads
        /// false.
        /// </summary>
        private bool autoUnjamEnabled_ = true;
        public const int StartSeedingOffsetFieldNumber = 2;
        private bool hasStartSeedingOffset;
        /// <summary>
        /// Both seeding offsets start at 12 and are signed, which is why they are written with the
        /// zigzag SInt32 encoding.
        /// </summary>
        private int startSeedingOffset_ = 12;
        public const int StopSeedingOffsetFieldNumber = 3;
        private bool hasStopSeedingOffset;
        private int stopSeedingOffset_ = 12;
        public const int SwathOutputModeFieldNumber = 4;
        private bool hasSwathOutputMode;
        /// <summary>
        /// The enum fields have no initializer, so an unset value is the enum's zero member.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.VDrive.Types.SwathOutputMode swathOutputMode_;
        public const int FlowreducerModeFieldNumber = 5;
        private bool hasFlowreducerMode;
        private global::precision.config.PlanterConfig.Types.VDrive.Types.FlowReducerMode flowreducerMode_;
        public const int FlowreducerOffsetFieldNumber = 6;
        private bool hasFlowreducerOffset;
        private int flowreducerOffset_;
        public const int SectionBasedVrEnabledFieldNumber = 7;
        private bool hasSectionBasedVrEnabled;
        private bool sectionBasedVrEnabled_;
        public const int QuickStartDelayFieldNumber = 8;
        private bool hasQuickStartDelay;
        /// <summary>
        /// Starts at 2 and is unsigned; the flowreducer offset and the section flag just above
        /// start at 0 and false.
        /// </summary>
        private uint quickStartDelay_ = 2;
        
        /// <summary>
        /// Returns the shared readonly instance, so callers can compare against it or use it as a
        /// starting point for merges.
        /// </summary>
        public static VDrive DefaultInstance {
          get { return defaultInstance; }
        }
        
        /// <summary>
        /// Overrides the library hook by forwarding to the static DefaultInstance, keeping one
        /// empty instance per type.
        /// </summary>
        public override VDrive DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        /// <summary>
        /// Lets the generic base class obtain the concrete message without a cast.
        /// </summary>
        protected override VDrive ThisMessage {
          get { return this; }
        }
        
        /// <summary>
        /// Forwards to the descriptor held in the precision.config.Proto.PlanterConfig holder
        /// class, which describes all eight fields for reflection-based library code.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_VDrive__Descriptor; }
        }
        
        /// <summary>
        /// Supplies the accessor table from the same holder class, which the generic base class
        /// uses for field access by descriptor.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<VDrive, VDrive.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_VDrive__FieldAccessorTable; }
        }
        
        /// <summary>
        /// Each Has property reports whether the field was present, independent of its value;
        /// WriteTo and CalcSerializedSize branch on the same flags.
        /// </summary>
        public bool HasAutoUnjamEnabled {
          get { return hasAutoUnjamEnabled; }
        }
        /// <summary>
        /// Returns the stored value, which is true when the field was never set because of the
        /// initializer.
        /// </summary>
        public bool AutoUnjamEnabled {
          get { return autoUnjamEnabled_; }
        }
        
        public bool HasStartSeedingOffset {
          get { return hasStartSeedingOffset; }
        }
        public int StartSeedingOffset {
          get { return startSeedingOffset_; }
        }
        
        public bool HasStopSeedingOffset {
          get { return hasStopSeedingOffset; }
        }
        public int StopSeedingOffset {
          get { return stopSeedingOffset_; }
        }
        
        public bool HasSwathOutputMode {
          get { return hasSwathOutputMode; }
        }
        public global::precision.config.PlanterConfig.Types.VDrive.Types.SwathOutputMode SwathOutputMode {
          get { return swathOutputMode_; }
        }
        
        public bool HasFlowreducerMode {
          get { return hasFlowreducerMode; }
        }
        public global::precision.config.PlanterConfig.Types.VDrive.Types.FlowReducerMode FlowreducerMode {
          get { return flowreducerMode_; }
        }
        
        public bool HasFlowreducerOffset {
          get { return hasFlowreducerOffset; }
        }
        public int FlowreducerOffset {
          get { return flowreducerOffset_; }
        }
        
        public bool HasSectionBasedVrEnabled {
          get { return hasSectionBasedVrEnabled; }
        }
        public bool SectionBasedVrEnabled {
          get { return sectionBasedVrEnabled_; }
        }
        
        public bool HasQuickStartDelay {
          get { return hasQuickStartDelay; }
        }
        /// <summary>
        /// The uint type is not CLS-compliant, so the property is marked to keep the assembly-level
        /// compliance check from flagging it.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint QuickStartDelay {
          get { return quickStartDelay_; }
        }
        
        /// <summary>
        /// Returns true without checking any field, so a VDrive is never considered incomplete.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Writes fields in field-number order, skipping each one whose has-flag is false, so an
        /// unset field with a non-zero default such as StartSeedingOffset 12 is not written at all.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // The return value is discarded; the call only ensures memoizedSerializedSize is filled
          // before any bytes are written.
          CalcSerializedSize();
          // Local copy of the static name array used for the name arguments below.
          string[] field_names = _vDriveFieldNames;
          if (hasAutoUnjamEnabled) {
            // A bool costs one tag byte plus one value byte, so this field adds 2 bytes when
            // present.
            output.WriteBool(1, field_names[0], AutoUnjamEnabled);
          }
          if (hasStartSeedingOffset) {
            // SInt32 uses zigzag encoding: 12 becomes 24, a one-byte varint, and -1 becomes 1, so
            // small negative offsets stay short instead of taking ten bytes as plain int32 would.
            output.WriteSInt32(2, field_names[5], StartSeedingOffset);
          }
          if (hasStopSeedingOffset) {
            output.WriteSInt32(3, field_names[6], StopSeedingOffset);
          }
          if (hasSwathOutputMode) {
            // The enum is passed both as its integer, which is what is encoded, and as the enum
            // value itself.
            output.WriteEnum(4, field_names[7], (int) SwathOutputMode, SwathOutputMode);
          }
          if (hasFlowreducerMode) {
            output.WriteEnum(5, field_names[1], (int) FlowreducerMode, FlowreducerMode);
          }
          if (hasFlowreducerOffset) {
            output.WriteSInt32(6, field_names[2], FlowreducerOffset);
          }
          if (hasSectionBasedVrEnabled) {
            output.WriteBool(7, field_names[4], SectionBasedVrEnabled);
          }
          if (hasQuickStartDelay) {
            // Encoded as a plain unsigned varint: the default 2 takes one byte plus the one-byte
            // tag.
            output.WriteUInt32(8, field_names[3], QuickStartDelay);
          }
          // Unknown fields collected during parsing are written after the known fields, so data
          // from fields this code does not know survives a parse-and-write round trip.
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// -1 means the size has not been computed yet; any real size is zero or more, so the
        /// sentinel cannot clash with a result.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Returns the cached size when available, otherwise computes and caches it through
        /// CalcSerializedSize.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            // Once a size is cached it is returned as is; later changes to the fields would not be
            // reflected.
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Sums tag-plus-value sizes only for fields with their has-flag set, mirroring the
        /// branches in WriteTo so the computed size matches the bytes written.
        /// </summary>
        private int CalcSerializedSize()  {
          int size = memoizedSerializedSize;
          // The same cache check as SerializedSize, so calling this repeatedly from WriteTo costs
          // nothing after the first time.
          if (size != -1) return size;
          
          // An empty message with no unknown fields comes out at 0 bytes.
          size = 0;
          if (hasAutoUnjamEnabled) {
            // Example: with only AutoUnjamEnabled and StartSeedingOffset 12 present, each adds 2
            // bytes, for 4 before unknown fields.
            size += pb::CodedOutputStream.ComputeBoolSize(1, AutoUnjamEnabled);
          }
          if (hasStartSeedingOffset) {
            // Uses the SInt32 size to match WriteSInt32 in WriteTo; using the plain int32 size
            // here would give a wrong length for negative offsets.
            size += pb::CodedOutputStream.ComputeSInt32Size(2, StartSeedingOffset);
          }
          if (hasStopSeedingOffset) {
            size += pb::CodedOutputStream.ComputeSInt32Size(3, StopSeedingOffset);
          }
          if (hasSwathOutputMode) {
            size += pb::CodedOutputStream.ComputeEnumSize(4, (int) SwathOutputMode);
          }
          if (hasFlowreducerMode) {
            size += pb::CodedOutputStream.ComputeEnumSize(5, (int) FlowreducerMode);
          }
          if (hasFlowreducerOffset) {
            size += pb::CodedOutputStream.ComputeSInt32Size(6, FlowreducerOffset);
          }
          if (hasSectionBasedVrEnabled) {
            size += pb::CodedOutputStream.ComputeBoolSize(7, SectionBasedVrEnabled);
          }
          if (hasQuickStartDelay) {
            // UInt32 size matches WriteUInt32 in WriteTo; values below 128 take one byte plus the
            // tag.
            size += pb::CodedOutputStream.ComputeUInt32Size(8, QuickStartDelay);
          }
          // Unknown fields are counted last, matching their position at the end of WriteTo.
          size += UnknownFields.SerializedSize;
          // Stores the total so later SerializedSize and WriteTo calls skip the recomputation.
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Every ParseFrom overload creates a fresh builder, merges the input into it and returns
        /// the result of BuildParsed; the extension-registry variants pass the registry through to
        /// the merge.
        /// </summary>
        public static VDrive ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static VDrive ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static VDrive ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static VDrive ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static VDrive ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static VDrive ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// MergeDelimitedFrom first reads a varint length prefix, then reads exactly that many
        /// bytes as the message, so several messages can follow each other on one stream.
        /// </summary>
        public static VDrive ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static VDrive ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Accepts an already-positioned coded stream, letting callers parse a VDrive from the
        /// middle of a larger input.
        /// </summary>
        public static VDrive ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
      }
      #endregion
      
    }
    #endregion
    

  }
  #endregion
}

#endregion Designer generated code
