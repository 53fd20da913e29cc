/*
 * Builder accessors for the Crop message's optional fields, its repeated seed-hybrid and
 * active-index lists, and the immutable SeedHybrid message with its own size calculation, wire
 * writing and parse entry points. Every Crop mutator calls PrepareBuilder before writing to the
 * shared `result` message and returns the builder so calls can be chained. Each optional field
 * pairs a has-flag with a value: Set turns the flag on, and Clear turns it off and restores the
 * field's declared default. SeedHybrid caches its encoded size, and WriteTo depends on that cached
 * pass having run before it writes the packed row list.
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
    public sealed partial class Crop : pb::GeneratedMessage<Crop, Crop.Builder> {
      public sealed partial class Builder : pb::GeneratedBuilder<Crop, Builder> {

        /// <summary>
        /// Clearing does not leave the field false; it restores true, the field's default, so after
        /// this call the getter reports true while HasPopulationAutoTargetEnabled reports false.
        /// </summary>
        public Builder ClearPopulationAutoTargetEnabled() {
          PrepareBuilder();
          result.hasPopulationAutoTargetEnabled = false;
          result.populationAutoTargetEnabled_ = true;
          return this;
        }

        /// <summary>
        /// Tells an explicitly set value apart from the default; the getter below returns
        /// SINGULATION_SPACING_DISPLAY_ON in both cases.
        /// </summary>
        public bool HasSingulationSpacingDisplayMode {
           get { return result.hasSingulationSpacingDisplayMode; }
        }
        public global::precision.config.PlanterConfig.Types.Crop.Types.SingulationSpacingDisplayMode SingulationSpacingDisplayMode {
          get { return result.SingulationSpacingDisplayMode; }
          set { SetSingulationSpacingDisplayMode(value); }
        }
        /// <summary>
        /// An enum parameter cannot be null, so there is no null check here, unlike the
        /// message-typed setters further down.
        /// </summary>
        public Builder SetSingulationSpacingDisplayMode(global::precision.config.PlanterConfig.Types.Crop.Types.SingulationSpacingDisplayMode value) {
          PrepareBuilder();
          result.hasSingulationSpacingDisplayMode = true;
          result.singulationSpacingDisplayMode_ = value;
          return this;
        }
        /// <summary>
        /// Resets to SINGULATION_SPACING_DISPLAY_ON, the same value an unset field reads back, so
        /// only the has-flag shows the difference.
        /// </summary>
        public Builder ClearSingulationSpacingDisplayMode() {
          PrepareBuilder();
          result.hasSingulationSpacingDisplayMode = false;
          result.singulationSpacingDisplayMode_ = global::precision.config.PlanterConfig.Types.Crop.Types.SingulationSpacingDisplayMode.SINGULATION_SPACING_DISPLAY_ON;
          return this;
        }

        /// <summary>
        /// Only this flag shows whether the 500 that Clear restores was written by a caller.
        /// </summary>
        public bool HasDisplayPopulationAdjustment {
           get { return result.hasDisplayPopulationAdjustment; }
        }
        [global::System.CLSCompliant(false)]
        public uint DisplayPopulationAdjustment {
          get { return result.DisplayPopulationAdjustment; }
          set { SetDisplayPopulationAdjustment(value); }
        }
        /// <summary>
        /// Unsigned fields carry CLSCompliant(false) because uint is not part of the Common
        /// Language Specification, so the member may not be callable from some .NET languages.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public Builder SetDisplayPopulationAdjustment(uint value) {
          PrepareBuilder();
          result.hasDisplayPopulationAdjustment = true;
          result.displayPopulationAdjustment_ = value;
          return this;
        }
        /// <summary>
        /// Restores 500, so after Clear the getter returns 500 rather than 0.
        /// </summary>
        public Builder ClearDisplayPopulationAdjustment() {
          PrepareBuilder();
          result.hasDisplayPopulationAdjustment = false;
          result.displayPopulationAdjustment_ = 500;
          return this;
        }
        /// <summary>
        /// The PlanterConfig field nests a whole PlanterConfig inside a Crop, so a Crop can carry
        /// its own planter configuration.
        /// </summary>
        public bool HasPlanterConfig {
          get { return result.hasPlanterConfig; }
        }
        public global::precision.config.PlanterConfig PlanterConfig {
          get { return result.PlanterConfig; }
          set { SetPlanterConfig(value); }
        }
        /// <summary>
        /// Stores the given reference as is; a null argument throws before PrepareBuilder runs, so
        /// the builder is not touched.
        /// </summary>
        public Builder SetPlanterConfig(global::precision.config.PlanterConfig value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasPlanterConfig = true;
          result.planterConfig_ = value;
          return this;
        }
        /// <summary>
        /// Builds the supplied builder right away, so later edits to that builder do not reach this
        /// Crop.
        /// </summary>
        public Builder SetPlanterConfig(global::precision.config.PlanterConfig.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasPlanterConfig = true;
          result.planterConfig_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges field by field when a non-default value is already present; otherwise the
        /// argument simply replaces it.
        /// </summary>
        public Builder MergePlanterConfig(global::precision.config.PlanterConfig value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Both conditions must hold before merging. If the flag is off, or the stored value is
          // the shared DefaultInstance, there is nothing worth keeping, and the branch below takes
          // the argument directly.
          if (result.hasPlanterConfig &&
              result.planterConfig_ != global::precision.config.PlanterConfig.DefaultInstance) {
            // Example: the stored config has field A set and the argument has field B set; the
            // result has both, and where both set the same scalar field, the argument's value
            // wins. BuildPartial skips the required-field check, so a merged value that is not yet
            // complete is still accepted.
            result.planterConfig_ = global::precision.config.PlanterConfig.CreateBuilder(result.planterConfig_).MergeFrom(value).BuildPartial();
          } else {
            // Replacement keeps the caller's instance itself rather than a copy.
            result.planterConfig_ = value;
          }
          // Set after either branch, so the field counts as present even when the merged value is
          // empty.
          result.hasPlanterConfig = true;
          return this;
        }
        /// <summary>
        /// Message fields clear to null rather than to a default instance.
        /// </summary>
        public Builder ClearPlanterConfig() {
          PrepareBuilder();
          result.hasPlanterConfig = false;
          result.planterConfig_ = null;
          return this;
        }

        /// <summary>
        /// HasVrDrive, SetVrDrive, MergeVrDrive and ClearVrDrive follow the same pattern as the
        /// PlanterConfig field above: a null check, a has-flag, and a merge only into a non-default
        /// value.
        /// </summary>
        public bool HasVrDrive {
           get { return result.hasVrDrive; }
        }
        public global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection VrDrive {
          get { return result.VrDrive; }
          set { SetVrDrive(value); }
        }
        /// <summary>
        /// Throws on null before PrepareBuilder, so a rejected call leaves the builder unchanged.
        /// </summary>
        public Builder SetVrDrive(global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVrDrive = true;
          result.vrDrive_ = value;
          return this;
        }
        public Builder SetVrDrive(global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasVrDrive = true;
          result.vrDrive_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges with DriveSection's own builder, so nested fields in the argument override or add
        /// to the stored ones one by one.
        /// </summary>
        public Builder MergeVrDrive(global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasVrDrive &&
              result.vrDrive_ != global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.DefaultInstance) {
            result.vrDrive_ = global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.CreateBuilder(result.vrDrive_).MergeFrom(value).BuildPartial();
          } else {
            result.vrDrive_ = value;
          }
          result.hasVrDrive = true;
          return this;
        }
        /// <summary>
        /// After this call the VrDrive getter depends on how the message getter handles null.
        /// </summary>
        public Builder ClearVrDrive() {
          PrepareBuilder();
          result.hasVrDrive = false;
          result.vrDrive_ = null;
          return this;
        }

        /// <summary>
        /// The SerialDrive field is handled the same way as VrDrive, with its own flag and stored
        /// reference.
        /// </summary>
        public bool HasSerialDrive {
           get { return result.hasSerialDrive; }
        }
        public global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive SerialDrive {
          get { return result.SerialDrive; }
          set { SetSerialDrive(value); }
        }
        public Builder SetSerialDrive(global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSerialDrive = true;
          result.serialDrive_ = value;
          return this;
        }
        public Builder SetSerialDrive(global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasSerialDrive = true;
          result.serialDrive_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Example: if serialDrive_ is still DriveSection's… rather, still
        /// SerialDrive.DefaultInstance, the argument is stored directly rather than merged into the
        /// empty default.
        /// </summary>
        public Builder MergeSerialDrive(global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasSerialDrive &&
              result.serialDrive_ != global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.DefaultInstance) {
            result.serialDrive_ = global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.CreateBuilder(result.serialDrive_).MergeFrom(value).BuildPartial();
          } else {
            result.serialDrive_ = value;
          }
          result.hasSerialDrive = true;
          return this;
        }
        /// <summary>
        /// Drops the stored reference and turns the presence flag off.
        /// </summary>
        public Builder ClearSerialDrive() {
          PrepareBuilder();
          result.hasSerialDrive = false;
          result.serialDrive_ = null;
          return this;
        }

        /// <summary>
        /// Goes through PrepareBuilder and hands out the result's live list, so callers can change
        /// the repeated field directly through this property.
        /// </summary>
        public pbc::IPopsicleList<global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid> SeedHybridList {
          get { return PrepareBuilder().seedHybrid_; }
        }
        /// <summary>
        /// Reads the count through the result message and does not call PrepareBuilder, because it
        /// only reads.
        /// </summary>
        public int SeedHybridCount {
          get { return result.SeedHybridCount; }
        }
        /// <summary>
        /// The index must lie within 0 to SeedHybridCount−1; out-of-range handling is left to the
        /// underlying list.
        /// </summary>
        public global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid GetSeedHybrid(int index) {
          return result.GetSeedHybrid(index);
        }
        /// <summary>
        /// Replaces an existing entry in place; it cannot append, so the index must already exist.
        /// </summary>
        public Builder SetSeedHybrid(int index, global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.seedHybrid_[index] = value;
          return this;
        }
        /// <summary>
        /// Builds the builder first, so the list stores a finished message, not the builder.
        /// </summary>
        public Builder SetSeedHybrid(int index, global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.seedHybrid_[index] = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Appends at the end, so list order follows the order of calls.
        /// </summary>
        public Builder AddSeedHybrid(global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.seedHybrid_.Add(value);
          return this;
        }
        public Builder AddSeedHybrid(global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.seedHybrid_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Adds the whole sequence in one call through the list's range Add, keeping the order of
        /// the enumerable.
        /// </summary>
        public Builder AddRangeSeedHybrid(scg::IEnumerable<global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid> values) {
          PrepareBuilder();
          result.seedHybrid_.Add(values);
          return this;
        }
        /// <summary>
        /// Empties the list; the repeated field has no has-flag, so an empty list is how "unset"
        /// looks for it.
        /// </summary>
        public Builder ClearSeedHybrid() {
          PrepareBuilder();
          result.seedHybrid_.Clear();
          return this;
        }

        /// <summary>
        /// Works like SeedHybridList, but for plain ints, so there are no null checks on this
        /// field's mutators.
        /// </summary>
        public pbc::IPopsicleList<int> SeedActiveIndexList {
          get { return PrepareBuilder().seedActiveIndex_; }
        }
        public int SeedActiveIndexCount {
          get { return result.SeedActiveIndexCount; }
        }
        public int GetSeedActiveIndex(int index) {
          return result.GetSeedActiveIndex(index);
        }
        /// <summary>
        /// Overwrites the int at an existing position; it does not grow the list.
        /// </summary>
        public Builder SetSeedActiveIndex(int index, int value) {
          PrepareBuilder();
          result.seedActiveIndex_[index] = value;
          return this;
        }
        public Builder AddSeedActiveIndex(int value) {
          PrepareBuilder();
          result.seedActiveIndex_.Add(value);
          return this;
        }
        public Builder AddRangeSeedActiveIndex(scg::IEnumerable<int> values) {
          PrepareBuilder();
          result.seedActiveIndex_.Add(values);
          return this;
        }
        public Builder ClearSeedActiveIndex() {
          PrepareBuilder();
          result.seedActiveIndex_.Clear();
          return this;
        }

        /// <summary>
        /// SeedSelectedIndex is a single optional uint, separate from the repeated int list above,
        /// with its own has-flag.
        /// </summary>
        public bool HasSeedSelectedIndex {
           get { return result.hasSeedSelectedIndex; }
        }
        [global::System.CLSCompliant(false)]
        public uint SeedSelectedIndex {
          get { return result.SeedSelectedIndex; }
          set { SetSeedSelectedIndex(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetSeedSelectedIndex(uint value) {
          PrepareBuilder();
          result.hasSeedSelectedIndex = true;
          result.seedSelectedIndex_ = value;
          return this;
        }
        /// <summary>
        /// Resets to 0, which is also what an unset field reads back.
        /// </summary>
        public Builder ClearSeedSelectedIndex() {
          PrepareBuilder();
          result.hasSeedSelectedIndex = false;
          result.seedSelectedIndex_ = 0;
          return this;
        }

        public bool HasDefaultPopulation {
           get { return result.hasDefaultPopulation; }
        }
        /// <summary>
        /// The setter property routes through SetDefaultPopulation, so assigning it also raises the
        /// has-flag.
        /// </summary>
        public double DefaultPopulation {
          get { return result.DefaultPopulation; }
          set { SetDefaultPopulation(value); }
        }
        public Builder SetDefaultPopulation(double value) {
          PrepareBuilder();
          result.hasDefaultPopulation = true;
          result.defaultPopulation_ = value;
          return this;
        }
        /// <summary>
        /// Restores 32000D, the field's declared default, not zero.
        /// </summary>
        public Builder ClearDefaultPopulation() {
          PrepareBuilder();
          result.hasDefaultPopulation = false;
          result.defaultPopulation_ = 32000D;
          return this;
        }

        public bool HasDefaultTank {
           get { return result.hasDefaultTank; }
        }
        [global::System.CLSCompliant(false)]
        public uint DefaultTank {
          get { return result.DefaultTank; }
          set { SetDefaultTank(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetDefaultTank(uint value) {
          PrepareBuilder();
          result.hasDefaultTank = true;
          result.defaultTank_ = value;
          return this;
        }
        /// <summary>
        /// Resets the tank to 0 and clears the flag.
        /// </summary>
        public Builder ClearDefaultTank() {
          PrepareBuilder();
          result.hasDefaultTank = false;
          result.defaultTank_ = 0;
          return this;
        }
      }
      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static partial class Types {
      #region Messages
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class SeedHybrid : pb::GeneratedMessage<SeedHybrid, SeedHybrid.Builder> {
        /// <summary>
        /// A single shared, read-only empty SeedHybrid: every has-flag is false, and the getters
        /// return the field initializers (-1, 80000, empty strings).
        /// </summary>
        private static readonly SeedHybrid defaultInstance = new SeedHybrid().MakeReadOnly();
        /// <summary>
        /// Field names in alphabetical order. WriteTo looks names up by position in this array, so
        /// the indexes there must follow this order.
        /// </summary>
        private static readonly string[] _seedHybridFieldNames = new string[] { "active", "activeTank", "agx", "lotNumber", "poundsPerUnit", "rowActive", "rows", "seedsPerPound", "seedsPerUnit", "shape", "sizeSetting" };
        /// <summary>
        /// Wire tags that match the names above, each being field number × 8 plus the wire type;
        /// for example "agx" is 1×8+2=10 (length-delimited), "active" is 2×8+0=16 (varint), and
        /// "poundsPerUnit" is 10×8+1=81 (64-bit double).
        /// </summary>
        private static readonly uint[] _seedHybridFieldTags = new uint[] { 16, 24, 10, 50, 81, 42, 32, 73, 64, 58, 88 };
        public const int AgxFieldNumber = 1;
        private bool hasAgx;
        private global::precision.config.AgXHybrid agx_;

        public const int ActiveFieldNumber = 2;
        private bool hasActive;
        /// <summary>
        /// Defaults to -1 rather than 0, so an unset Active reads back as -1.
        /// </summary>
        private int active_ = -1;

        public const int ActiveTankFieldNumber = 3;
        private bool hasActiveTank;
        private uint activeTank_;

        public const int RowsFieldNumber = 4;
        private bool hasRows;
        private global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.Types.AssignedRows rows_;

        public const int RowActiveFieldNumber = 5;
        /// <summary>
        /// Repeated bools are held in a list with no has-flag; an empty list counts as absent.
        /// </summary>
        private pbc::PopsicleList<bool> rowActive_ = new pbc::PopsicleList<bool>();
        /// <summary>
        /// Byte length of the packed bool payload, filled in by CalcSerializedSize and read by
        /// WriteTo for the length prefix.
        /// </summary>
        private int rowActiveMemoizedSerializedSize;

        public const int LotNumberFieldNumber = 6;
        private bool hasLotNumber;
        private string lotNumber_ = "";

        public const int ShapeFieldNumber = 7;
        private bool hasShape;
        private string shape_ = "";

        public const int SeedsPerUnitFieldNumber = 8;
        private bool hasSeedsPerUnit;
        /// <summary>
        /// Defaults to 80000, so an unset SeedsPerUnit reads back as 80000, not 0.
        /// </summary>
        private uint seedsPerUnit_ = 80000;

        public const int SeedsPerPoundFieldNumber = 9;
        private bool hasSeedsPerPound;
        private double seedsPerPound_;

        public const int PoundsPerUnitFieldNumber = 10;
        private bool hasPoundsPerUnit;
        private double poundsPerUnit_;

        public const int SizeSettingFieldNumber = 11;
        private bool hasSizeSetting;
        private global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.Types.SeedSizeSetting sizeSetting_;

        /// <summary>
        /// -1 means the size has not been computed yet; any other value is the cached total.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Private, so instances come only from DefaultInstance or from building and parsing.
        /// </summary>
        private SeedHybrid() { }
        public static SeedHybrid DefaultInstance {
          get { return defaultInstance; }
        }

        public override SeedHybrid DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override SeedHybrid ThisMessage {
          get { return this; }
        }

        /// <summary>
        /// Comes from the static descriptor tables of precision.config.Proto.PlanterConfig and is
        /// used for reflection over the message's fields.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Crop_SeedHybrid__Descriptor; }
        }

        /// <summary>
        /// Accessor table from the same static holder, which the base class uses for
        /// reflection-based field access.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<SeedHybrid, SeedHybrid.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Crop_SeedHybrid__FieldAccessorTable; }
        }

        public bool HasAgx {
          get { return hasAgx; }
        }
        /// <summary>
        /// Never returns null: an unset agx_ falls back to AgXHybrid.DefaultInstance, so callers
        /// must check HasAgx to tell the two apart.
        /// </summary>
        public global::precision.config.AgXHybrid Agx {
          get { return agx_ ?? global::precision.config.AgXHybrid.DefaultInstance; }
        }

        public bool HasActive {
          get { return hasActive; }
        }
        /// <summary>
        /// Returns active_ even when HasActive is false, which gives -1 for an unset field.
        /// </summary>
        public int Active {
          get { return active_; }
        }

        public bool HasActiveTank {
          get { return hasActiveTank; }
        }
        [global::System.CLSCompliant(false)]
        public uint ActiveTank {
          get { return activeTank_; }
        }

        public bool HasRows {
          get { return hasRows; }
        }
        public global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.Types.AssignedRows Rows {
          get { return rows_; }
        }

        /// <summary>
        /// Wraps the list in a read-only view, so callers cannot change a built message through it.
        /// </summary>
        public scg::IList<bool> RowActiveList {
          get { return pbc::Lists.AsReadOnly(rowActive_); }
        }
        public int RowActiveCount {
          get { return rowActive_.Count; }
        }
        public bool GetRowActive(int index) {
          return rowActive_[index];
        }

        public bool HasLotNumber {
          get { return hasLotNumber; }
        }
        public string LotNumber {
          get { return lotNumber_; }
        }

        public bool HasShape {
          get { return hasShape; }
        }
        public string Shape {
          get { return shape_; }
        }

        public bool HasSeedsPerUnit {
          get { return hasSeedsPerUnit; }
        }
        [global::System.CLSCompliant(false)]
        public uint SeedsPerUnit {
          get { return seedsPerUnit_; }
        }

        public bool HasSeedsPerPound {
          get { return hasSeedsPerPound; }
        }
        public double SeedsPerPound {
          get { return seedsPerPound_; }
        }

        public bool HasPoundsPerUnit {
          get { return hasPoundsPerUnit; }
        }
        public double PoundsPerUnit {
          get { return poundsPerUnit_; }
        }

        public bool HasSizeSetting {
          get { return hasSizeSetting; }
        }
        public global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.Types.SeedSizeSetting SizeSetting {
          get { return sizeSetting_; }
        }

        /// <summary>
        /// Always true, so no combination of missing fields makes a SeedHybrid count as
        /// uninitialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Writes only the fields whose has-flag is set (and rowActive only when it is not empty),
        /// in field-number order 1 to 11, followed by any unknown fields kept from parsing.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Must run first: the packed rowActive write below uses rowActiveMemoizedSerializedSize,
          // which is set only inside CalcSerializedSize.
          CalcSerializedSize();
          // Field numbers and name indexes differ because the names are sorted; for example field
          // 1 takes field_names[2] ("agx").
          string[] field_names = _seedHybridFieldNames;
          if (hasAgx) {
            output.WriteMessage(1, field_names[2], Agx);
          }
          if (hasActive) {
            output.WriteSInt32(2, field_names[0], Active);
          }
          if (hasActiveTank) {
            output.WriteUInt32(3, field_names[1], ActiveTank);
          }
          if (hasRows) {
            // Enums are written as their int value; WriteEnum also receives the enum itself for
            // named output.
            output.WriteEnum(4, field_names[6], (int) Rows, Rows);
          }
          // An empty list writes nothing at all, not even a tag, which matches CalcSerializedSize
          // adding no header for it.
          if (rowActive_.Count > 0) {
            output.WritePackedBoolArray(5, field_names[5], rowActiveMemoizedSerializedSize, rowActive_);
          }
          if (hasLotNumber) {
            output.WriteString(6, field_names[3], LotNumber);
          }
          if (hasShape) {
            output.WriteString(7, field_names[9], Shape);
          }
          if (hasSeedsPerUnit) {
            output.WriteUInt32(8, field_names[8], SeedsPerUnit);
          }
          if (hasSeedsPerPound) {
            output.WriteDouble(9, field_names[7], SeedsPerPound);
          }
          if (hasPoundsPerUnit) {
            output.WriteDouble(10, field_names[4], PoundsPerUnit);
          }
          if (hasSizeSetting) {
            output.WriteEnum(11, field_names[10], (int) SizeSetting, SizeSetting);
          }
          // Unknown fields are written back unchanged, so data this code does not model survives a
          // parse-and-write round trip.
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// Returns the cached total once it is known and computes it only on the first call, so the
        /// fields must not change after that.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Adds up the encoded bytes for each present field, caching both the total and the packed
        /// row payload length as side effects.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          // Starts from zero only when no cached value exists; the early return above skips the
          // whole recount.
          size = 0;
          if (hasAgx) {
            size += pb::CodedOutputStream.ComputeMessageSize(1, Agx);
          }
          if (hasActive) {
            size += pb::CodedOutputStream.ComputeSInt32Size(2, Active);
          }
          if (hasActiveTank) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, ActiveTank);
          }
          if (hasRows) {
            size += pb::CodedOutputStream.ComputeEnumSize(4, (int) Rows);
          }
          {
            int dataSize = 0;
            // Each bool takes exactly one byte in packed form, so the payload length equals the
            // count.
            dataSize = 1 * rowActive_.Count;
            size += dataSize;
            if (rowActive_.Count != 0) {
              // Adds one tag byte (tag 42 fits in a single varint byte) plus the varint length
              // prefix. Example: 12 rows give 12 payload bytes + 1 tag + 1 length byte = 14 bytes.
              size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
            }
            // Stored even when the list is empty (as 0), so WriteTo never sees a stale length.
            rowActiveMemoizedSerializedSize = dataSize;
          }
          if (hasLotNumber) {
            size += pb::CodedOutputStream.ComputeStringSize(6, LotNumber);
          }
          if (hasShape) {
            size += pb::CodedOutputStream.ComputeStringSize(7, Shape);
          }
          if (hasSeedsPerUnit) {
            size += pb::CodedOutputStream.ComputeUInt32Size(8, SeedsPerUnit);
          }
          if (hasSeedsPerPound) {
            size += pb::CodedOutputStream.ComputeDoubleSize(9, SeedsPerPound);
          }
          if (hasPoundsPerUnit) {
            size += pb::CodedOutputStream.ComputeDoubleSize(10, PoundsPerUnit);
          }
          if (hasSizeSetting) {
            size += pb::CodedOutputStream.ComputeEnumSize(11, (int) SizeSetting);
          }
          // Unknown fields count toward the size because WriteTo writes them too.
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Each ParseFrom overload follows the same path: create a fresh builder, merge the input
        /// into it, then BuildParsed to produce the message.
        /// </summary>
        public static SeedHybrid ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static SeedHybrid ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static SeedHybrid ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static SeedHybrid ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static SeedHybrid ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static SeedHybrid ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The delimited forms first read a varint length prefix, then parse only that many bytes,
        /// so several messages can follow one another in one stream.
        /// </summary>
        public static SeedHybrid ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static SeedHybrid ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static SeedHybrid ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static SeedHybrid ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
      }
      #endregion
      
    }
    #endregion
    
    }
    #endregion
    
  }
  #endregion
  
  }
  #endregion
  
}

#endregion Designer generated code
