#pragma warning disable 1591, 0612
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
    public sealed partial class Planter : pb::GeneratedMessage<Planter, Planter.Builder> {
      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static partial class Types {
        /// <summary>
        /// Enum numbers are the values stored in encoded messages, so each name must keep its
        /// number; DRIVE_SYSTEM_OTHER (4) is also the value ClearDriveSystem restores.
        /// </summary>
        public enum DriveSystem {
          DRIVE_SYSTEM_GROUND = 0,
          DRIVE_SYSTEM_HYDRAULIC = 1,
          DRIVE_SYSTEM_VDRIVE = 2,
          DRIVE_SYSTEM_VSELECT = 3,
          DRIVE_SYSTEM_OTHER = 4,
        }
      
        /// <summary>
        /// FEED_TYPE_16_HOPPER_WITHOUT_CCS is value 0 and is the value ClearFeedSystem restores.
        /// </summary>
        public enum FeedSystem {
          FEED_TYPE_16_HOPPER_WITHOUT_CCS = 0,
          FEED_TYPE_16_HOPPER_WITH_CCS = 1,
          FEED_TYPE_MINI_HOPPER = 2,
        }
      
        /// <summary>
        /// The explicit numbers are what encoding and casts use, so renumbering or reusing a value
        /// would change how already stored configurations decode.
        /// </summary>
        public enum FrameType {
          FRAME_TYPE_SINGLE = 0,
          FRAME_TYPE_DUAL_FRONT = 1,
          FRAME_TYPE_CENTER_TRAILING = 2,
          FRAME_TYPE_DUAL_REAR = 3,
        }
      
        /// <summary>
        /// METER_TYPE_OTHER (9) is the value ClearMeterType resets to; a separate string field,
        /// MeterTypeName, exists alongside this enum in the builder.
        /// </summary>
        public enum MeterType {
          METER_TYPE_FINGER_JD = 0,
          METER_TYPE_FINGER_KINZE = 1,
          METER_TYPE_FINGER_PP = 2,
          METER_TYPE_POS_AIR = 3,
          METER_TYPE_VAC_CNH = 4,
          METER_TYPE_VAC_ESET = 5,
          METER_TYPE_VAC_JD_CELL = 6,
          METER_TYPE_VAC_JD_FLAT = 7,
          METER_TYPE_VAC_VSET = 8,
          METER_TYPE_OTHER = 9,
        }
      
        public enum PlanterMake {
          PLANTER_MAKE_CNH = 0,
          PLANTER_MAKE_WELVELIA = 1,
          PLANTER_MAKE_GREAT_PLAINS = 2,
          PLANTER_MAKE_KINZE = 3,
          PLANTER_MAKE_WHITE = 4,
          /// <summary>
          /// Carries 6 although it is declared before the member holding 5; only the explicit
          /// numbers count for encoding and casts, so a new member must take an unused number
          /// rather than the next position in the list.
          /// </summary>
          PLANTER_MAKE_WHITE_9000 = 6,
          PLANTER_MAKE_CUSTOM = 5,
        }
      
        /// <summary>
        /// Values run without gaps from 0 to 18; a new member needs a number above 18 so existing
        /// encoded values keep their meaning.
        /// </summary>
        public enum PlanterType {
          PLANTER_TYPE_STD = 0,
          PLANTER_TYPE_DB = 1,
          PLANTER_TYPE_KZ = 2,
          PLANTER_TYPE_CNH = 3,
          PLANTER_TYPE_GP = 4,
          PLANTER_TYPE_GP3 = 5,
          PLANTER_TYPE_YP = 6,
          PLANTER_TYPE_YPTR = 7,
          PLANTER_TYPE_DB3 = 8,
          PLANTER_TYPE_SOR = 9,
          PLANTER_TYPE_CUSTOM = 10,
          PLANTER_TYPE_DB2012 = 11,
          PLANTER_TYPE_CNH1215 = 12,
          PLANTER_TYPE_DB32012 = 13,
          PLANTER_TYPE_CNH1225 = 14,
          PLANTER_TYPE_CNH1235 = 15,
          PLANTER_TYPE_CNH1245 = 16,
          PLANTER_TYPE_CNH1255 = 17,
          PLANTER_TYPE_CNH1265 = 18,
        }
      
      }
      #endregion
      
      public sealed partial class Builder : pb::GeneratedBuilder<Planter, Builder> {
        
        /// <summary>
        /// Merges value into the existing first offset by copying the current offset into a new
        /// builder, applying value's fields over it with MergeFrom and building with BuildPartial.
        /// When the field is unset or still holds the shared default instance, value is stored
        /// directly instead. Either way the has-flag ends up true.
        /// </summary>
        public Builder MergeExit1Offset(global::precision.config.PlanterConfig.Types.Offset value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasExit1Offset &&
              result.exit1Offset_ != global::precision.config.PlanterConfig.Types.Offset.DefaultInstance) {
            result.exit1Offset_ = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder(result.exit1Offset_).MergeFrom(value).BuildPartial();
          } else {
            result.exit1Offset_ = value;
          }
          result.hasExit1Offset = true;
          return this;
        }
        /// <summary>
        /// Clearing both the flag and the reference means a later MergeExit1Offset takes the
        /// direct-assignment branch instead of merging.
        /// </summary>
        public Builder ClearExit1Offset() {
          PrepareBuilder();
          result.hasExit1Offset = false;
          result.exit1Offset_ = null;
          return this;
        }
        
        public bool HasExit2Offset {
          get { return result.hasExit2Offset; }
        }
        public global::precision.config.PlanterConfig.Types.Offset Exit2Offset {
          get { return result.Exit2Offset; }
          set { SetExit2Offset(value); }
        }

        /// <summary>
        /// The null check runs before PrepareBuilder and before any write, so a null argument
        /// throws and leaves the builder as it was.
        /// </summary>
        public Builder SetExit2Offset(global::precision.config.PlanterConfig.Types.Offset value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExit2Offset = true;
          result.exit2Offset_ = value;
          return this;
        }
        /// <summary>
        /// Stores the message built from builderForValue at call time, not the builder itself; a
        /// null builder throws before any state changes.
        /// </summary>
        public Builder SetExit2Offset(global::precision.config.PlanterConfig.Types.Offset.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasExit2Offset = true;
          result.exit2Offset_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same merge rule as MergeExit1Offset: merge into a set, non-default offset, otherwise
        /// assign value directly.
        /// </summary>
        public Builder MergeExit2Offset(global::precision.config.PlanterConfig.Types.Offset value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasExit2Offset &&
              result.exit2Offset_ != global::precision.config.PlanterConfig.Types.Offset.DefaultInstance) {
            result.exit2Offset_ = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder(result.exit2Offset_).MergeFrom(value).BuildPartial();
          } else {
            result.exit2Offset_ = value;
          }
          result.hasExit2Offset = true;
          return this;
        }
        public Builder ClearExit2Offset() {
          PrepareBuilder();
          result.hasExit2Offset = false;
          result.exit2Offset_ = null;
          return this;
        }
        
        public bool HasExit1Rows {
          get { return result.hasExit1Rows; }
        }
        public global::precision.config.PlanterConfig.Types.ActiveRows Exit1Rows {
          get { return result.Exit1Rows; }
          set { SetExit1Rows(value); }
        }

        /// <summary>
        /// There is no null check because an enum cannot be null; any int cast to ActiveRows is
        /// stored exactly as given.
        /// </summary>
        public Builder SetExit1Rows(global::precision.config.PlanterConfig.Types.ActiveRows value) {
          PrepareBuilder();
          result.hasExit1Rows = true;
          result.exit1Rows_ = value;
          return this;
        }
        /// <summary>
        /// Clearing restores ACTIVE_ROWS_ALL, whereas ClearExit2Rows restores ACTIVE_ROWS_NONE, so
        /// after a clear the two exits report different row values.
        /// </summary>
        public Builder ClearExit1Rows() {
          PrepareBuilder();
          result.hasExit1Rows = false;
          result.exit1Rows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_ALL;
          return this;
        }
        
        public bool HasExit2Rows {
          get { return result.hasExit2Rows; }
        }
        public global::precision.config.PlanterConfig.Types.ActiveRows Exit2Rows {
          get { return result.Exit2Rows; }
          set { SetExit2Rows(value); }
        }

        public Builder SetExit2Rows(global::precision.config.PlanterConfig.Types.ActiveRows value) {
          PrepareBuilder();
          result.hasExit2Rows = true;
          result.exit2Rows_ = value;
          return this;
        }
        /// <summary>
        /// Resets to ACTIVE_ROWS_NONE and drops the has-flag; compare ClearExit1Rows, which uses a
        /// different value.
        /// </summary>
        public Builder ClearExit2Rows() {
          PrepareBuilder();
          result.hasExit2Rows = false;
          result.exit2Rows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_NONE;
          return this;
        }
        
        /// <summary>
        /// uint is not CLS-compliant, hence this attribute on every member that exposes the uint
        /// list.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public pbc::IPopsicleList<uint>
            RowExitLocationList {
          // Returns the live list inside the message being built, reached through PrepareBuilder's
          // return value, so adding to or changing this list changes the built field directly,
          // just as the Add and Set methods do.
          get { return PrepareBuilder().rowExitLocation_; }
        }
        /// <summary>
        /// Count and element reads go through result without PrepareBuilder because they change
        /// nothing.
        /// </summary>
        public int RowExitLocationCount {
          get { return result.RowExitLocationCount; }
        }
        [global::System.CLSCompliant(false)]
        public uint GetRowExitLocation(int index) {
          return result.GetRowExitLocation(index);
        }
        [global::System.CLSCompliant(false)]
        public Builder SetRowExitLocation(int index, uint value) {
          PrepareBuilder();
          // index must name an existing element; this replaces a value and never grows the list,
          // so AddRowExitLocation is the way to append.
          result.rowExitLocation_[index] = value;
          return this;
        }
        [global::System.CLSCompliant(false)]
        public Builder AddRowExitLocation(uint value) {
          PrepareBuilder();
          result.rowExitLocation_.Add(value);
          return this;
        }
        [global::System.CLSCompliant(false)]
        public Builder AddRangeRowExitLocation(scg::IEnumerable<uint> values) {
          PrepareBuilder();
          // Passes the whole sequence to the list's range Add; an empty sequence leaves the list
          // unchanged.
          result.rowExitLocation_.Add(values);
          return this;
        }
        public Builder ClearRowExitLocation() {
          PrepareBuilder();
          // Empties the list in place; the same list object stays attached to result.
          result.rowExitLocation_.Clear();
          return this;
        }
        
        /// <summary>
        /// Per-row Y offsets as floats; nothing in this builder ties the length of this list to the
        /// other per-row lists.
        /// </summary>
        public pbc::IPopsicleList<float>
            RowYOffsetList {
          get { return PrepareBuilder().rowYOffset_; }
        }
        public int RowYOffsetCount {
          get { return result.RowYOffsetCount; }
        }
        public float GetRowYOffset(int index) {
          return result.GetRowYOffset(index);
        }
        /// <summary>
        /// Same index rule as SetRowExitLocation: the position must already exist.
        /// </summary>
        public Builder SetRowYOffset(int index, float value) {
          PrepareBuilder();
          result.rowYOffset_[index] = value;
          return this;
        }
        public Builder AddRowYOffset(float value) {
          PrepareBuilder();
          result.rowYOffset_.Add(value);
          return this;
        }
        public Builder AddRangeRowYOffset(scg::IEnumerable<float> values) {
          PrepareBuilder();
          result.rowYOffset_.Add(values);
          return this;
        }
        public Builder ClearRowYOffset() {
          PrepareBuilder();
          result.rowYOffset_.Clear();
          return this;
        }
        
        /// <summary>
        /// The flag lets a caller tell an explicit false apart from never set, because clearing
        /// also stores false.
        /// </summary>
        public bool HasRowYOffsetCustomTable {
          get { return result.hasRowYOffsetCustomTable; }
        }
        public bool RowYOffsetCustomTable {
          get { return result.RowYOffsetCustomTable; }
          set { SetRowYOffsetCustomTable(value); }
        }

        public Builder SetRowYOffsetCustomTable(bool value) {
          PrepareBuilder();
          result.hasRowYOffsetCustomTable = true;
          result.rowYOffsetCustomTable_ = value;
          return this;
        }
        public Builder ClearRowYOffsetCustomTable() {
          PrepareBuilder();
          result.hasRowYOffsetCustomTable = false;
          result.rowYOffsetCustomTable_ = false;
          return this;
        }
        
        /// <summary>
        /// Elements are signed int, so unlike RowExitLocationList these members carry no
        /// CLSCompliant attribute.
        /// </summary>
        public pbc::IPopsicleList<int>
            RowScOutputList {
          get { return PrepareBuilder().rowScOutput_; }
        }
        public int RowScOutputCount {
          get { return result.RowScOutputCount; }
        }
        public int GetRowScOutput(int index) {
          return result.GetRowScOutput(index);
        }
        /// <summary>
        /// Replaces an existing element only; AddRowScOutput or AddRangeRowScOutput append new
        /// ones.
        /// </summary>
        public Builder SetRowScOutput(int index, int value) {
          PrepareBuilder();
          result.rowScOutput_[index] = value;
          return this;
        }
        public Builder AddRowScOutput(int value) {
          PrepareBuilder();
          result.rowScOutput_.Add(value);
          return this;
        }
        public Builder AddRangeRowScOutput(scg::IEnumerable<int> values) {
          PrepareBuilder();
          result.rowScOutput_.Add(values);
          return this;
        }
        public Builder ClearRowScOutput() {
          PrepareBuilder();
          result.rowScOutput_.Clear();
          return this;
        }
        
        public bool HasMeterType {
          get { return result.hasMeterType; }
        }
        public global::precision.config.PlanterConfig.Types.Planter.Types.MeterType MeterType {
          get { return result.MeterType; }
          set { SetMeterType(value); }
        }

        /// <summary>
        /// Stores the enum as given; ClearMeterType instead restores METER_TYPE_OTHER and drops the
        /// has-flag.
        /// </summary>
        public Builder SetMeterType(global::precision.config.PlanterConfig.Types.Planter.Types.MeterType value) {
          PrepareBuilder();
          result.hasMeterType = true;
          result.meterType_ = value;
          return this;
        }
        public Builder ClearMeterType() {
          PrepareBuilder();
          result.hasMeterType = false;
          result.meterType_ = global::precision.config.PlanterConfig.Types.Planter.Types.MeterType.METER_TYPE_OTHER;
          return this;
        }
        
        public bool HasMeterTypeName {
          get { return result.hasMeterTypeName; }
        }
        public string MeterTypeName {
          get { return result.MeterTypeName; }
          set { SetMeterTypeName(value); }
        }

        /// <summary>
        /// Null throws before any state changes; clearing resets to an empty string, so an empty
        /// name and an absent one differ only in HasMeterTypeName.
        /// </summary>
        public Builder SetMeterTypeName(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasMeterTypeName = true;
          result.meterTypeName_ = value;
          return this;
        }
        public Builder ClearMeterTypeName() {
          PrepareBuilder();
          result.hasMeterTypeName = false;
          result.meterTypeName_ = "";
          return this;
        }
        
        public bool HasDriveSystem {
          get { return result.hasDriveSystem; }
        }
        public global::precision.config.PlanterConfig.Types.Planter.Types.DriveSystem DriveSystem {
          get { return result.DriveSystem; }
          set { SetDriveSystem(value); }
        }

        public Builder SetDriveSystem(global::precision.config.PlanterConfig.Types.Planter.Types.DriveSystem value) {
          PrepareBuilder();
          result.hasDriveSystem = true;
          result.driveSystem_ = value;
          return this;
        }
        /// <summary>
        /// Restores DRIVE_SYSTEM_OTHER (4), not the zero value of the enum.
        /// </summary>
        public Builder ClearDriveSystem() {
          PrepareBuilder();
          result.hasDriveSystem = false;
          result.driveSystem_ = global::precision.config.PlanterConfig.Types.Planter.Types.DriveSystem.DRIVE_SYSTEM_OTHER;
          return this;
        }
        
        public bool HasDriveSystemName {
          get { return result.hasDriveSystemName; }
        }
        public string DriveSystemName {
          get { return result.DriveSystemName; }
          set { SetDriveSystemName(value); }
        }

        /// <summary>
        /// Same null check and empty-string reset as SetMeterTypeName.
        /// </summary>
        public Builder SetDriveSystemName(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasDriveSystemName = true;
          result.driveSystemName_ = value;
          return this;
        }
        public Builder ClearDriveSystemName() {
          PrepareBuilder();
          result.hasDriveSystemName = false;
          result.driveSystemName_ = "";
          return this;
        }
        
        public bool HasModel {
          get { return result.hasModel; }
        }
        public string Model {
          get { return result.Model; }
          set { SetModel(value); }
        }

        /// <summary>
        /// Same null check and empty-string reset as the other string setters in this builder.
        /// </summary>
        public Builder SetModel(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasModel = true;
          result.model_ = value;
          return this;
        }
        public Builder ClearModel() {
          PrepareBuilder();
          result.hasModel = false;
          result.model_ = "";
          return this;
        }
        
        public bool HasFeedSystem {
          get { return result.hasFeedSystem; }
        }
        public global::precision.config.PlanterConfig.Types.Planter.Types.FeedSystem FeedSystem {
          get { return result.FeedSystem; }
          set { SetFeedSystem(value); }
        }

        public Builder SetFeedSystem(global::precision.config.PlanterConfig.Types.Planter.Types.FeedSystem value) {
          PrepareBuilder();
          result.hasFeedSystem = true;
          result.feedSystem_ = value;
          return this;
        }
        /// <summary>
        /// Restores the enum's zero value, FEED_TYPE_16_HOPPER_WITHOUT_CCS.
        /// </summary>
        public Builder ClearFeedSystem() {
          PrepareBuilder();
          result.hasFeedSystem = false;
          result.feedSystem_ = global::precision.config.PlanterConfig.Types.Planter.Types.FeedSystem.FEED_TYPE_16_HOPPER_WITHOUT_CCS;
          return this;
        }
        
      }
      
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Population : pb::GeneratedMessage<Population, Population.Builder> {
      /// <summary>
      /// Shared empty instance whose repeated lists are frozen by MakeReadOnly as it is created, so
      /// every caller of DefaultInstance receives the same object with unmodifiable lists.
      /// </summary>
      private static readonly Population defaultInstance = new Population().MakeReadOnly();
      /// <summary>
      /// Names sorted alphabetically and paired by index with the tags in the next array; WriteTo
      /// picks names by these indices, for example index 2 is "mode" and index 4 is "set_point", so
      /// reordering either array breaks those lookups.
      /// </summary>
      private static readonly string[] _populationFieldNames = new string[] { "assigned_rows", "liquid_rate", "mode", "row_list", "set_point", "singulation_adjustment_meter_revs" };
      /// <summary>
      /// Each tag lines up with the name at the same index in _populationFieldNames.
      /// </summary>
      private static readonly uint[] _populationFieldTags = new uint[] { 32, 25, 8, 42, 17, 48 };

      /// <summary>
      /// Each FieldNumber constant matches the literal number WriteTo and CalcSerializedSize use
      /// for that field, 1 for mode through 6 for the meter-revs field.
      /// </summary>
      public const int ModeFieldNumber = 1;
      private bool hasMode;
      private global::precision.config.PlanterConfig.Types.Population.Types.Mode mode_;

      public const int SetPointFieldNumber = 2;
      private pbc::PopsicleList<double> setPoint_ = new pbc::PopsicleList<double>();
      /// <summary>
      /// Payload byte length of the packed set points, filled by CalcSerializedSize and passed by
      /// WriteTo as the length prefix; it stays 0 until the size has been computed.
      /// </summary>
      private int setPointMemoizedSerializedSize;

      public const int LiquidRateFieldNumber = 3;
      private pbc::PopsicleList<double> liquidRate_ = new pbc::PopsicleList<double>();
      private int liquidRateMemoizedSerializedSize;

      public const int AssignedRowsFieldNumber = 4;
      private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.Population.Types.AssignedRows> assignedRows_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.Population.Types.AssignedRows>();
      private int assignedRowsMemoizedSerializedSize;

      public const int RowListFieldNumber = 5;
      private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.Population.Types.RowList> rowList_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.Population.Types.RowList>();

      public const int SingulationAdjustmentMeterRevsFieldNumber = 6;
      private bool hasSingulationAdjustmentMeterRevs;
      /// <summary>
      /// 15 is the value the getter returns when the field was never set; WriteTo emits the field
      /// only when the has-flag is set, so an unset 15 is not written.
      /// </summary>
      private uint singulationAdjustmentMeterRevs_ = 15;
      /// <summary>
      /// -1 means the total has not been computed yet; any other value is the cached byte size.
      /// </summary>
      private int memoizedSerializedSize = -1;

      /// <summary>
      /// Private, so outside code obtains instances only through DefaultInstance, the ParseFrom
      /// methods or a Builder.
      /// </summary>
      private Population() { }

      public static Population DefaultInstance {
        get { return defaultInstance; }
      }

      public override Population DefaultInstanceForType {
        get { return DefaultInstance; }
      }

      protected override Population ThisMessage {
        get { return this; }
      }

      /// <summary>
      /// Both this and InternalFieldAccessors return static objects held by the file-level
      /// Proto.PlanterConfig class.
      /// </summary>
      public static pbd::MessageDescriptor Descriptor {
        get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Population__Descriptor; }
      }

      protected override pb::FieldAccess.FieldAccessorTable<Population, Population.Builder> InternalFieldAccessors {
        get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Population__FieldAccessorTable; }
      }
      
      public bool HasMode {
        get { return hasMode; }
      }
      public global::precision.config.PlanterConfig.Types.Population.Types.Mode Mode {
        get { return mode_; }
      }
      
      /// <summary>
      /// Wrapped with Lists.AsReadOnly so callers cannot change the message's list through this
      /// property.
      /// </summary>
      public scg::IList<double> SetPointList {
        get { return pbc::Lists.AsReadOnly(setPoint_); }
      }
      public int SetPointCount {
        get { return setPoint_.Count; }
      }
      public double GetSetPoint(int index) {
        return setPoint_[index];
      }

      public scg::IList<double> LiquidRateList {
        get { return pbc::Lists.AsReadOnly(liquidRate_); }
      }
      public int LiquidRateCount {
        get { return liquidRate_.Count; }
      }
      public double GetLiquidRate(int index) {
        return liquidRate_[index];
      }

      public scg::IList<global::precision.config.PlanterConfig.Types.Population.Types.AssignedRows> AssignedRowsList {
        get { return pbc::Lists.AsReadOnly(assignedRows_); }
      }
      public int AssignedRowsCount {
        get { return assignedRows_.Count; }
      }
      public global::precision.config.PlanterConfig.Types.Population.Types.AssignedRows GetAssignedRows(int index) {
        return assignedRows_[index];
      }

      /// <summary>
      /// Returns the backing list itself rather than a read-only wrapper as the other list
      /// properties do.
      /// </summary>
      public scg::IList<global::precision.config.PlanterConfig.Types.Population.Types.RowList> RowListList {
        get { return rowList_; }
      }
      public int RowListCount {
        get { return rowList_.Count; }
      }
      public global::precision.config.PlanterConfig.Types.Population.Types.RowList GetRowList(int index) {
        return rowList_[index];
      }

      public bool HasSingulationAdjustmentMeterRevs {
        get { return hasSingulationAdjustmentMeterRevs; }
      }
      [global::System.CLSCompliant(false)]
      public uint SingulationAdjustmentMeterRevs {
        get { return singulationAdjustmentMeterRevs_; }
      }

      /// <summary>
      /// Returns true unconditionally, so any completeness check that consults it passes for this
      /// message.
      /// </summary>
      public override bool IsInitialized {
        get {
          return true;
        }
      }

      public override void WriteTo(pb::ICodedOutputStream output) {
        // Reading SerializedSize first is required because that calculation stores the packed byte
        // lengths of set points, liquid rates and assigned rows that the packed writes below use
        // as length prefixes; without it they would still hold 0.
        int size = SerializedSize;
        string[] field_names = _populationFieldNames;
        // Single fields are written only when their has-flag is set and repeated ones only when
        // non-empty, in ascending field-number order.
        if (hasMode) {
          output.WriteEnum(1, field_names[2], (int) Mode, Mode);
        }
        if (setPoint_.Count > 0) {
          output.WritePackedDoubleArray(2, field_names[4], setPointMemoizedSerializedSize, setPoint_);
        }
        if (liquidRate_.Count > 0) {
          output.WritePackedDoubleArray(3, field_names[1], liquidRateMemoizedSerializedSize, liquidRate_);
        }
        if (assignedRows_.Count > 0) {
          output.WritePackedEnumArray(4, field_names[0], assignedRowsMemoizedSerializedSize, assignedRows_);
        }
        if (rowList_.Count > 0) {
          // Row lists are written as one length-delimited message per element, not packed.
          output.WriteMessageArray(5, field_names[3], rowList_);
        }
        if (hasSingulationAdjustmentMeterRevs) {
          output.WriteUInt32(6, field_names[5], SingulationAdjustmentMeterRevs);
        }
        // Unknown fields are written last, after all known fields.
        UnknownFields.WriteTo(output);
      }
      
      public override int SerializedSize {
        get {
          int size = memoizedSerializedSize;
          // A cached total is returned as is; otherwise the full calculation runs and fills the
          // cache.
          if (size != -1) return size;
          
          return CalcSerializedSize();
        }
      }
      
      /// <summary>
      /// Adds tag, length and payload bytes for each present field and caches the sum; nothing here
      /// resets the cache, so later calls return the total from the first computation.
      /// </summary>
      private int CalcSerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasMode) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Mode);
        }
        {
          int dataSize = 0;
          // Each double takes 8 bytes in packed form: 3 set points give dataSize 24, and the field
          // adds 24 plus 1 tag byte plus 1 length byte, 26 in all.
          dataSize = 8 * setPoint_.Count;
          size += dataSize;
          if (setPoint_.Count != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
          }
          // Saved for WriteTo's length prefix, and saved even when the list is empty.
          setPointMemoizedSerializedSize = dataSize;
        }
        {
          int dataSize = 0;
          dataSize = 8 * liquidRate_.Count;
          size += dataSize;
          if (liquidRate_.Count != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
          }
          liquidRateMemoizedSerializedSize = dataSize;
        }
        {
          int dataSize = 0;
          // Enum elements are varints, so each one's size depends on its value: two elements with
          // values below 128 give dataSize 2, and the field adds 2 plus 1 tag byte plus 1 length
          // byte, 4 in all.
          if (assignedRows_.Count > 0) {
            foreach (global::precision.config.PlanterConfig.Types.Population.Types.AssignedRows element in assignedRows_) {
              dataSize += pb::CodedOutputStream.ComputeEnumSizeNoTag((int) element);
            }
            size += dataSize;
            size += 1;
            // The length prefix is sized as an unsigned varint of the payload length.
            size += pb::CodedOutputStream.ComputeRawVarint32Size((uint) dataSize);
          }
          assignedRowsMemoizedSerializedSize = dataSize;
        }
        // For each row list, ComputeMessageSize adds the field-5 tag, a length prefix and the
        // element's own serialized size.
        foreach (global::precision.config.PlanterConfig.Types.Population.Types.RowList element in RowListList) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, element);
        }
        if (hasSingulationAdjustmentMeterRevs) {
          size += pb::CodedOutputStream.ComputeUInt32Size(6, SingulationAdjustmentMeterRevs);
        }
        // Unknown fields count toward the total so the cached size matches what WriteTo emits.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
      /// <summary>
      /// Each ParseFrom overload fills a fresh Builder with MergeFrom and finishes with
      /// BuildParsed; the overloads differ only in input source and whether an extension registry
      /// is passed.
      /// </summary>
      public static Population ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static Population ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static Population ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static Population ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static Population ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static Population ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Delimited variants read a length prefix before the message bytes, so several messages can
      /// follow one another in one stream.
      /// </summary>
      public static Population ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static Population ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      public static Population ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static Population ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }

      /// <summary>
      /// Freezes all four repeated lists and returns this, so it can run inline in the
      /// defaultInstance initializer.
      /// </summary>
      private Population MakeReadOnly() {
        setPoint_.MakeReadOnly();
        liquidRate_.MakeReadOnly();
        assignedRows_.MakeReadOnly();
        rowList_.MakeReadOnly();
        return this;
      }
      
      public static Builder CreateBuilder() { return new Builder(); }
      /// <summary>
      /// ToBuilder seeds a new builder from this message, while CreateBuilderForType starts from an
      /// empty one.
      /// </summary>
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(Population prototype) {
        return new Builder(prototype);
      }
    }
    }
    #endregion
    
  }
  #endregion
  
}

#endregion
