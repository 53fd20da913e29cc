/*
 * Holds two parts of the nested configuration messages under PlanterConfig: the tail of the
 * swath-control builder, and a complete sensors message. The builder edits a `result` message
 * through `PrepareBuilder`. For each optional scalar field it pairs a presence flag with a value,
 * and clearing resets the value to a fixed literal. The sensors message holds eight optional
 * sub-messages and writes them in field-number order. It caches its serialized size and offers
 * `ParseFrom` overloads that merge input into a fresh builder and then call `BuildParsed`.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
    #region Messages
    public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
      #region Nested types
      public static partial class Types {
        public sealed partial class SwathControl : pb::GeneratedMessage<SwathControl, SwathControl.Builder> {
          public sealed partial class Builder : pb::GeneratedBuilder<SwathControl, Builder> {
            /// <summary>
            /// Calls `PrepareBuilder` first, like every mutator here, so the clear runs on the
            /// message the builder owns; it empties the row-section list but leaves every other
            /// field as it was.
            /// </summary>
            public Builder ClearRowSwathSection() {
              PrepareBuilder();
              result.rowSwathSection_.Clear();
              return this;
            }
            /// <summary>
            /// The getter also goes through `PrepareBuilder` and returns the list stored on that
            /// message, not a copy taken here. Edits made through this list therefore land directly
            /// in the message the builder will build.
            /// </summary>
            public pbc::IPopsicleList<int> RowPhysicalOutputList {
              get { return PrepareBuilder().rowPhysicalOutput_; }
            }
            /// <summary>
            /// Reads the count through `result`'s public property rather than the raw list, so
            /// reads work without calling `PrepareBuilder`.
            /// </summary>
            public int RowPhysicalOutputCount {
              get { return result.RowPhysicalOutputCount; }
            }
            public int GetRowPhysicalOutput(int index) {
              return result.GetRowPhysicalOutput(index);
            }
            /// <summary>
            /// Overwrites the element at an existing position and does not grow the list, so
            /// `index` must already be below `RowPhysicalOutputCount`; use `AddRowPhysicalOutput`
            /// to append.
            /// </summary>
            public Builder SetRowPhysicalOutput(int index, int value) {
              PrepareBuilder();
              result.rowPhysicalOutput_[index] = value;
              return this;
            }
            public Builder AddRowPhysicalOutput(int value) {
              PrepareBuilder();
              result.rowPhysicalOutput_.Add(value);
              return this;
            }
            /// <summary>
            /// Hands the whole sequence to the list's `Add` overload that takes an `IEnumerable`,
            /// so the values are appended in enumeration order after any existing entries.
            /// </summary>
            public Builder AddRangeRowPhysicalOutput(scg::IEnumerable<int> values) {
              PrepareBuilder();
              result.rowPhysicalOutput_.Add(values);
              return this;
            }
            /// <summary>
            /// Empties only the row-output list; the row-section list has its own
            /// `ClearRowSwathSection`.
            /// </summary>
            public Builder ClearRowPhysicalOutput() {
              PrepareBuilder();
              result.rowPhysicalOutput_.Clear();
              return this;
            }
            /// <summary>
            /// Presence is tracked apart from the value. `CoveragePattern` can return
            /// `COVERAGE_PATTERN_SINGLE_ROWS` while this is false, which means the value was never
            /// set or was cleared.
            /// </summary>
            public bool HasCoveragePattern {
              get { return result.hasCoveragePattern; }
            }
            /// <summary>
            /// The setter routes through `SetCoveragePattern`, so assigning the property also
            /// raises the presence flag, exactly as the chained call does.
            /// </summary>
            public global::precision.config.PlanterConfig.Types.SwathControl.Types.CoveragePattern CoveragePattern {
              get { return result.CoveragePattern; }
              set { SetCoveragePattern(value); }
            }
            /// <summary>
            /// Setting always marks the field present, even when `value` equals the value restored
            /// on clear. After this call `HasCoveragePattern` is true whatever was passed.
            /// </summary>
            public Builder SetCoveragePattern(global::precision.config.PlanterConfig.Types.SwathControl.Types.CoveragePattern value) {
              PrepareBuilder();
              result.hasCoveragePattern = true;
              result.coveragePattern_ = value;
              return this;
            }
            /// <summary>
            /// Drops presence and puts back `COVERAGE_PATTERN_SINGLE_ROWS`, the enum's zero value.
            /// Reads after a clear therefore see that pattern with `HasCoveragePattern` false.
            /// </summary>
            public Builder ClearCoveragePattern() {
              PrepareBuilder();
              result.hasCoveragePattern = false;
              result.coveragePattern_ = global::precision.config.PlanterConfig.Types.SwathControl.Types.CoveragePattern.COVERAGE_PATTERN_SINGLE_ROWS;
              return this;
            }
            public bool HasCoverageOffset {
              get { return result.hasCoverageOffset; }
            }
            /// <summary>
            /// `uint` is not CLS-compliant, so the property and its setter carry this attribute;
            /// callers in languages without unsigned types may not reach them.
            /// </summary>
            [global::System.CLSCompliant(false)]
            public uint CoverageOffset {
              get { return result.CoverageOffset; }
              set { SetCoverageOffset(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetCoverageOffset(uint value) {
              PrepareBuilder();
              result.hasCoverageOffset = true;
              result.coverageOffset_ = value;
              return this;
            }
            /// <summary>
            /// Restores 0 and clears presence, so a cleared offset reads the same as one never set.
            /// </summary>
            public Builder ClearCoverageOffset() {
              PrepareBuilder();
              result.hasCoverageOffset = false;
              result.coverageOffset_ = 0;
              return this;
            }
            /// <summary>
            /// Each of the four control-plan booleans below has its own presence flag. `Has…` tells
            /// "explicitly false" apart from "unset", because the unset value read back is true,
            /// not false.
            /// </summary>
            public bool HasControlPlanFieldBoundary {
              get { return result.hasControlPlanFieldBoundary; }
            }
            public bool ControlPlanFieldBoundary {
              get { return result.ControlPlanFieldBoundary; }
              set { SetControlPlanFieldBoundary(value); }
            }
            /// <summary>
            /// Passing false here sets the field to false and marks it present. That differs from
            /// clearing, which leaves it reading true.
            /// </summary>
            public Builder SetControlPlanFieldBoundary(bool value) {
              PrepareBuilder();
              result.hasControlPlanFieldBoundary = true;
              result.controlPlanFieldBoundary_ = value;
              return this;
            }
            /// <summary>
            /// Unlike most bool clears, this one restores true. A cleared field-boundary flag
            /// therefore reads as enabled with `HasControlPlanFieldBoundary` false.
            /// </summary>
            public Builder ClearControlPlanFieldBoundary() {
              PrepareBuilder();
              result.hasControlPlanFieldBoundary = false;
              result.controlPlanFieldBoundary_ = true;
              return this;
            }
            public bool HasControlPlanInnerBoundary {
              get { return result.hasControlPlanInnerBoundary; }
            }
            public bool ControlPlanInnerBoundary {
              get { return result.ControlPlanInnerBoundary; }
              set { SetControlPlanInnerBoundary(value); }
            }
            public Builder SetControlPlanInnerBoundary(bool value) {
              PrepareBuilder();
              result.hasControlPlanInnerBoundary = true;
              result.controlPlanInnerBoundary_ = value;
              return this;
            }
            /// <summary>
            /// Clearing restores true here too, the same rule as the field-boundary flag.
            /// </summary>
            public Builder ClearControlPlanInnerBoundary() {
              PrepareBuilder();
              result.hasControlPlanInnerBoundary = false;
              result.controlPlanInnerBoundary_ = true;
              return this;
            }
            public bool HasControlPlanMapCoverage {
              get { return result.hasControlPlanMapCoverage; }
            }
            public bool ControlPlanMapCoverage {
              get { return result.ControlPlanMapCoverage; }
              set { SetControlPlanMapCoverage(value); }
            }
            public Builder SetControlPlanMapCoverage(bool value) {
              PrepareBuilder();
              result.hasControlPlanMapCoverage = true;
              result.controlPlanMapCoverage_ = value;
              return this;
            }
            /// <summary>
            /// Restores true on clear; map-coverage control reads as on unless set false
            /// explicitly.
            /// </summary>
            public Builder ClearControlPlanMapCoverage() {
              PrepareBuilder();
              result.hasControlPlanMapCoverage = false;
              result.controlPlanMapCoverage_ = true;
              return this;
            }
            public bool HasControlPlanSimHeadlands {
              get { return result.hasControlPlanSimHeadlands; }
            }
            public bool ControlPlanSimHeadlands {
              get { return result.ControlPlanSimHeadlands; }
              set { SetControlPlanSimHeadlands(value); }
            }
            public Builder SetControlPlanSimHeadlands(bool value) {
              PrepareBuilder();
              result.hasControlPlanSimHeadlands = true;
              result.controlPlanSimHeadlands_ = value;
              return this;
            }
            /// <summary>
            /// Restores true on clear, like the other three control-plan flags.
            /// </summary>
            public Builder ClearControlPlanSimHeadlands() {
              PrepareBuilder();
              result.hasControlPlanSimHeadlands = false;
              result.controlPlanSimHeadlands_ = true;
              return this;
            }
            public bool HasSimulatedHeadlandsWidth {
              get { return result.hasSimulatedHeadlandsWidth; }
            }
            public float SimulatedHeadlandsWidth {
              get { return result.SimulatedHeadlandsWidth; }
              set { SetSimulatedHeadlandsWidth(value); }
            }
            /// <summary>
            /// The width is stored as given, with no check for negative or zero values.
            /// </summary>
            public Builder SetSimulatedHeadlandsWidth(float value) {
              PrepareBuilder();
              result.hasSimulatedHeadlandsWidth = true;
              result.simulatedHeadlandsWidth_ = value;
              return this;
            }
            /// <summary>
            /// A cleared width reads as 40, not 0, so code that checks for zero to detect "unset"
            /// must use `HasSimulatedHeadlandsWidth` instead.
            /// </summary>
            public Builder ClearSimulatedHeadlandsWidth() {
              PrepareBuilder();
              result.hasSimulatedHeadlandsWidth = false;
              result.simulatedHeadlandsWidth_ = 40F;
              return this;
            }
            public bool HasLiquidSwathControlEnabled {
              get { return result.hasLiquidSwathControlEnabled; }
            }
            public bool LiquidSwathControlEnabled {
              get { return result.LiquidSwathControlEnabled; }
              set { SetLiquidSwathControlEnabled(value); }
            }
            public Builder SetLiquidSwathControlEnabled(bool value) {
              PrepareBuilder();
              result.hasLiquidSwathControlEnabled = true;
              result.liquidSwathControlEnabled_ = value;
              return this;
            }
            /// <summary>
            /// Unlike the control-plan flags above, this boolean restores false on clear, so liquid
            /// swath control reads as off unless set explicitly.
            /// </summary>
            public Builder ClearLiquidSwathControlEnabled() {
              PrepareBuilder();
              result.hasLiquidSwathControlEnabled = false;
              result.liquidSwathControlEnabled_ = false;
              return this;
            }
            public bool HasTimingCalMode {
              get { return result.hasTimingCalMode; }
            }
            public global::precision.config.PlanterConfig.Types.SwathControl.Types.TimingCalMode TimingCalMode {
              get { return result.TimingCalMode; }
              set { SetTimingCalMode(value); }
            }
            public Builder SetTimingCalMode(global::precision.config.PlanterConfig.Types.SwathControl.Types.TimingCalMode value) {
              PrepareBuilder();
              result.hasTimingCalMode = true;
              result.timingCalMode_ = value;
              return this;
            }
            /// <summary>
            /// Restores `TIMING_CAL_MODE_DISABLED`, the zero member of `TimingCalMode`.
            /// </summary>
            public Builder ClearTimingCalMode() {
              PrepareBuilder();
              result.hasTimingCalMode = false;
              result.timingCalMode_ = global::precision.config.PlanterConfig.Types.SwathControl.Types.TimingCalMode.TIMING_CAL_MODE_DISABLED;
              return this;
            }
            public bool HasClutchCalSpeed {
              get { return result.hasClutchCalSpeed; }
            }
            public float ClutchCalSpeed {
              get { return result.ClutchCalSpeed; }
              set { SetClutchCalSpeed(value); }
            }
            public Builder SetClutchCalSpeed(float value) {
              PrepareBuilder();
              result.hasClutchCalSpeed = true;
              result.clutchCalSpeed_ = value;
              return this;
            }
            /// <summary>
            /// A cleared clutch calibration speed reads as 6, not 0.
            /// </summary>
            public Builder ClearClutchCalSpeed() {
              PrepareBuilder();
              result.hasClutchCalSpeed = false;
              result.clutchCalSpeed_ = 6F;
              return this;
            }
            public bool HasStartDelay {
              get { return result.hasStartDelay; }
            }
            public float StartDelay {
              get { return result.StartDelay; }
              set { SetStartDelay(value); }
            }
            public Builder SetStartDelay(float value) {
              PrepareBuilder();
              result.hasStartDelay = true;
              result.startDelay_ = value;
              return this;
            }
            /// <summary>
            /// Start delay and stop delay both restore 0.5 when cleared, so the two read as equal
            /// until one is set.
            /// </summary>
            public Builder ClearStartDelay() {
              PrepareBuilder();
              result.hasStartDelay = false;
              result.startDelay_ = 0.5F;
              return this;
            }
            public bool HasStartDelayRecommendation {
              get { return result.hasStartDelayRecommendation; }
            }
            public float StartDelayRecommendation {
              get { return result.StartDelayRecommendation; }
              set { SetStartDelayRecommendation(value); }
            }
            public Builder SetStartDelayRecommendation(float value) {
              PrepareBuilder();
              result.hasStartDelayRecommendation = true;
              result.startDelayRecommendation_ = value;
              return this;
            }
            /// <summary>
            /// The recommendation fields restore -1 rather than 0. A cleared start-delay
            /// recommendation reads -1 with `HasStartDelayRecommendation` false.
            /// </summary>
            public Builder ClearStartDelayRecommendation() {
              PrepareBuilder();
              result.hasStartDelayRecommendation = false;
              result.startDelayRecommendation_ = -1F;
              return this;
            }
            public bool HasStopDelay {
              get { return result.hasStopDelay; }
            }
            public float StopDelay {
              get { return result.StopDelay; }
              set { SetStopDelay(value); }
            }
            public Builder SetStopDelay(float value) {
              PrepareBuilder();
              result.hasStopDelay = true;
              result.stopDelay_ = value;
              return this;
            }
            /// <summary>
            /// Restores 0.5, matching the start-delay clear.
            /// </summary>
            public Builder ClearStopDelay() {
              PrepareBuilder();
              result.hasStopDelay = false;
              result.stopDelay_ = 0.5F;
              return this;
            }
            public bool HasStopDelayRecommendation {
              get { return result.hasStopDelayRecommendation; }
            }
            public float StopDelayRecommendation {
              get { return result.StopDelayRecommendation; }
              set { SetStopDelayRecommendation(value); }
            }
            public Builder SetStopDelayRecommendation(float value) {
              PrepareBuilder();
              result.hasStopDelayRecommendation = true;
              result.stopDelayRecommendation_ = value;
              return this;
            }
            /// <summary>
            /// Restores -1, the same cleared value as the other recommendation fields.
            /// </summary>
            public Builder ClearStopDelayRecommendation() {
              PrepareBuilder();
              result.hasStopDelayRecommendation = false;
              result.stopDelayRecommendation_ = -1F;
              return this;
            }
            public bool HasStopDelayVariation {
              get { return result.hasStopDelayVariation; }
            }
            public float StopDelayVariation {
              get { return result.StopDelayVariation; }
              set { SetStopDelayVariation(value); }
            }
            public Builder SetStopDelayVariation(float value) {
              PrepareBuilder();
              result.hasStopDelayVariation = true;
              result.stopDelayVariation_ = value;
              return this;
            }
            /// <summary>
            /// Restores 0, so a cleared variation reads as none.
            /// </summary>
            public Builder ClearStopDelayVariation() {
              PrepareBuilder();
              result.hasStopDelayVariation = false;
              result.stopDelayVariation_ = 0F;
              return this;
            }
            public bool HasStopDelayVariationRecommendation {
              get { return result.hasStopDelayVariationRecommendation; }
            }
            public float StopDelayVariationRecommendation {
              get { return result.StopDelayVariationRecommendation; }
              set { SetStopDelayVariationRecommendation(value); }
            }
            public Builder SetStopDelayVariationRecommendation(float value) {
              PrepareBuilder();
              result.hasStopDelayVariationRecommendation = true;
              result.stopDelayVariationRecommendation_ = value;
              return this;
            }
            /// <summary>
            /// Restores -1, while its sibling `StopDelayVariation` restores 0. The value read after
            /// a clear differs between the pair.
            /// </summary>
            public Builder ClearStopDelayVariationRecommendation() {
              PrepareBuilder();
              result.hasStopDelayVariationRecommendation = false;
              result.stopDelayVariationRecommendation_ = -1F;
              return this;
            }
            public bool HasDelayCalMeterRps {
              get { return result.hasDelayCalMeterRps; }
            }
            public float DelayCalMeterRps {
              get { return result.DelayCalMeterRps; }
              set { SetDelayCalMeterRps(value); }
            }
            public Builder SetDelayCalMeterRps(float value) {
              PrepareBuilder();
              result.hasDelayCalMeterRps = true;
              result.delayCalMeterRps_ = value;
              return this;
            }
            /// <summary>
            /// Restores 0 on clear.
            /// </summary>
            public Builder ClearDelayCalMeterRps() {
              PrepareBuilder();
              result.hasDelayCalMeterRps = false;
              result.delayCalMeterRps_ = 0F;
              return this;
            }
            public bool HasDelayCalMeterRpsRecommendation {
              get { return result.hasDelayCalMeterRpsRecommendation; }
            }
            public float DelayCalMeterRpsRecommendation {
              get { return result.DelayCalMeterRpsRecommendation; }
              set { SetDelayCalMeterRpsRecommendation(value); }
            }
            public Builder SetDelayCalMeterRpsRecommendation(float value) {
              PrepareBuilder();
              result.hasDelayCalMeterRpsRecommendation = true;
              result.delayCalMeterRpsRecommendation_ = value;
              return this;
            }
            /// <summary>
            /// Restores -1, the same as every other recommendation field in this builder.
            /// </summary>
            public Builder ClearDelayCalMeterRpsRecommendation() {
              PrepareBuilder();
              result.hasDelayCalMeterRpsRecommendation = false;
              result.delayCalMeterRpsRecommendation_ = -1F;
              return this;
            }
          }
          #region Nested types
          /// <summary>
          /// The attribute marks these enums as non-user code for the debugger. The numbers
          /// assigned to the members are what protobuf writes on the wire, so renumbering a member
          /// changes how stored configurations decode.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public static class Types {
            /// <summary>
            /// Zero is `COVERAGE_PATTERN_SINGLE_ROWS`, the value `ClearCoveragePattern` restores.
            /// </summary>
            public enum CoveragePattern {
              COVERAGE_PATTERN_SINGLE_ROWS = 0,
              COVERAGE_PATTERN_UNDER_PLANT = 1,
              COVERAGE_PATTERN_SPLIT_50_50 = 2,
              COVERAGE_PATTERN_OVER_PLANT = 3,
            }

            /// <summary>
            /// Thirteen members numbered 0 through 12 with no gaps. Zero is `CLUTCH_TYPE_DISABLED`.
            /// </summary>
            public enum ClutchType {
              CLUTCH_TYPE_DISABLED = 0,
              CLUTCH_TYPE_AIR = 1,
              CLUTCH_TYPE_ELECTRIC = 2,
              CLUTCH_TYPE_ELECTRIC_MERGER = 3,
              CLUTCH_TYPE_ELECTRIC_AG_DUAL = 4,
              CLUTCH_TYPE_ELECTRIC_AG_DUAL_ENDS = 5,
              CLUTCH_TYPE_ELECTRIC_CUSTOM = 6,
              CLUTCH_TYPE_THREE_OUTPUT_HARNESS = 7,
              CLUTCH_TYPE_RELAY_MODULE_HARNESS = 8,
              CLUTCH_TYPE_HYDRAULIC_DRIVE = 9,
              CLUTCH_TYPE_VDRIVE_SINGLE = 10,
              CLUTCH_TYPE_VDRIVE_DUAL_ENDS = 11,
              CLUTCH_TYPE_VDRIVE_CUSTOM = 12,
            }

            /// <summary>
            /// Five members numbered 0 through 4. Zero is `CONTROL_DISABLED`.
            /// </summary>
            public enum ControlStyle {
              CONTROL_DISABLED = 0,
              CONTROL_ROW_CLUTCHES = 1,
              CONTROL_DRIVELINE_DISCONNECTS = 2,
              CONTROL_HYDRAULIC_DRIVE = 3,
              CONTROL_VDRIVE = 4,
            }

            /// <summary>
            /// Zero is `TIMING_CAL_MODE_DISABLED`, the value `ClearTimingCalMode` restores.
            /// </summary>
            public enum TimingCalMode {
              TIMING_CAL_MODE_DISABLED = 0,
              TIMING_CAL_MODE_PROMPT = 1,
              TIMING_CAL_MODE_AUTO = 2,
            }

          }
          #endregion
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class PlanterSensors : pb::GeneratedMessage<PlanterSensors, PlanterSensors.Builder> {
          /// <summary>
          /// The private constructor means instances come only from `defaultInstance` here or from
          /// the nested builder.
          /// </summary>
          private PlanterSensors() { }
          /// <summary>
          /// Built once and made read-only; `DefaultInstance` and `DefaultInstanceForType` both
          /// hand out this shared object.
          /// </summary>
          private static readonly PlanterSensors defaultInstance = new PlanterSensors().MakeReadOnly();
          /// <summary>
          /// The names are sorted alphabetically, not by field number. That is why `WriteTo` picks
          /// "seed" at index 7 and "depth" at index 0.
          /// </summary>
          private static readonly string[] _planterSensorsFieldNames = new string[] { "depth", "firmer", "gyro", "lift", "liquid", "load", "radar", "seed" };
          /// <summary>
          /// Each tag pairs with the name at the same index and equals fieldNumber × 8 + 2, the
          /// protobuf length-delimited wire type. For example, seed is field 1, giving 1 × 8 + 2 =
          /// 10, and depth is field 7, giving 7 × 8 + 2 = 58.
          /// </summary>
          private static readonly uint[] _planterSensorsFieldTags = new uint[] { 58, 66, 26, 34, 50, 42, 18, 10 };

          /// <summary>
          /// Each of the eight fields pairs a `has…` flag with a reference that may be null. The
          /// flag alone decides whether the field is written and counted in the size.
          /// </summary>
          public const int SeedFieldNumber = 1;
          private bool hasSeed;
          private global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed seed_;

          public const int RadarFieldNumber = 2;
          private bool hasRadar;
          private global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar radar_;

          public const int GyroFieldNumber = 3;
          private bool hasGyro;
          private global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro gyro_;

          public const int LiftFieldNumber = 4;
          private bool hasLift;
          private global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch lift_;

          public const int LoadFieldNumber = 5;
          private bool hasLoad;
          private global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load load_;

          public const int LiquidFieldNumber = 6;
          private bool hasLiquid;
          private global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid liquid_;

          public const int DepthFieldNumber = 7;
          private bool hasDepth;
          private global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth depth_;

          public const int FirmerFieldNumber = 8;
          private bool hasFirmer;
          private global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer firmer_;

          /// <summary>
          /// Returns true without inspecting any sub-message.
          /// </summary>
          public override bool IsInitialized {
            get {
              return true;
            }
          }

          /// <summary>
          /// Writes fields in ascending field number from 1 to 8, then the unknown fields. Each
          /// name comes from the sorted array by its alphabetical index, not by field number.
          /// </summary>
          public override void WriteTo(pb::ICodedOutputStream output) {
            // Computing the size first fills `memoizedSerializedSize`. Writing a nested message
            // needs its length prefix, which comes from the nested message's serialized size.
            CalcSerializedSize();
            string[] field_names = _planterSensorsFieldNames;
            if (hasSeed) {
              // Passes the `Seed` property, not `seed_`, so an unset reference would fall back to
              // the default instance instead of null; this line only runs when `hasSeed` is set.
              output.WriteMessage(1, field_names[7], Seed);
            }
            if (hasRadar) {
              output.WriteMessage(2, field_names[6], Radar);
            }
            if (hasGyro) {
              output.WriteMessage(3, field_names[2], Gyro);
            }
            if (hasLift) {
              output.WriteMessage(4, field_names[3], Lift);
            }
            if (hasLoad) {
              output.WriteMessage(5, field_names[5], Load);
            }
            if (hasLiquid) {
              output.WriteMessage(6, field_names[4], Liquid);
            }
            if (hasDepth) {
              output.WriteMessage(7, field_names[0], Depth);
            }
            if (hasFirmer) {
              output.WriteMessage(8, field_names[1], Firmer);
            }
            // Unknown fields kept from parsing are written last, so data this message type does
            // not model survives a parse-then-write round trip.
            UnknownFields.WriteTo(output);
          }
          /// <summary>
          /// -1 is the "not yet computed" sentinel; a real size is never negative.
          /// </summary>
          private int memoizedSerializedSize = -1;
          /// <summary>
          /// Returns the cached size when present. Otherwise it delegates to `CalcSerializedSize`,
          /// which stores the result.
          /// </summary>
          public override int SerializedSize {
            get {
              int size = memoizedSerializedSize;
              if (size != -1) return size;

              return CalcSerializedSize();
            }
          }

          /// <summary>
          /// Sums the encoded size of each present field plus the unknown fields, then caches the
          /// total. Once cached, the value is returned as-is on later calls, so the fields must not
          /// change after the size has been computed.
          /// </summary>
          private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            // Resets to 0 only after the cache check above, so the sum starts from nothing.
            size = 0;
            if (hasSeed) {
              // Each present field adds its tag, its length prefix and its body. A field whose
              // flag is false adds 0, so a message with nothing set has size equal to
              // `UnknownFields.SerializedSize`.
              size += pb::CodedOutputStream.ComputeMessageSize(1, Seed);
            }
            if (hasRadar) {
              size += pb::CodedOutputStream.ComputeMessageSize(2, Radar);
            }
            if (hasGyro) {
              size += pb::CodedOutputStream.ComputeMessageSize(3, Gyro);
            }
            if (hasLift) {
              size += pb::CodedOutputStream.ComputeMessageSize(4, Lift);
            }
            if (hasLoad) {
              size += pb::CodedOutputStream.ComputeMessageSize(5, Load);
            }
            if (hasLiquid) {
              size += pb::CodedOutputStream.ComputeMessageSize(6, Liquid);
            }
            if (hasDepth) {
              size += pb::CodedOutputStream.ComputeMessageSize(7, Depth);
            }
            if (hasFirmer) {
              size += pb::CodedOutputStream.ComputeMessageSize(8, Firmer);
            }
            // Unknown fields count toward the total, matching their write in `WriteTo`.
            size += UnknownFields.SerializedSize;
            // Stores the total so that later calls to `SerializedSize` and `WriteTo` skip the
            // recomputation.
            memoizedSerializedSize = size;
            return size;
          }
          /// <summary>
          /// Every `ParseFrom` overload follows the same path: create an empty builder, merge the
          /// input into it, then call `BuildParsed`. The overloads differ only in input type and
          /// whether an extension registry is passed.
          /// </summary>
          public static PlanterSensors ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
          }
          public static PlanterSensors ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static PlanterSensors ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
          }
          public static PlanterSensors ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
          }
          public static PlanterSensors ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
          }
          public static PlanterSensors ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// Delimited parsing uses `MergeDelimitedFrom`, which reads a length prefix before the
          /// message. This allows several messages to be read one after another from a single
          /// stream.
          /// </summary>
          public static PlanterSensors ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
          }
          public static PlanterSensors ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// Takes an already-open coded stream. Reading is done through the builder's `MergeFrom`
          /// for that stream type.
          /// </summary>
          public static PlanterSensors ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
          }
          public static PlanterSensors ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
          }
          /// <summary>
          /// Runs once before the type is first used.
          /// </summary>
          static PlanterSensors() {
            // The comparison result is thrown away; reading the property forces the class that
            // holds the file descriptor to initialize before this type's descriptor and accessor
            // table are read.
            object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
          }
          /// <summary>
          /// Returns a descriptor owned by the file-level class, which the static constructor above
          /// has already made sure is initialized.
          /// </summary>
          public static pbd::MessageDescriptor Descriptor {
            get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors__Descriptor; }
          }
          
          /// <summary>
          /// The accessor table also comes from the file-level class. The base class uses it for
          /// reflection-style field access.
          /// </summary>
          protected override pb::FieldAccess.FieldAccessorTable<PlanterSensors, PlanterSensors.Builder> InternalFieldAccessors {
            get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors__FieldAccessorTable; }
          }
          
          public bool HasSeed {
            get { return hasSeed; }
          }
          /// <summary>
          /// Never returns null. When `seed_` is null it returns the `Seed` default instance, so
          /// use `HasSeed`, not a null check, to tell whether the field was set. All eight
          /// sub-message getters follow this pattern.
          /// </summary>
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed Seed {
            get { return seed_ ?? global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.DefaultInstance; }
          }

          public bool HasRadar {
            get { return hasRadar; }
          }
          /// <summary>
          /// Falls back to `Radar.DefaultInstance` when unset. `HasRadar`, not the returned object,
          /// records whether the field was set.
          /// </summary>
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar Radar {
            get { return radar_ ?? global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar.DefaultInstance; }
          }

          public bool HasGyro {
            get { return hasGyro; }
          }
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro Gyro {
            get { return gyro_ ?? global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro.DefaultInstance; }
          }

          public bool HasLift {
            get { return hasLift; }
          }
          /// <summary>
          /// The property is named `Lift` but returns the nested `LiftSwitch` type, whose default
          /// instance stands in when unset.
          /// </summary>
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch Lift {
            get { return lift_ ?? global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch.DefaultInstance; }
          }

          public bool HasLoad {
            get { return hasLoad; }
          }
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load Load {
            get { return load_ ?? global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.DefaultInstance; }
          }

          public bool HasLiquid {
            get { return hasLiquid; }
          }
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid Liquid {
            get { return liquid_ ?? global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid.DefaultInstance; }
          }

          public bool HasDepth {
            get { return hasDepth; }
          }
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth Depth {
            get { return depth_ ?? global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.DefaultInstance; }
          }

          public bool HasFirmer {
            get { return hasFirmer; }
          }
          /// <summary>
          /// `Firmer` is field 8, the last one written by `WriteTo` and the last counted in the
          /// size.
          /// </summary>
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer Firmer {
            get { return firmer_ ?? global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.DefaultInstance; }
          }

          /// <summary>
          /// Returns the shared read-only instance created in the static field initializer.
          /// </summary>
          public static PlanterSensors DefaultInstance {
            get { return defaultInstance; }
          }

          /// <summary>
          /// The override lets generic base-class code reach the same shared default.
          /// </summary>
          public override PlanterSensors DefaultInstanceForType {
            get { return DefaultInstance; }
          }
          
          /// <summary>
          /// Returns the object itself, typed as `PlanterSensors`, for the generic base class to
          /// use.
          /// </summary>
          protected override PlanterSensors ThisMessage {
            get { return this; }
          }
        }
      }
      #endregion
    }
    #endregion
}
