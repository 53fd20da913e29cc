/*
 * Holds the variable-rate planter settings as a protocol buffer message. It has five repeated
 * lists: planting and sidedress drive sections, planting and sidedress serial drives, and a packed
 * signed row-section list. The remaining scalar and enum fields each pair a value with a has-flag.
 * Reading goes through the static ParseFrom overloads, which fill a fresh Builder and finish with
 * BuildParsed. Writing goes through WriteTo, which first runs CalcSerializedSize because the
 * packed row list needs its byte count cached before it can be written. The Population part shows
 * how RowList's builder reads a repeated bool field by tag or by name, along with the enums for
 * row assignment and population mode.
 */
using proto = global::Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    public static partial class Types {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class VariableRate : pb::GeneratedMessage<VariableRate, VariableRate.Builder> {
      /// <summary>
      /// Shared empty message returned by DefaultInstance; MakeReadOnly runs in the initializer so
      /// the lists of this one instance are frozen before anyone can reach it.
      /// </summary>
      private static readonly VariableRate defaultInstance = new VariableRate().MakeReadOnly();
      /// <summary>
      /// Field names in ordinal sort order, not field-number order, paired by position with
      /// _variableRateFieldTags. WriteTo picks names by index into this array, so field 1 uses
      /// index 9. Adding a field means inserting its name in sorted position and shifting every
      /// index that follows.
      /// </summary>
      private static readonly string[] _variableRateFieldNames = new string[] { "autoload_max_rev_count", "autoload_speed", "config_mode", "gear_ratio_cal_status", "liquid_cal_revs", "liquid_cal_rpm", "liquid_cal_status", "liquid_prescription_scale", "liquid_quick_adjust_increment", "planting_drive_section", "planting_serial_drive", "population_target_reduction_pct", "row_section", "saved_liquid_manual_rate", "saved_liquid_mode", "saved_seeding_mode", "sidedress_drive_section", "sidedress_serial_drive", "vr_manual_mode", "vselect_hybrid_control_mode", "vselect_hybrid_mode" };
      /// <summary>
      /// Each entry is (field number &lt;&lt; 3) | wire type for the name at the same position. For
      /// example, config_mode is field 17 as a varint, giving 17*8+0 = 136, and row_section is
      /// field 3 length-delimited, giving 3*8+2 = 26.
      /// </summary>
      private static readonly uint[] _variableRateFieldTags = new uint[] { 73, 81, 136, 88, 104, 112, 96, 128, 121, 10, 18, 69, 26, 49, 40, 32, 146, 154, 56, 168, 160 };
      /// <summary>
      /// Private so that instances come only from the default instance, the Builder, or the parse
      /// paths below.
      /// </summary>
      private VariableRate() { }

      #region Fields
      public const int PlantingDriveSectionFieldNumber = 1;
      /// <summary>
      /// Repeated message field; an empty list means the field is absent, and WriteTo skips it.
      /// </summary>
      private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection> plantingDriveSection_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection>();
      public const int PlantingSerialDriveFieldNumber = 2;
      private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive> plantingSerialDrive_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive>();
      public const int RowSectionFieldNumber = 3;
      /// <summary>
      /// Row sections are written packed as zigzag-encoded sint32 values, so negative numbers cost
      /// as little as small positive ones.
      /// </summary>
      private pbc::PopsicleList<int> rowSection_ = new pbc::PopsicleList<int>();
      /// <summary>
      /// Byte count of the packed row-section payload without tag or length prefix.
      /// CalcSerializedSize fills it and WriteTo reads it as the length prefix, so it is only valid
      /// after a size calculation.
      /// </summary>
      private int rowSectionMemoizedSerializedSize;
      public const int SavedSeedingModeFieldNumber = 4;
      /// <summary>
      /// Each optional scalar is a value plus a bool; the getters return the value whether or not
      /// the flag is set, and WriteTo and CalcSerializedSize emit the field only when the flag is
      /// true.
      /// </summary>
      private bool hasSavedSeedingMode;
      private global::precision.config.PlanterConfig.Types.VariableRate.Types.VRMode savedSeedingMode_;
      public const int SavedLiquidModeFieldNumber = 5;
      private bool hasSavedLiquidMode;
      private global::precision.config.PlanterConfig.Types.VariableRate.Types.VRMode savedLiquidMode_;
      public const int SavedLiquidManualRateFieldNumber = 6;
      private bool hasSavedLiquidManualRate;
      private double savedLiquidManualRate_;
      public const int VrManualModeFieldNumber = 7;
      private bool hasVrManualMode;
      private global::precision.config.PlanterConfig.Types.VariableRate.Types.VRManualMode vrManualMode_;
      public const int PopulationTargetReductionPctFieldNumber = 8;
      private bool hasPopulationTargetReductionPct;
      private float populationTargetReductionPct_;
      public const int AutoloadMaxRevCountFieldNumber = 9;
      private bool hasAutoloadMaxRevCount;
      /// <summary>
      /// Non-zero field default: AutoloadMaxRevCount reads 1.5 on an unset message, while
      /// HasAutoloadMaxRevCount stays false and nothing is serialized for it. The same holds for
      /// autoload speed 3, liquid cal revs 10, rpm 75, quick-adjust 0.5 and prescription scale 1.
      /// </summary>
      private float autoloadMaxRevCount_ = 1.5F;
      public const int AutoloadSpeedFieldNumber = 10;
      private bool hasAutoloadSpeed;
      private float autoloadSpeed_ = 3F;
      public const int GearRatioCalStatusFieldNumber = 11;
      private bool hasGearRatioCalStatus;
      private global::precision.config.PlanterConfig.Types.CalibrationStatus gearRatioCalStatus_;
      public const int LiquidCalStatusFieldNumber = 12;
      private bool hasLiquidCalStatus;
      private global::precision.config.PlanterConfig.Types.CalibrationStatus liquidCalStatus_;
      public const int LiquidCalRevsFieldNumber = 13;
      private bool hasLiquidCalRevs;
      private uint liquidCalRevs_ = 10;
      public const int LiquidCalRpmFieldNumber = 14;
      private bool hasLiquidCalRpm;
      private uint liquidCalRpm_ = 75;
      public const int LiquidQuickAdjustIncrementFieldNumber = 15;
      private bool hasLiquidQuickAdjustIncrement;
      private float liquidQuickAdjustIncrement_ = 0.5F;
      public const int LiquidPrescriptionScaleFieldNumber = 16;
      private bool hasLiquidPrescriptionScale;
      private uint liquidPrescriptionScale_ = 1;
      public const int ConfigModeFieldNumber = 17;
      private bool hasConfigMode;
      private global::precision.config.PlanterConfig.Types.VariableRate.Types.ConfigMode configMode_;
      public const int SidedressDriveSectionFieldNumber = 18;
      private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection> sidedressDriveSection_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection>();
      public const int SidedressSerialDriveFieldNumber = 19;
      private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive> sidedressSerialDrive_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive>();
      public const int VselectHybridModeFieldNumber = 20;
      private bool hasVselectHybridMode;
      /// <summary>
      /// Defaults to the DUAL member rather than the enum's zero value, so an unset message reports
      /// DUAL here.
      /// </summary>
      private global::precision.config.PlanterConfig.Types.VariableRate.Types.VselectHybridMode vselectHybridMode_ = global::precision.config.PlanterConfig.Types.VariableRate.Types.VselectHybridMode.VR_VSELECT_HYBRID_MODE_DUAL;
      public const int VselectHybridControlModeFieldNumber = 21;
      private bool hasVselectHybridControlMode;
      private global::precision.config.PlanterConfig.Types.VariableRate.Types.VselectHybridControlMode vselectHybridControlMode_;
      /// <summary>
      /// -1 means the size has not been computed yet; the first call to CalcSerializedSize replaces
      /// it and later calls return the cached total.
      /// </summary>
      private int memoizedSerializedSize = -1;
      #endregion

      #region Properties
      public static VariableRate DefaultInstance {
        get { return defaultInstance; }
      }

      public override VariableRate DefaultInstanceForType {
        get { return DefaultInstance; }
      }

      protected override VariableRate ThisMessage {
        get { return this; }
      }

      public static pbd::MessageDescriptor Descriptor {
        get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_VariableRate__Descriptor; }
      }
      
      protected override pb::FieldAccess.FieldAccessorTable<VariableRate, VariableRate.Builder> InternalFieldAccessors {
        get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_VariableRate__FieldAccessorTable; }
      }
      
      /// <summary>
      /// Returns the backing PopsicleList itself rather than a read-only wrapper, unlike
      /// RowSectionList; writes through it are refused only once MakeReadOnly has frozen that list.
      /// </summary>
      public scg::IList<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection> PlantingDriveSectionList {
        get { return plantingDriveSection_; }
      }
      public int PlantingDriveSectionCount {
        get { return plantingDriveSection_.Count; }
      }
      /// <summary>
      /// Indexes straight into the list, so an index outside 0..Count-1 throws from the list
      /// indexer.
      /// </summary>
      public global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection GetPlantingDriveSection(int index) {
        return plantingDriveSection_[index];
      }
      
      public scg::IList<global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive> PlantingSerialDriveList {
        get { return plantingSerialDrive_; }
      }
      public int PlantingSerialDriveCount {
        get { return plantingSerialDrive_.Count; }
      }
      public global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive GetPlantingSerialDrive(int index) {
        return plantingSerialDrive_[index];
      }
      
      /// <summary>
      /// Wraps the int list with Lists.AsReadOnly, so callers cannot change row sections through
      /// this property.
      /// </summary>
      public scg::IList<int> RowSectionList {
        get { return pbc::Lists.AsReadOnly(rowSection_); }
      }
      public int RowSectionCount {
        get { return rowSection_.Count; }
      }
      public int GetRowSection(int index) {
        return rowSection_[index];
      }
      
      public bool HasSavedSeedingMode {
        get { return hasSavedSeedingMode; }
      }
      /// <summary>
      /// On an unset field this yields the enum's default value, which is indistinguishable from an
      /// explicit setting unless HasSavedSeedingMode is checked.
      /// </summary>
      public global::precision.config.PlanterConfig.Types.VariableRate.Types.VRMode SavedSeedingMode {
        get { return savedSeedingMode_; }
      }
      
      public bool HasSavedLiquidMode {
        get { return hasSavedLiquidMode; }
      }
      public global::precision.config.PlanterConfig.Types.VariableRate.Types.VRMode SavedLiquidMode {
        get { return savedLiquidMode_; }
      }
      
      public bool HasSavedLiquidManualRate {
        get { return hasSavedLiquidManualRate; }
      }
      /// <summary>
      /// Stored as a double and serialized as an 8-byte fixed value, unlike the other rate fields,
      /// which are floats.
      /// </summary>
      public double SavedLiquidManualRate {
        get { return savedLiquidManualRate_; }
      }
      
      public bool HasVrManualMode {
        get { return hasVrManualMode; }
      }
      public global::precision.config.PlanterConfig.Types.VariableRate.Types.VRManualMode VrManualMode {
        get { return vrManualMode_; }
      }
      
      public bool HasPopulationTargetReductionPct {
        get { return hasPopulationTargetReductionPct; }
      }
      public float PopulationTargetReductionPct {
        get { return populationTargetReductionPct_; }
      }
      
      public bool HasAutoloadMaxRevCount {
        get { return hasAutoloadMaxRevCount; }
      }
      /// <summary>
      /// Returns 1.5 when unset, not zero; use HasAutoloadMaxRevCount to tell a stored value from
      /// the default.
      /// </summary>
      public float AutoloadMaxRevCount {
        get { return autoloadMaxRevCount_; }
      }
      
      public bool HasAutoloadSpeed {
        get { return hasAutoloadSpeed; }
      }
      public float AutoloadSpeed {
        get { return autoloadSpeed_; }
      }
      
      public bool HasGearRatioCalStatus {
        get { return hasGearRatioCalStatus; }
      }
      public global::precision.config.PlanterConfig.Types.CalibrationStatus GearRatioCalStatus {
        get { return gearRatioCalStatus_; }
      }
      
      public bool HasLiquidCalStatus {
        get { return hasLiquidCalStatus; }
      }
      public global::precision.config.PlanterConfig.Types.CalibrationStatus LiquidCalStatus {
        get { return liquidCalStatus_; }
      }
      
      public bool HasLiquidCalRevs {
        get { return hasLiquidCalRevs; }
      }
      /// <summary>
      /// Marked non-CLS-compliant only because of the uint type; on the wire it is a varint, so
      /// small counts take one byte.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public uint LiquidCalRevs {
        get { return liquidCalRevs_; }
      }
      
      public bool HasLiquidCalRpm {
        get { return hasLiquidCalRpm; }
      }
      [global::System.CLSCompliant(false)]
      public uint LiquidCalRpm {
        get { return liquidCalRpm_; }
      }
      
      public bool HasLiquidQuickAdjustIncrement {
        get { return hasLiquidQuickAdjustIncrement; }
      }
      public float LiquidQuickAdjustIncrement {
        get { return liquidQuickAdjustIncrement_; }
      }
      
      public bool HasLiquidPrescriptionScale {
        get { return hasLiquidPrescriptionScale; }
      }
      [global::System.CLSCompliant(false)]
      public uint LiquidPrescriptionScale {
        get { return liquidPrescriptionScale_; }
      }
      
      public bool HasConfigMode {
        get { return hasConfigMode; }
      }
      public global::precision.config.PlanterConfig.Types.VariableRate.Types.ConfigMode ConfigMode {
        get { return configMode_; }
      }
      
      public scg::IList<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection> SidedressDriveSectionList {
        get { return sidedressDriveSection_; }
      }
      public int SidedressDriveSectionCount {
        get { return sidedressDriveSection_.Count; }
      }
      public global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection GetSidedressDriveSection(int index) {
        return sidedressDriveSection_[index];
      }
      
      public scg::IList<global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive> SidedressSerialDriveList {
        get { return sidedressSerialDrive_; }
      }
      public int SidedressSerialDriveCount {
        get { return sidedressSerialDrive_.Count; }
      }
      public global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive GetSidedressSerialDrive(int index) {
        return sidedressSerialDrive_[index];
      }
      
      public bool HasVselectHybridMode {
        get { return hasVselectHybridMode; }
      }
      /// <summary>
      /// Returns VR_VSELECT_HYBRID_MODE_DUAL on a message where this field was never set.
      /// </summary>
      public global::precision.config.PlanterConfig.Types.VariableRate.Types.VselectHybridMode VselectHybridMode {
        get { return vselectHybridMode_; }
      }
      
      public bool HasVselectHybridControlMode {
        get { return hasVselectHybridControlMode; }
      }
      public global::precision.config.PlanterConfig.Types.VariableRate.Types.VselectHybridControlMode VselectHybridControlMode {
        get { return vselectHybridControlMode_; }
      }
      #endregion
      
      /// <summary>
      /// Checks nothing: no field here, including the nested drive lists, is tested, so it reports
      /// true whatever the has-flags are.
      /// </summary>
      public override bool IsInitialized {
        get {
          return true;
        }
      }
      
      /// <summary>
      /// Emits fields in ascending field-number order, skipping empty lists and unset scalars.
      /// CalcSerializedSize must run first because the packed row write takes
      /// rowSectionMemoizedSerializedSize as its length prefix.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        // Also a no-op after the first call, since the size is cached; on a fresh message it is
        // the step that fills the row-section payload size.
        CalcSerializedSize();
        string[] field_names = _variableRateFieldNames;
        if (plantingDriveSection_.Count > 0) {
          output.WriteMessageArray(1, field_names[9], plantingDriveSection_);
        }
        if (plantingSerialDrive_.Count > 0) {
          output.WriteMessageArray(2, field_names[10], plantingSerialDrive_);
        }
        if (rowSection_.Count > 0) {
          // Writes tag 26, then the cached payload length, then each value zigzag-encoded. A stale
          // or missing length here would corrupt every field that follows.
          output.WritePackedSInt32Array(3, field_names[12], rowSectionMemoizedSerializedSize, rowSection_);
        }
        if (hasSavedSeedingMode) {
          output.WriteEnum(4, field_names[15], (int) SavedSeedingMode, SavedSeedingMode);
        }
        if (hasSavedLiquidMode) {
          output.WriteEnum(5, field_names[14], (int) SavedLiquidMode, SavedLiquidMode);
        }
        if (hasSavedLiquidManualRate) {
          output.WriteDouble(6, field_names[13], SavedLiquidManualRate);
        }
        if (hasVrManualMode) {
          output.WriteEnum(7, field_names[18], (int) VrManualMode, VrManualMode);
        }
        if (hasPopulationTargetReductionPct) {
          output.WriteFloat(8, field_names[11], PopulationTargetReductionPct);
        }
        if (hasAutoloadMaxRevCount) {
          output.WriteFloat(9, field_names[0], AutoloadMaxRevCount);
        }
        if (hasAutoloadSpeed) {
          output.WriteFloat(10, field_names[1], AutoloadSpeed);
        }
        if (hasGearRatioCalStatus) {
          output.WriteEnum(11, field_names[3], (int) GearRatioCalStatus, GearRatioCalStatus);
        }
        if (hasLiquidCalStatus) {
          output.WriteEnum(12, field_names[6], (int) LiquidCalStatus, LiquidCalStatus);
        }
        if (hasLiquidCalRevs) {
          output.WriteUInt32(13, field_names[4], LiquidCalRevs);
        }
        if (hasLiquidCalRpm) {
          output.WriteUInt32(14, field_names[5], LiquidCalRpm);
        }
        if (hasLiquidQuickAdjustIncrement) {
          output.WriteFloat(15, field_names[8], LiquidQuickAdjustIncrement);
        }
        if (hasLiquidPrescriptionScale) {
          output.WriteUInt32(16, field_names[7], LiquidPrescriptionScale);
        }
        if (hasConfigMode) {
          output.WriteEnum(17, field_names[2], (int) ConfigMode, ConfigMode);
        }
        if (sidedressDriveSection_.Count > 0) {
          output.WriteMessageArray(18, field_names[16], sidedressDriveSection_);
        }
        if (sidedressSerialDrive_.Count > 0) {
          output.WriteMessageArray(19, field_names[17], sidedressSerialDrive_);
        }
        if (hasVselectHybridMode) {
          output.WriteEnum(20, field_names[20], (int) VselectHybridMode, VselectHybridMode);
        }
        if (hasVselectHybridControlMode) {
          output.WriteEnum(21, field_names[19], (int) VselectHybridControlMode, VselectHybridControlMode);
        }
        // Unknown fields kept from parsing are written last, so a message read and written again
        // keeps fields this class does not know.
        UnknownFields.WriteTo(output);
      }
      
      /// <summary>
      /// Cheap after the first call; otherwise it falls through to the full calculation, which also
      /// caches the result.
      /// </summary>
      public override int SerializedSize {
        get {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          return CalcSerializedSize();
        }
      }
      
      /// <summary>
      /// Adds tag plus payload bytes for every list element and every flagged scalar, then adds the
      /// unknown fields, and caches the total in memoizedSerializedSize.
      /// </summary>
      private int CalcSerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection element in PlantingDriveSectionList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        foreach (global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive element in PlantingSerialDriveList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        {
          // Packed size example: rows {1, -1, 100} zigzag to 2, 1 and 200, which take 1, 1 and 2
          // bytes, so dataSize is 4. The lines below add 1 tag byte and 1 length byte, giving 6.
          int dataSize = 0;
          foreach (int element in RowSectionList) {
            dataSize += pb::CodedOutputStream.ComputeSInt32SizeNoTag(element);
          }
          size += dataSize;
          // An empty row list contributes nothing, not even a tag, which matches WriteTo skipping
          // it when Count is 0.
          if (rowSection_.Count != 0) {
            // The literal 1 is the tag byte for field 3 (value 26 fits in one varint byte); the
            // length prefix is sized as a varint of dataSize.
            size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
          }
          // Stored even when it is 0, so WriteTo always finds a value computed from the current
          // list.
          rowSectionMemoizedSerializedSize = dataSize;
        }
        if (hasSavedSeedingMode) {
          size += pb::CodedOutputStream.ComputeEnumSize(4, (int) SavedSeedingMode);
        }
        if (hasSavedLiquidMode) {
          size += pb::CodedOutputStream.ComputeEnumSize(5, (int) SavedLiquidMode);
        }
        if (hasSavedLiquidManualRate) {
          size += pb::CodedOutputStream.ComputeDoubleSize(6, SavedLiquidManualRate);
        }
        if (hasVrManualMode) {
          size += pb::CodedOutputStream.ComputeEnumSize(7, (int) VrManualMode);
        }
        if (hasPopulationTargetReductionPct) {
          size += pb::CodedOutputStream.ComputeFloatSize(8, PopulationTargetReductionPct);
        }
        if (hasAutoloadMaxRevCount) {
          size += pb::CodedOutputStream.ComputeFloatSize(9, AutoloadMaxRevCount);
        }
        if (hasAutoloadSpeed) {
          size += pb::CodedOutputStream.ComputeFloatSize(10, AutoloadSpeed);
        }
        if (hasGearRatioCalStatus) {
          size += pb::CodedOutputStream.ComputeEnumSize(11, (int) GearRatioCalStatus);
        }
        if (hasLiquidCalStatus) {
          size += pb::CodedOutputStream.ComputeEnumSize(12, (int) LiquidCalStatus);
        }
        if (hasLiquidCalRevs) {
          size += pb::CodedOutputStream.ComputeUInt32Size(13, LiquidCalRevs);
        }
        if (hasLiquidCalRpm) {
          size += pb::CodedOutputStream.ComputeUInt32Size(14, LiquidCalRpm);
        }
        if (hasLiquidQuickAdjustIncrement) {
          size += pb::CodedOutputStream.ComputeFloatSize(15, LiquidQuickAdjustIncrement);
        }
        if (hasLiquidPrescriptionScale) {
          size += pb::CodedOutputStream.ComputeUInt32Size(16, LiquidPrescriptionScale);
        }
        if (hasConfigMode) {
          size += pb::CodedOutputStream.ComputeEnumSize(17, (int) ConfigMode);
        }
        foreach (global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection element in SidedressDriveSectionList) {
          size += pb::CodedOutputStream.ComputeMessageSize(18, element);
        }
        foreach (global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive element in SidedressSerialDriveList) {
          size += pb::CodedOutputStream.ComputeMessageSize(19, element);
        }
        if (hasVselectHybridMode) {
          size += pb::CodedOutputStream.ComputeEnumSize(20, (int) VselectHybridMode);
        }
        if (hasVselectHybridControlMode) {
          size += pb::CodedOutputStream.ComputeEnumSize(21, (int) VselectHybridControlMode);
        }
        // Unknown fields carry their own size, which is added as one block because WriteTo appends
        // them unchanged.
        size += UnknownFields.SerializedSize;
        // The cache is never cleared in this class, so the total is only right as long as the
        // message's lists and fields do not change after this point.
        memoizedSerializedSize = size;
        return size;
      }
      /// <summary>
      /// Each ParseFrom overload builds a new Builder, merges the input into it and finishes with
      /// BuildParsed. The cast is needed because MergeFrom returns the base builder type.
      /// </summary>
      public static VariableRate ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      /// <summary>
      /// The registry is passed to MergeFrom, which consults it for extension fields it meets while
      /// reading.
      /// </summary>
      public static VariableRate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static VariableRate ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static VariableRate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static VariableRate ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static VariableRate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Reads a varint length prefix first and then exactly that many bytes, so several messages
      /// can sit one after another in one stream.
      /// </summary>
      public static VariableRate ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static VariableRate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      public static VariableRate ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static VariableRate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Freezes the five repeated lists; the scalar fields have no setters on the message, so the
      /// lists are the only part that needs locking. Returns this so it can be chained in the
      /// default-instance initializer.
      /// </summary>
      private VariableRate MakeReadOnly() {
        plantingDriveSection_.MakeReadOnly();
        plantingSerialDrive_.MakeReadOnly();
        rowSection_.MakeReadOnly();
        sidedressDriveSection_.MakeReadOnly();
        sidedressSerialDrive_.MakeReadOnly();
        return this;
      }
      
      public static Builder CreateBuilder() { return new Builder(); }
      /// <summary>
      /// Starts a builder from this message via CreateBuilder(this), so edits happen on the builder
      /// and end up in a new message.
      /// </summary>
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(VariableRate prototype) {
        return new Builder(prototype);
      }
      
    }
    
    public sealed partial class Population : pb::GeneratedMessage<Population, Population.Builder> {
      #region Nested types
      public static partial class Types {
        public sealed partial class RowList : pb::GeneratedMessage<RowList, RowList.Builder> {
          public sealed partial class Builder : pb::GeneratedBuilder<RowList, Builder> {
            /// <summary>
            /// Reads tags until input ends or an end-group tag appears. Named input arrives with
            /// tag 0 and a field name, which is mapped back to a real tag by binary search over the
            /// sorted _rowListFieldNames. Anything it does not recognise is kept in the
            /// unknown-field set.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              // Called before anything touches result; as RowActiveList shows, it returns the
              // message being built.
              PrepareBuilder();
              // Created only when an unknown field first appears, and seeded from the existing
              // UnknownFields so a merge adds to them instead of replacing them.
              pb::UnknownFieldSet.Builder unknownFields = null;
              uint tag;
              string field_name;
              while (input.ReadTag(out tag, out field_name)) {
                if(tag == 0 && field_name != null) {
                  // Ordinal comparison matches how the names array is sorted; a culture-aware
                  // comparer could order names differently and make the binary search miss.
                  int field_ordinal = global::System.Array.BinarySearch(_rowListFieldNames, field_name, global::System.StringComparer.Ordinal);
                  if(field_ordinal >= 0)
                    tag = _rowListFieldTags[field_ordinal];
                  else {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    // The continue skips the switch because tag is still 0 here, and case 0 would
                    // reject it as an invalid tag.
                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                    continue;
                  }
                }
                switch (tag) {
                  case 0: {
                    // A zero tag with no field name cannot name any field, so parsing stops with
                    // an exception.
                    throw pb::InvalidProtocolBufferException.InvalidTag();
                  }
                  default: {
                    // An end-group tag means this message was read as a group; the builder returns
                    // at once and leaves the rest of the input to the caller.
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
                  // Field 1 can arrive as separate varints (1<<3|0 = 8) or as one packed block
                  // (1<<3|2 = 10); ReadBoolArray takes the tag so it can handle either form.
                  case 8:
                  case 10: {
                    input.ReadBoolArray(tag, field_name, result.rowActive_);
                    break;
                  }
                }
              }
              
              // Stores the collected unknown fields only if any were seen, leaving the builder's
              // existing set alone otherwise.
              if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
              }
              return this;
            }
            
            
            #region Repeated fields
            /// <summary>
            /// Returns the live list of the message under construction, so changes made through it
            /// show up in the built RowList.
            /// </summary>
            public pbc::IPopsicleList<bool> RowActiveList {
              get { return PrepareBuilder().rowActive_; }
            }
            public int RowActiveCount {
              // Reads result directly without PrepareBuilder, since counting and indexing do not
              // change anything.
              get { return result.RowActiveCount; }
            }
            public bool GetRowActive(int index) {
              return result.GetRowActive(index);
            }
            public Builder SetRowActive(int index, bool value) {
              PrepareBuilder();
              // Replaces the value at an existing index; it does not grow the list, so the index
              // must already be below RowActiveCount.
              result.rowActive_[index] = value;
              return this;
            }
            public Builder AddRowActive(bool value) {
              PrepareBuilder();
              result.rowActive_.Add(value);
              return this;
            }
            public Builder AddRangeRowActive(scg::IEnumerable<bool> values) {
              PrepareBuilder();
              // Appends every value in enumeration order after the current entries; it does not
              // replace them.
              result.rowActive_.Add(values);
              return this;
            }
            public Builder ClearRowActive() {
              PrepareBuilder();
              result.rowActive_.Clear();
              return this;
            }
            #endregion
            
          }
        }
        
        /// <summary>
        /// The explicit numbers are the values stored on the wire, so existing members must keep
        /// their numbers when members are added.
        /// </summary>
        public enum AssignedRows {
          ASSIGNED_ROWS_ALL = 0,
          ASSIGNED_ROWS_NONE = 1,
          ASSIGNED_ROWS_ODD = 2,
          ASSIGNED_ROWS_EVEN = 3,
          ASSIGNED_ROWS_LEFT = 4,
          ASSIGNED_ROWS_RIGHT = 5,
          ASSIGNED_ROWS_HYBRID_A = 6,
          ASSIGNED_ROWS_HYBRID_B = 7,
          ASSIGNED_ROWS_HYBRID_C = 8,
          ASSIGNED_ROWS_HYBRID_D = 9,
          ASSIGNED_ROWS_OTHERS = 10,
          ASSIGNED_ROWS_CUSTOM = 11,
        }
        
        /// <summary>
        /// Zero is SINGLE_SETTING, which is what an unset field of this enum type reads as unless
        /// its field declares another default.
        /// </summary>
        public enum Mode {
          POPULATION_MODE_SINGLE_SETTING = 0,
          POPULATION_MODE_VARIABLE_RATE = 1,
          POPULATION_MODE_SPECIFIC_ROWS = 2,
        }
        
      }
      #endregion
      
    }
    
  }
  }
}
