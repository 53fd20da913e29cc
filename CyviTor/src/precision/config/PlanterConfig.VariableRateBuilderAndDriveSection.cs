/*
 * Holds the mutating half of the variable-rate message builder and the immutable drive-section
 * message that fills its sidedress list. Each builder setter calls PrepareBuilder, raises a
 * presence flag, stores the value and returns the builder so calls can chain. Each clear lowers
 * the flag and writes back a fixed default rather than zero. Repeated fields are edited through
 * the live lists that PrepareBuilder exposes, and nested builders are turned into messages with
 * Build before they are stored. DriveSection keeps a presence flag for each scalar, writes only
 * present fields in field-number order, caches its encoded size after the first computation, and
 * is parsed by static helpers that fill a new builder and finish with BuildParsed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace precision.config {
  #region Messages

  public sealed partial class PlanterConfig : GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    public static partial class Types {
      
      public sealed partial class VariableRate : GeneratedMessage<VariableRate, VariableRate.Builder> {
        
        public sealed partial class Builder : GeneratedBuilder<VariableRate, Builder> {
		/// <summary>
		/// Stores the status and marks it present in one step, then returns this same builder so
		/// several setters can be chained in a single expression.
		/// </summary>
		public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetLiquidCalStatus(global::precision.config.PlanterConfig.Types.CalibrationStatus value) {
	        // Every mutator in this builder calls PrepareBuilder before touching result. The list
	        // properties below use its return value as the message being written, so a new mutator
	        // that writes result without this call would skip that preparation.
	        PrepareBuilder();
	        result.hasLiquidCalStatus = true;
	        result.liquidCalStatus_ = value;
	        return this;
	      }
	      /// <summary>
	      /// Clearing does not keep the old value. The flag goes false and the field is reset to
	      /// CAL_STATUS_UNCALIBRATED, so the getter reports that enum value afterwards.
	      /// </summary>
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder ClearLiquidCalStatus() {
	        PrepareBuilder();
	        result.hasLiquidCalStatus = false;
	        result.liquidCalStatus_ = global::precision.config.PlanterConfig.Types.CalibrationStatus.CAL_STATUS_UNCALIBRATED;
	        return this;
	      }
	      /// <summary>
	      /// Presence is read from the flag alone, not inferred from the value. Calling
	      /// SetLiquidCalRevs(10) still makes this true even though 10 equals the cleared value.
	      /// </summary>
	      public bool HasLiquidCalRevs {
	        get { return result.hasLiquidCalRevs; }
	      }
	      [global::System.CLSCompliant(false)]
	      public uint LiquidCalRevs {
	        // The getter reads through result's property whether or not the flag is set, so an
	        // absent field yields its stored value instead of failing.
	        get { return result.LiquidCalRevs; }
	        // Assigning the property routes through SetLiquidCalRevs, so a plain property write
	        // also raises the presence flag.
	        set { SetLiquidCalRevs(value); }
	      }
	      [global::System.CLSCompliant(false)]
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetLiquidCalRevs(uint value) {
	        PrepareBuilder();
	        result.hasLiquidCalRevs = true;
	        result.liquidCalRevs_ = value;
	        return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder ClearLiquidCalRevs() {
	        PrepareBuilder();
	        result.hasLiquidCalRevs = false;
	        // The clear restores 10, not 0. After ClearLiquidCalRevs, LiquidCalRevs reads 10 while
	        // HasLiquidCalRevs reads false.
	        result.liquidCalRevs_ = 10;
	        return this;
	      }
	      public bool HasLiquidCalRpm {
	        get { return result.hasLiquidCalRpm; }
	      }
	      [global::System.CLSCompliant(false)]
	      public uint LiquidCalRpm {
	        get { return result.LiquidCalRpm; }
	        set { SetLiquidCalRpm(value); }
	      }
	      [global::System.CLSCompliant(false)]
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetLiquidCalRpm(uint value) {
	        PrepareBuilder();
	        result.hasLiquidCalRpm = true;
	        result.liquidCalRpm_ = value;
	        return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder ClearLiquidCalRpm() {
	        PrepareBuilder();
	        result.hasLiquidCalRpm = false;
	        // The restore value here is 75. A cleared builder therefore reports 75 for
	        // LiquidCalRpm with HasLiquidCalRpm false.
	        result.liquidCalRpm_ = 75;
	        return this;
	      }
	      
	      public bool HasLiquidQuickAdjustIncrement {
	        get { return result.hasLiquidQuickAdjustIncrement; }
	      }
	      public float LiquidQuickAdjustIncrement {
	        get { return result.LiquidQuickAdjustIncrement; }
	        // Like the other properties, the setter goes through SetLiquidQuickAdjustIncrement, so
	        // the flag and the float always change together.
	        set { SetLiquidQuickAdjustIncrement(value); }
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetLiquidQuickAdjustIncrement(float value) {
	        PrepareBuilder();
	        result.hasLiquidQuickAdjustIncrement = true;
	        result.liquidQuickAdjustIncrement_ = value;
	        return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder ClearLiquidQuickAdjustIncrement() {
	        PrepareBuilder();
	        result.hasLiquidQuickAdjustIncrement = false;
	        // The reset value is 0.5F, so a cleared increment still reads as a usable nonzero
	        // step.
	        result.liquidQuickAdjustIncrement_ = 0.5F;
	        return this;
	      }
	      
	      public bool HasLiquidPrescriptionScale {
	        get { return result.hasLiquidPrescriptionScale; }
	      }
	      [global::System.CLSCompliant(false)]
	      public uint LiquidPrescriptionScale {
	        get { return result.LiquidPrescriptionScale; }
	        set { SetLiquidPrescriptionScale(value); }
	      }
	      [global::System.CLSCompliant(false)]
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetLiquidPrescriptionScale(uint value) {
	        PrepareBuilder();
	        result.hasLiquidPrescriptionScale = true;
	        result.liquidPrescriptionScale_ = value;
	        return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder ClearLiquidPrescriptionScale() {
	        PrepareBuilder();
	        result.hasLiquidPrescriptionScale = false;
	        // A cleared prescription scale reads 1 rather than 0, so code that multiplies by it
	        // after a clear keeps values unchanged instead of zeroing them.
	        result.liquidPrescriptionScale_ = 1;
	        return this;
	      }
	      
	      public bool HasConfigMode {
	        get { return result.hasConfigMode; }
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Types.ConfigMode ConfigMode {
	        get { return result.ConfigMode; }
	        set { SetConfigMode(value); }
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetConfigMode(global::precision.config.PlanterConfig.Types.VariableRate.Types.ConfigMode value) {
	        PrepareBuilder();
	        result.hasConfigMode = true;
	        result.configMode_ = value;
	        return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder ClearConfigMode() {
	        PrepareBuilder();
	        result.hasConfigMode = false;
	        // VR_CONFIG_PLANTING is the mode reported after a clear, with HasConfigMode false.
	        result.configMode_ = global::precision.config.PlanterConfig.Types.VariableRate.Types.ConfigMode.VR_CONFIG_PLANTING;
	        return this;
	      }
	      
	      /// <summary>
	      /// Returns the live list inside the prepared message. Add, Remove or index writes on it
	      /// change the builder directly and do not pass through the null checks in the methods
	      /// below.
	      /// </summary>
	      public pbc::IPopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection> SidedressDriveSectionList {
			  get { return PrepareBuilder().sidedressDriveSection_; }
	      }
	      /// <summary>
	      /// The count and indexed read use result without PrepareBuilder because they only read.
	      /// </summary>
	      public int SidedressDriveSectionCount {
	          get { return result.SidedressDriveSectionCount; }
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection GetSidedressDriveSection(int index) {
	          return result.GetSidedressDriveSection(index);
	      }
	      /// <summary>
	      /// Replaces the entry at index in place. The null check comes before PrepareBuilder, so a
	      /// rejected call leaves the builder as it was.
	      /// </summary>
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetSidedressDriveSection(int index, global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection value) {
	          ThrowHelper.ThrowIfNull(value, "value");
	          PrepareBuilder();
	          result.sidedressDriveSection_[index] = value;
	          return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetSidedressDriveSection(int index, global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Builder builderForValue) {
	          ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	          PrepareBuilder();
	          // The nested builder is converted with Build at this point, so the list holds a
	          // DriveSection message, never the builder passed in.
	          result.sidedressDriveSection_[index] = builderForValue.Build();
	          return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder AddSidedressDriveSection(global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection value) {
	          ThrowHelper.ThrowIfNull(value, "value");
	          PrepareBuilder();
	          // Appends to the end of the list. Order is kept, and WriteTo on the built message
	          // emits entries in this order.
	          result.sidedressDriveSection_.Add(value);
	          return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder AddSidedressDriveSection(global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Builder builderForValue) {
	          ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	          PrepareBuilder();
	          result.sidedressDriveSection_.Add(builderForValue.Build());
	          return this;
	      }
	      /// <summary>
	      /// Unlike the single-value adds, this overload makes no null check of its own and hands
	      /// the whole sequence to the list's enumerable Add.
	      /// </summary>
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder AddRangeSidedressDriveSection(scg::IEnumerable<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection> values) {
	          PrepareBuilder();
	          result.sidedressDriveSection_.Add(values);
	          return this;
	      }
	      /// <summary>
	      /// Repeated fields have no presence flag. An empty list is how the field counts as
	      /// absent, so clearing leaves nothing to write for it.
	      /// </summary>
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder ClearSidedressDriveSection() {
	          PrepareBuilder();
	          result.sidedressDriveSection_.Clear();
	          return this;
	      }
	      
	      /// <summary>
	      /// Serial drives use a separate list with the same pattern as the drive sections: a live
	      /// list from PrepareBuilder, reads from result, and null checks only on single-value sets
	      /// and adds.
	      /// </summary>
	      public pbc::IPopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive> SidedressSerialDriveList {
			  get { return PrepareBuilder().sidedressSerialDrive_; }
	      }
	      public int SidedressSerialDriveCount {
	          get { return result.SidedressSerialDriveCount; }
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive GetSidedressSerialDrive(int index) {
	          return result.GetSidedressSerialDrive(index);
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetSidedressSerialDrive(int index, global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive value) {
	          ThrowHelper.ThrowIfNull(value, "value");
	          PrepareBuilder();
	          result.sidedressSerialDrive_[index] = value;
	          return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetSidedressSerialDrive(int index, global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.Builder builderForValue) {
	          ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	          PrepareBuilder();
	          // As with drive sections, the nested builder is built at call time and only the
	          // resulting message is stored at index.
	          result.sidedressSerialDrive_[index] = builderForValue.Build();
	          return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder AddSidedressSerialDrive(global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive value) {
	          ThrowHelper.ThrowIfNull(value, "value");
	          PrepareBuilder();
	          result.sidedressSerialDrive_.Add(value);
	          return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder AddSidedressSerialDrive(global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.Builder builderForValue) {
	          ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	          PrepareBuilder();
	          result.sidedressSerialDrive_.Add(builderForValue.Build());
	          return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder AddRangeSidedressSerialDrive(scg::IEnumerable<global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive> values) {
	          PrepareBuilder();
	          // No null check here either; the enumerable goes straight to the list's Add
	          // overload.
	          result.sidedressSerialDrive_.Add(values);
	          return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder ClearSidedressSerialDrive() {
	          PrepareBuilder();
	          result.sidedressSerialDrive_.Clear();
	          return this;
	      }
	      
	      public bool HasVselectHybridMode {
	        get { return result.hasVselectHybridMode; }
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Types.VselectHybridMode VselectHybridMode {
	        get { return result.VselectHybridMode; }
	        set { SetVselectHybridMode(value); }
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetVselectHybridMode(global::precision.config.PlanterConfig.Types.VariableRate.Types.VselectHybridMode value) {
	        PrepareBuilder();
	        result.hasVselectHybridMode = true;
	        result.vselectHybridMode_ = value;
	        return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder ClearVselectHybridMode() {
	        PrepareBuilder();
	        result.hasVselectHybridMode = false;
	        // After a clear the hybrid mode reads VR_VSELECT_HYBRID_MODE_DUAL with
	        // HasVselectHybridMode false.
	        result.vselectHybridMode_ = global::precision.config.PlanterConfig.Types.VariableRate.Types.VselectHybridMode.VR_VSELECT_HYBRID_MODE_DUAL;
	        return this;
	      }
	      
	      public bool HasVselectHybridControlMode {
	        get { return result.hasVselectHybridControlMode; }
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Types.VselectHybridControlMode VselectHybridControlMode {
	        get { return result.VselectHybridControlMode; }
	        set { SetVselectHybridControlMode(value); }
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder SetVselectHybridControlMode(global::precision.config.PlanterConfig.Types.VariableRate.Types.VselectHybridControlMode value) {
	        PrepareBuilder();
	        result.hasVselectHybridControlMode = true;
	        result.vselectHybridControlMode_ = value;
	        return this;
	      }
	      public global::precision.config.PlanterConfig.Types.VariableRate.Builder ClearVselectHybridControlMode() {
	        PrepareBuilder();
	        result.hasVselectHybridControlMode = false;
	        // The control mode falls back to VR_VSELECT_HYBRID_CONTROL_MODE_VARIABLE when cleared.
	        result.vselectHybridControlMode_ = global::precision.config.PlanterConfig.Types.VariableRate.Types.VselectHybridControlMode.VR_VSELECT_HYBRID_CONTROL_MODE_VARIABLE;
	        return this;
	      }
      	}
        
        public static partial class Types {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class DriveSection : GeneratedMessage<DriveSection, DriveSection.Builder> {
            /// <summary>
            /// A single shared default instance is created with the private constructor and made
            /// read-only once, and DefaultInstance and DefaultInstanceForType both return it.
            /// </summary>
            private static readonly DriveSection defaultInstance = new DriveSection().MakeReadOnly();
            /// <summary>
            /// The names are sorted alphabetically, not by field number. WriteTo picks each name by
            /// its position here, so "state" (field 1) is index 11 and "brand" (field 3) is index
            /// 0.
            /// </summary>
            private static readonly string[] _driveSectionFieldNames = new string[] { "brand", "encoder_pulses_per_rev", "gear_ratio", "gear_ratio_recommendation", "max_pump_rpm", "pump_liquid_ratio", "pwm_frequency", "rows", "seeds_per_revolution", "start_delay", "start_delay_recommendation", "state", "stop_delay", "stop_delay_recommendation", "tank", "use_current_population" };
            /// <summary>
            /// Each entry pairs with the name at the same index and equals field number shifted
            /// left three bits, OR'd with the wire type. For example, brand is 3&lt;&lt;3|0 = 24,
            /// gear_ratio is 7&lt;&lt;3|5 = 61 for a 32-bit float, and tank is 13&lt;&lt;3|2 = 106
            /// for a length-delimited message.
            /// </summary>
            private static readonly uint[] _driveSectionFieldTags = new uint[] { 24, 32, 61, 69, 128, 125, 40, 16, 48, 77, 85, 8, 93, 101, 106, 112 };
            
            /// <summary>
            /// This constant matches the literal field number that WriteTo and CalcSerializedSize
            /// pass for State. Changing one without the others would put the value under a
            /// different field on the wire.
            /// </summary>
            public const int StateFieldNumber = 1;
	        private bool hasState;
	        private global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.State state_;
            
            public const int RowsFieldNumber = 2;
	        private bool hasRows;
	        /// <summary>
	        /// Rows starts at ACTIVE_ROWS_NONE. State and Brand have no initializer, so until set
	        /// they hold the enum value 0.
	        /// </summary>
	        private global::precision.config.PlanterConfig.Types.ActiveRows rows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_NONE;
            
            public const int BrandFieldNumber = 3;
	        private bool hasBrand;
	        private global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Brand brand_;
            
            public const int EncoderPulsesPerRevFieldNumber = 4;
	        private bool hasEncoderPulsesPerRev;
	        /// <summary>
	        /// Each scalar pairs a bool flag with a field whose initializer is what the getter
	        /// returns while the flag is false. An unset EncoderPulsesPerRev reads 100 here but is
	        /// never written.
	        /// </summary>
	        private uint encoderPulsesPerRev_ = 100;
            
            public const int PwmFrequencyFieldNumber = 5;
	        private bool hasPwmFrequency;
	        private uint pwmFrequency_ = 150;
            
            public const int SeedsPerRevolutionFieldNumber = 6;
	        private bool hasSeedsPerRevolution;
	        private uint seedsPerRevolution_ = 30;
            
            public const int GearRatioFieldNumber = 7;
	        private bool hasGearRatio;
	        private float gearRatio_ = 3F;
            
            public const int GearRatioRecommendationFieldNumber = 8;
	        private bool hasGearRatioRecommendation;
	        /// <summary>
	        /// The three recommendation fields start at -1F, unlike the configured values beside
	        /// them such as GearRatio at 3F and both delays at 0.5F.
	        /// </summary>
	        private float gearRatioRecommendation_ = -1F;
            
            public const int StartDelayFieldNumber = 9;
	        private bool hasStartDelay;
	        private float startDelay_ = 0.5F;
            
            public const int StartDelayRecommendationFieldNumber = 10;
	        private bool hasStartDelayRecommendation;
	        private float startDelayRecommendation_ = -1F;
            
            public const int StopDelayFieldNumber = 11;
	        private bool hasStopDelay;
	        private float stopDelay_ = 0.5F;
            
            public const int StopDelayRecommendationFieldNumber = 12;
	        private bool hasStopDelayRecommendation;
	        private float stopDelayRecommendation_ = -1F;
            
            public const int TankFieldNumber = 13;
            /// <summary>
            /// Tank is repeated, so it has no flag. Its presence is a nonempty list, and the list
            /// instance exists from construction.
            /// </summary>
            private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank> tank_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank>();
            
            public const int UseCurrentPopulationFieldNumber = 14;
	        private bool hasUseCurrentPopulation;
	        private bool useCurrentPopulation_;
            
            public const int PumpLiquidRatioFieldNumber = 15;
	        private bool hasPumpLiquidRatio;
	        /// <summary>
	        /// PumpLiquidRatio defaults to 0.1F and MaxPumpRpm to 200. Both follow the same
	        /// flag-plus-default pattern.
	        /// </summary>
	        private float pumpLiquidRatio_ = 0.1F;
            
            public const int MaxPumpRpmFieldNumber = 16;
	        private bool hasMaxPumpRpm;
	        private uint maxPumpRpm_ = 200;
            
            /// <summary>
            /// -1 is the sentinel for a size that has not been computed. Any other value is
            /// returned as is by SerializedSize and CalcSerializedSize.
            /// </summary>
            private int memoizedSerializedSize = -1;
            /// <summary>
            /// The private constructor means instances come only from inside this class, such as
            /// the default instance and the builder.
            /// </summary>
            private DriveSection() { }
            
            public static DriveSection DefaultInstance {
              get { return defaultInstance; }
            }
            
            public override DriveSection DefaultInstanceForType {
              get { return DefaultInstance; }
            }
            
            protected override DriveSection ThisMessage {
              get { return this; }
            }
            
            /// <summary>
            /// The descriptor and accessor table come from the PlanterConfig holder class under
            /// precision.config.Proto. Reflection-style field access on this message goes through
            /// them.
            /// </summary>
            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_VariableRate_DriveSection__Descriptor; }
            }
            
            protected override pb::FieldAccess.FieldAccessorTable<DriveSection, DriveSection.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_VariableRate_DriveSection__FieldAccessorTable; }
            }
            
            public bool HasState {
              get { return hasState; }
            }
            /// <summary>
            /// Every getter returns the stored field regardless of its flag, so callers that must
            /// tell an explicit value from a default need to check the matching Has property.
            /// </summary>
            public global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.State State {
              get { return state_; }
            }
            
            public bool HasRows {
              get { return hasRows; }
            }
            public global::precision.config.PlanterConfig.Types.ActiveRows Rows {
              get { return rows_; }
            }
            
            public bool HasBrand {
              get { return hasBrand; }
            }
            public global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Brand Brand {
              get { return brand_; }
            }
            
            public bool HasEncoderPulsesPerRev {
              get { return hasEncoderPulsesPerRev; }
            }
            [global::System.CLSCompliant(false)]
            public uint EncoderPulsesPerRev {
              get { return encoderPulsesPerRev_; }
            }
            
            public bool HasPwmFrequency {
              get { return hasPwmFrequency; }
            }
            [global::System.CLSCompliant(false)]
            public uint PwmFrequency {
              get { return pwmFrequency_; }
            }
            
            public bool HasSeedsPerRevolution {
              get { return hasSeedsPerRevolution; }
            }
            [global::System.CLSCompliant(false)]
            public uint SeedsPerRevolution {
              get { return seedsPerRevolution_; }
            }
            
            public bool HasGearRatio {
              get { return hasGearRatio; }
            }
            public float GearRatio {
              get { return gearRatio_; }
            }
            
            public bool HasGearRatioRecommendation {
              get { return hasGearRatioRecommendation; }
            }
            public float GearRatioRecommendation {
              get { return gearRatioRecommendation_; }
            }
            
            public bool HasStartDelay {
              get { return hasStartDelay; }
            }
            public float StartDelay {
              get { return startDelay_; }
            }
            
            public bool HasStartDelayRecommendation {
              get { return hasStartDelayRecommendation; }
            }
            public float StartDelayRecommendation {
              get { return startDelayRecommendation_; }
            }
            
            public bool HasStopDelay {
              get { return hasStopDelay; }
            }
            public float StopDelay {
              get { return stopDelay_; }
            }
            
            public bool HasStopDelayRecommendation {
              get { return hasStopDelayRecommendation; }
            }
            public float StopDelayRecommendation {
              get { return stopDelayRecommendation_; }
            }
            
            /// <summary>
            /// Exposes the internal popsicle list as an IList without copying.
            /// </summary>
            public scg::IList<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank> TankList {
              get { return tank_; }
            }
            public int TankCount {
              get { return tank_.Count; }
            }
            /// <summary>
            /// The index goes straight to the list indexer, so it must name an existing entry from
            /// 0 to TankCount - 1.
            /// </summary>
            public global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank GetTank(int index) {
              return tank_[index];
            }
            
            public bool HasUseCurrentPopulation {
              get { return hasUseCurrentPopulation; }
            }
            public bool UseCurrentPopulation {
              get { return useCurrentPopulation_; }
            }
            
            public bool HasPumpLiquidRatio {
              get { return hasPumpLiquidRatio; }
            }
            public float PumpLiquidRatio {
              get { return pumpLiquidRatio_; }
            }
            
            public bool HasMaxPumpRpm {
              get { return hasMaxPumpRpm; }
            }
            [global::System.CLSCompliant(false)]
            public uint MaxPumpRpm {
              get { return maxPumpRpm_; }
            }
            
            /// <summary>
            /// The check is a constant true, so this message never counts as incomplete, whichever
            /// fields are missing.
            /// </summary>
            public override bool IsInitialized {
              get {
                return true;
              }
            }
            
            /// <summary>
            /// Fields are emitted in ascending field-number order, 1 through 16, and each one only
            /// when its flag is set or, for Tank, when the list is nonempty.
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
              // Computing the size first fills memoizedSerializedSize before any bytes are
              // written. Later SerializedSize reads on this instance then return the cached value.
              CalcSerializedSize();
              string[] field_names = _driveSectionFieldNames;
              if (hasState) {
                // Enums go out as their int value under field 1. The name comes from the
                // alphabetical table, where index 11 is "state".
                output.WriteEnum(1, field_names[11], (int) State, State);
              }
              if (hasRows) {
                output.WriteEnum(2, field_names[7], (int) Rows, Rows);
              }
              if (hasBrand) {
                output.WriteEnum(3, field_names[0], (int) Brand, Brand);
              }
              if (hasEncoderPulsesPerRev) {
                output.WriteUInt32(4, field_names[1], EncoderPulsesPerRev);
              }
              if (hasPwmFrequency) {
                output.WriteUInt32(5, field_names[6], PwmFrequency);
              }
              if (hasSeedsPerRevolution) {
                output.WriteUInt32(6, field_names[8], SeedsPerRevolution);
              }
              if (hasGearRatio) {
                output.WriteFloat(7, field_names[2], GearRatio);
              }
              if (hasGearRatioRecommendation) {
                output.WriteFloat(8, field_names[3], GearRatioRecommendation);
              }
              if (hasStartDelay) {
                output.WriteFloat(9, field_names[9], StartDelay);
              }
              if (hasStartDelayRecommendation) {
                output.WriteFloat(10, field_names[10], StartDelayRecommendation);
              }
              if (hasStopDelay) {
                output.WriteFloat(11, field_names[12], StopDelay);
              }
              if (hasStopDelayRecommendation) {
                output.WriteFloat(12, field_names[13], StopDelayRecommendation);
              }
              if (tank_.Count > 0) {
                // The whole tank list is written in one call under field 13, once for each element
                // as a length-delimited message. The Count check skips the call when the list is
                // empty.
                output.WriteMessageArray(13, field_names[14], tank_);
              }
              if (hasUseCurrentPopulation) {
                output.WriteBool(14, field_names[15], UseCurrentPopulation);
              }
              if (hasPumpLiquidRatio) {
                output.WriteFloat(15, field_names[5], PumpLiquidRatio);
              }
              if (hasMaxPumpRpm) {
                output.WriteUInt32(16, field_names[4], MaxPumpRpm);
              }
              // Unknown fields carried by the message are written last, after every known field.
              UnknownFields.WriteTo(output);
            }
            
            /// <summary>
            /// Returns the cached size when one exists, and otherwise falls through to
            /// CalcSerializedSize, which also stores the result.
            /// </summary>
            public override int SerializedSize {
              get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                return CalcSerializedSize();
              }
            }
            /// <summary>
            /// Adds the encoded length of each present field as tag bytes plus value bytes. A
            /// present State with a small enum value costs 2 bytes: one for tag 8 and one for the
            /// varint.
            /// </summary>
            private int CalcSerializedSize() {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              size = 0;
              if (hasState) {
                size += pb::CodedOutputStream.ComputeEnumSize(1, (int) State);
              }
              if (hasRows) {
                size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Rows);
              }
              if (hasBrand) {
                size += pb::CodedOutputStream.ComputeEnumSize(3, (int) Brand);
              }
              if (hasEncoderPulsesPerRev) {
                // A uint varint takes one byte per 7 bits. A PwmFrequency of 150 costs 3 bytes:
                // one for tag 40 and two for 150, since 150 exceeds 127.
                size += pb::CodedOutputStream.ComputeUInt32Size(4, EncoderPulsesPerRev);
              }
              if (hasPwmFrequency) {
                size += pb::CodedOutputStream.ComputeUInt32Size(5, PwmFrequency);
              }
              if (hasSeedsPerRevolution) {
                size += pb::CodedOutputStream.ComputeUInt32Size(6, SeedsPerRevolution);
              }
              if (hasGearRatio) {
                // Floats are fixed-width, so each present float field costs 5 bytes (a one-byte
                // tag plus 4 data bytes) whatever its value.
                size += pb::CodedOutputStream.ComputeFloatSize(7, GearRatio);
              }
              if (hasGearRatioRecommendation) {
                size += pb::CodedOutputStream.ComputeFloatSize(8, GearRatioRecommendation);
              }
              if (hasStartDelay) {
                size += pb::CodedOutputStream.ComputeFloatSize(9, StartDelay);
              }
              if (hasStartDelayRecommendation) {
                size += pb::CodedOutputStream.ComputeFloatSize(10, StartDelayRecommendation);
              }
              if (hasStopDelay) {
                size += pb::CodedOutputStream.ComputeFloatSize(11, StopDelay);
              }
              if (hasStopDelayRecommendation) {
                size += pb::CodedOutputStream.ComputeFloatSize(12, StopDelayRecommendation);
              }
              // The loop adds nothing for an empty list, which matches WriteTo skipping field 13
              // when Count is 0.
              foreach (global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank element in TankList) {
                size += pb::CodedOutputStream.ComputeMessageSize(13, element);
              }
              if (hasUseCurrentPopulation) {
                size += pb::CodedOutputStream.ComputeBoolSize(14, UseCurrentPopulation);
              }
              if (hasPumpLiquidRatio) {
                size += pb::CodedOutputStream.ComputeFloatSize(15, PumpLiquidRatio);
              }
              if (hasMaxPumpRpm) {
                // Field 16's tag is 128, which no longer fits in one varint byte. MaxPumpRpm at
                // 200 therefore costs 4 bytes: two for the tag and two for the value.
                size += pb::CodedOutputStream.ComputeUInt32Size(16, MaxPumpRpm);
              }
              // Unknown fields are included so that the total matches what WriteTo actually emits.
              size += UnknownFields.SerializedSize;
              // The cache is stored once here and never reset in this class.
              memoizedSerializedSize = size;
              return size;
            }
            
            
            /// <summary>
            /// Each parse overload creates a fresh builder, merges the input into it and finishes
            /// with BuildParsed. The overloads differ only in input source and in whether an
            /// extension registry is supplied.
            /// </summary>
            public static DriveSection ParseFrom(pb::ByteString data) {
              return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
            }
            public static DriveSection ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
            }
            public static DriveSection ParseFrom(byte[] data) {
              return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
            }
            public static DriveSection ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
            }
            public static DriveSection ParseFrom(System.IO.Stream input) {
              return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
            }
            public static DriveSection ParseFrom(System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
            }
            /// <summary>
            /// The delimited form first reads a varint length prefix, then only that many message
            /// bytes. This lets several messages sit back to back in one stream.
            /// </summary>
            public static DriveSection ParseDelimitedFrom(System.IO.Stream input) {
              return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
            }
            public static DriveSection ParseDelimitedFrom(System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
            }
          }
        }
      }
    }
  }

  #endregion
  
}
