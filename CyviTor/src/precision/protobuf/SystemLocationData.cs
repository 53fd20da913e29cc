/*
 * Defines an immutable message of location, GPS, planter, swath, drive and sensor readings, with a
 * Builder that creates and changes instances. Callers get instances from ParseFrom,
 * DefaultInstance or a Builder. Each build freezes the message's repeated lists through
 * MakeReadOnly. Serialization works in two passes: CalcSerializedSize computes and caches the
 * total size and the packed seed payload size, then WriteTo emits only the fields whose has-flag
 * is set or whose list is non-empty, in ascending field-number order. The Builder uses
 * copy-on-write, sharing a frozen message until the first change forces a private copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {
  #region Messages

  public sealed partial class SystemLocationData : pb::GeneratedMessage<SystemLocationData, SystemLocationData.Builder> {
    /// <summary>
    /// Shared empty, frozen instance. Message getters fall back to it, and new or cleared builders
    /// start from it, so its lists are frozen at creation.
    /// </summary>
    private static readonly SystemLocationData defaultInstance = new SystemLocationData().MakeReadOnly();
    /// <summary>
    /// Sorted alphabetically, not by field number. WriteTo picks entries by position, so
    /// field_names[10] is monotonic_time_usec and field_names[16] is row_new_seeds. Adding or
    /// renaming a field shifts every later index.
    /// </summary>
    private static readonly string[] _systemLocationDataFieldNames = new string[] { "control_status", "forward_accel_x30000", "gps", "gps_element", "gyro_data_invalid", "gyro_deg_per_sec_x100", "incab_switch_status", "insecticide", "liquid_motor_speed_limiting_active", "liquid_variable_rate_mode", "monotonic_time_usec", "oem_speed_x1000", "planter_location", "planter_nominal_spacing", "planter_spacing_quality", "radar_speed_x1000", "row_new_seeds", "seeding_variable_rate_mode", "status", "swath_control_mode", "swath_physical_commanded", "swath_physical_planting", "turn_rate_deg_per_sec_x100", "vapply_product", "vr_drive", "vr_serial_drive" };
    /// <summary>
    /// Parallel to the names array. Each tag is field number times 8 plus wire type: control_status
    /// is 21*8+2 = 170 (length-delimited), forward_accel_x30000 is 23*8+0 = 184 (varint), and
    /// insecticide is 30*8+2 = 242.
    /// </summary>
    private static readonly uint[] _systemLocationDataFieldTags = new uint[] { 170, 184, 18, 34, 152, 144, 128, 242, 136, 80, 8, 192, 42, 56, 64, 160, 50, 72, 26, 104, 112, 120, 176, 202, 90, 98 };
    
    /// <summary>
    /// Each scalar or sub-message field has a public number constant, a has-flag and a backing
    /// value. The has-flag, not the value, decides whether the field is written, so an explicit
    /// zero is still serialized when the flag is set.
    /// </summary>
    public const int MonotonicTimeUsecFieldNumber = 1;
    private bool hasMonotonicTimeUsec;
    private ulong monotonicTimeUsec_;
    public const int GpsFieldNumber = 2;
    private bool hasGps;
    private global::precision.protobuf.SystemLocationData.Types.GpsReading gps_;
    public const int StatusFieldNumber = 3;
    private bool hasStatus;
    private global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus status_;
    public const int GpsElementFieldNumber = 4;
    private bool hasGpsElement;
    private global::precision.protobuf.SystemLocationData.Types.ElementState gpsElement_;
    public const int PlanterLocationFieldNumber = 5;
    private bool hasPlanterLocation;
    private global::precision.protobuf.GpsPoint planterLocation_;
    public const int RowNewSeedsFieldNumber = 6;
    /// <summary>
    /// Written as one packed field rather than one tag per element.
    /// </summary>
    private pbc::PopsicleList<uint> rowNewSeeds_ = new pbc::PopsicleList<uint>();
    /// <summary>
    /// Byte length of the packed seed payload, excluding tag and length prefix. CalcSerializedSize
    /// fills it and WriteTo reads it.
    /// </summary>
    private int rowNewSeedsMemoizedSerializedSize;
    public const int PlanterNominalSpacingFieldNumber = 7;
    private bool hasPlanterNominalSpacing;
    private uint planterNominalSpacing_;
    public const int PlanterSpacingQualityFieldNumber = 8;
    private bool hasPlanterSpacingQuality;
    private uint planterSpacingQuality_;
    public const int SeedingVariableRateModeFieldNumber = 9;
    private bool hasSeedingVariableRateMode;
    private uint seedingVariableRateMode_;
    public const int LiquidVariableRateModeFieldNumber = 10;
    private bool hasLiquidVariableRateMode;
    private uint liquidVariableRateMode_;
    public const int VrDriveFieldNumber = 11;
    private pbc::PopsicleList<global::precision.protobuf.SystemLocationData.Types.VRDriveData> vrDrive_ = new pbc::PopsicleList<global::precision.protobuf.SystemLocationData.Types.VRDriveData>();
    public const int VrSerialDriveFieldNumber = 12;
    private pbc::PopsicleList<global::precision.protobuf.SystemLocationData.Types.VRDriveData> vrSerialDrive_ = new pbc::PopsicleList<global::precision.protobuf.SystemLocationData.Types.VRDriveData>();
    public const int SwathControlModeFieldNumber = 13;
    private bool hasSwathControlMode;
    private uint swathControlMode_;
    public const int SwathPhysicalCommandedFieldNumber = 14;
    private bool hasSwathPhysicalCommanded;
    private ulong swathPhysicalCommanded_;
    public const int SwathPhysicalPlantingFieldNumber = 15;
    private bool hasSwathPhysicalPlanting;
    private ulong swathPhysicalPlanting_;
    public const int IncabSwitchStatusFieldNumber = 16;
    private bool hasIncabSwitchStatus;
    private uint incabSwitchStatus_;
    public const int LiquidMotorSpeedLimitingActiveFieldNumber = 17;
    private bool hasLiquidMotorSpeedLimitingActive;
    private bool liquidMotorSpeedLimitingActive_;
    public const int GyroDegPerSecX100FieldNumber = 18;
    private bool hasGyroDegPerSecX100;
    private int gyroDegPerSecX100_;
    public const int GyroDataInvalidFieldNumber = 19;
    private bool hasGyroDataInvalid;
    /// <summary>
    /// Starts as true, unlike the other fields, so an unset value reads true while
    /// HasGyroDataInvalid stays false.
    /// </summary>
    private bool gyroDataInvalid_ = true;
    public const int RadarSpeedX1000FieldNumber = 20;
    private bool hasRadarSpeedX1000;
    private uint radarSpeedX1000_;
    public const int ControlStatusFieldNumber = 21;
    private bool hasControlStatus;
    private global::precision.protobuf.SystemLocationData.Types.ControlStatus controlStatus_;
    public const int TurnRateDegPerSecX100FieldNumber = 22;
    private bool hasTurnRateDegPerSecX100;
    private int turnRateDegPerSecX100_;
    public const int ForwardAccelX30000FieldNumber = 23;
    private bool hasForwardAccelX30000;
    private int forwardAccelX30000_;
    public const int OemSpeedX1000FieldNumber = 24;
    private bool hasOemSpeedX1000;
    private uint oemSpeedX1000_;
    public const int VapplyProductFieldNumber = 25;
    private pbc::PopsicleList<global::precision.protobuf.SystemLocationData.Types.vApplyProduct> vapplyProduct_ = new pbc::PopsicleList<global::precision.protobuf.SystemLocationData.Types.vApplyProduct>();
    public const int InsecticideFieldNumber = 30;
    private bool hasInsecticide;
    private global::precision.protobuf.SystemLocationData.Types.Insecticide insecticide_;
    
    /// <summary>
    /// Private, so instances come only from the static default or from a Builder.
    /// </summary>
    private SystemLocationData() { }
    
    public static SystemLocationData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SystemLocationData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SystemLocationData ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Descriptor and accessor table live in FieldMapData; the static constructor below makes
      // sure that class is initialized first.
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<SystemLocationData, SystemLocationData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData__FieldAccessorTable; }
    }
    
    public bool HasMonotonicTimeUsec {
      get { return hasMonotonicTimeUsec; }
    }

    /// <summary>
    /// Unsigned types are not CLS-compliant, hence the attribute on every uint and ulong member.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong MonotonicTimeUsec {
      get { return monotonicTimeUsec_; }
    }
    
    public bool HasGps {
      get { return hasGps; }
    }

    public global::precision.protobuf.SystemLocationData.Types.GpsReading Gps {
      // Never returns null. When unset it yields the shared default GpsReading, so callers must
      // check HasGps to tell absent from empty.
      get { return gps_ ?? global::precision.protobuf.SystemLocationData.Types.GpsReading.DefaultInstance; }
    }
    
    public bool HasStatus {
      get { return hasStatus; }
    }

    public global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus Status {
      get { return status_ ?? global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus.DefaultInstance; }
    }
    
    public bool HasGpsElement {
      get { return hasGpsElement; }
    }

    public global::precision.protobuf.SystemLocationData.Types.ElementState GpsElement {
      get { return gpsElement_ ?? global::precision.protobuf.SystemLocationData.Types.ElementState.DefaultInstance; }
    }
    
    public bool HasPlanterLocation {
      get { return hasPlanterLocation; }
    }

    public global::precision.protobuf.GpsPoint PlanterLocation {
      get { return planterLocation_ ?? global::precision.protobuf.GpsPoint.DefaultInstance; }
    }
    
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> RowNewSeedsList {
      // Wrapped read-only, unlike the message lists below, which are returned directly and rely on
      // MakeReadOnly having frozen them.
      get { return pbc::Lists.AsReadOnly(rowNewSeeds_); }
    }

    public int RowNewSeedsCount {
      get { return rowNewSeeds_.Count; }
    }

    [global::System.CLSCompliant(false)]
    public uint GetRowNewSeeds(int index) {
      // Throws for an index outside 0..RowNewSeedsCount-1, like any list indexer.
      return rowNewSeeds_[index];
    }

    public bool HasPlanterNominalSpacing {
      get { return hasPlanterNominalSpacing; }
    }

    [global::System.CLSCompliant(false)]
    public uint PlanterNominalSpacing {
      get { return planterNominalSpacing_; }
    }
    
    public bool HasPlanterSpacingQuality {
      get { return hasPlanterSpacingQuality; }
    }

    [global::System.CLSCompliant(false)]
    public uint PlanterSpacingQuality {
      get { return planterSpacingQuality_; }
    }
    
    public bool HasSeedingVariableRateMode {
      get { return hasSeedingVariableRateMode; }
    }

    [global::System.CLSCompliant(false)]
    public uint SeedingVariableRateMode {
      get { return seedingVariableRateMode_; }
    }
    
    public bool HasLiquidVariableRateMode {
      get { return hasLiquidVariableRateMode; }
    }

    [global::System.CLSCompliant(false)]
    public uint LiquidVariableRateMode {
      get { return liquidVariableRateMode_; }
    }
    
    public scg::IList<global::precision.protobuf.SystemLocationData.Types.VRDriveData> VrDriveList {
      // Returns the backing list itself. On a built message MakeReadOnly has frozen it, so it
      // cannot be changed through this reference.
      get { return vrDrive_; }
    }
    
    public int VrDriveCount {
      get { return vrDrive_.Count; }
    }
    
    public global::precision.protobuf.SystemLocationData.Types.VRDriveData GetVrDrive(int index) {
      return vrDrive_[index];
    }
    
    public scg::IList<global::precision.protobuf.SystemLocationData.Types.VRDriveData> VrSerialDriveList {
      get { return vrSerialDrive_; }
    }
    
    public int VrSerialDriveCount {
      get { return vrSerialDrive_.Count; }
    }
    
    public global::precision.protobuf.SystemLocationData.Types.VRDriveData GetVrSerialDrive(int index) {
      return vrSerialDrive_[index];
    }
    
    public bool HasSwathControlMode {
      get { return hasSwathControlMode; }
    }

    [global::System.CLSCompliant(false)]
    public uint SwathControlMode {
      get { return swathControlMode_; }
    }
    
    public bool HasSwathPhysicalCommanded {
      get { return hasSwathPhysicalCommanded; }
    }

    [global::System.CLSCompliant(false)]
    public ulong SwathPhysicalCommanded {
      get { return swathPhysicalCommanded_; }
    }
    
    public bool HasSwathPhysicalPlanting {
      get { return hasSwathPhysicalPlanting; }
    }

    [global::System.CLSCompliant(false)]
    public ulong SwathPhysicalPlanting {
      get { return swathPhysicalPlanting_; }
    }
    
    public bool HasIncabSwitchStatus {
      get { return hasIncabSwitchStatus; }
    }

    [global::System.CLSCompliant(false)]
    public uint IncabSwitchStatus {
      get { return incabSwitchStatus_; }
    }
    
    public bool HasLiquidMotorSpeedLimitingActive {
      get { return hasLiquidMotorSpeedLimitingActive; }
    }

    public bool LiquidMotorSpeedLimitingActive {
      get { return liquidMotorSpeedLimitingActive_; }
    }
    
    public bool HasGyroDegPerSecX100 {
      get { return hasGyroDegPerSecX100; }
    }

    /// <summary>
    /// Written with WriteSInt32 (zigzag), so small negative numbers stay short: -1 takes one byte
    /// and -150 becomes 299, two bytes. Turn rate and forward acceleration use the same encoding.
    /// </summary>
    public int GyroDegPerSecX100 {
      get { return gyroDegPerSecX100_; }
    }
    
    public bool HasGyroDataInvalid {
      get { return hasGyroDataInvalid; }
    }

    public bool GyroDataInvalid {
      // Reports true when never set, because of the field's initial value.
      get { return gyroDataInvalid_; }
    }
    
    public bool HasRadarSpeedX1000 {
      get { return hasRadarSpeedX1000; }
    }

    [global::System.CLSCompliant(false)]
    public uint RadarSpeedX1000 {
      get { return radarSpeedX1000_; }
    }
    
    public bool HasControlStatus {
      get { return hasControlStatus; }
    }

    public global::precision.protobuf.SystemLocationData.Types.ControlStatus ControlStatus {
      get { return controlStatus_ ?? global::precision.protobuf.SystemLocationData.Types.ControlStatus.DefaultInstance; }
    }
    
    public bool HasTurnRateDegPerSecX100 {
      get { return hasTurnRateDegPerSecX100; }
    }

    public int TurnRateDegPerSecX100 {
      get { return turnRateDegPerSecX100_; }
    }
    
    public bool HasForwardAccelX30000 {
      get { return hasForwardAccelX30000; }
    }

    public int ForwardAccelX30000 {
      get { return forwardAccelX30000_; }
    }
    
    public bool HasOemSpeedX1000 {
      get { return hasOemSpeedX1000; }
    }

    [global::System.CLSCompliant(false)]
    public uint OemSpeedX1000 {
      get { return oemSpeedX1000_; }
    }
    
    public scg::IList<global::precision.protobuf.SystemLocationData.Types.vApplyProduct> VapplyProductList {
      get { return vapplyProduct_; }
    }
    
    public int VapplyProductCount {
      get { return vapplyProduct_.Count; }
    }
    
    public global::precision.protobuf.SystemLocationData.Types.vApplyProduct GetVapplyProduct(int index) {
      return vapplyProduct_[index];
    }
    
    public bool HasInsecticide {
      get { return hasInsecticide; }
    }

    public global::precision.protobuf.SystemLocationData.Types.Insecticide Insecticide {
      get { return insecticide_ ?? global::precision.protobuf.SystemLocationData.Types.Insecticide.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      // Always true: no field here is checked as required, so building or parsing never fails this
      // test.
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits fields in ascending field number, each guarded by its has-flag or list count, then
    /// appends any unknown fields kept from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Must run first: the packed seed write below needs rowNewSeedsMemoizedSerializedSize as its
      // length prefix, and only this call sets it.
      CalcSerializedSize();
      string[] field_names = _systemLocationDataFieldNames;
      if (hasMonotonicTimeUsec) {
        // Index 10 in the sorted name array is monotonic_time_usec; each write pairs its field
        // number with the matching name position.
        output.WriteUInt64(1, field_names[10], MonotonicTimeUsec);
      }
      if (hasGps) {
        output.WriteMessage(2, field_names[2], Gps);
      }
      if (hasStatus) {
        output.WriteMessage(3, field_names[18], Status);
      }
      if (hasGpsElement) {
        output.WriteMessage(4, field_names[3], GpsElement);
      }
      if (hasPlanterLocation) {
        output.WriteMessage(5, field_names[12], PlanterLocation);
      }
      // An empty list writes nothing at all: no tag and no zero length.
      if (rowNewSeeds_.Count > 0) {
        output.WritePackedUInt32Array(6, field_names[16], rowNewSeedsMemoizedSerializedSize, rowNewSeeds_);
      }
      if (hasPlanterNominalSpacing) {
        output.WriteUInt32(7, field_names[13], PlanterNominalSpacing);
      }
      if (hasPlanterSpacingQuality) {
        output.WriteUInt32(8, field_names[14], PlanterSpacingQuality);
      }
      if (hasSeedingVariableRateMode) {
        output.WriteUInt32(9, field_names[17], SeedingVariableRateMode);
      }
      if (hasLiquidVariableRateMode) {
        output.WriteUInt32(10, field_names[9], LiquidVariableRateMode);
      }
      if (vrDrive_.Count > 0) {
        // Each element is written as its own tagged, length-prefixed sub-message, not packed.
        output.WriteMessageArray(11, field_names[24], vrDrive_);
      }
      if (vrSerialDrive_.Count > 0) {
        output.WriteMessageArray(12, field_names[25], vrSerialDrive_);
      }
      if (hasSwathControlMode) {
        output.WriteUInt32(13, field_names[19], SwathControlMode);
      }
      if (hasSwathPhysicalCommanded) {
        output.WriteUInt64(14, field_names[20], SwathPhysicalCommanded);
      }
      if (hasSwathPhysicalPlanting) {
        output.WriteUInt64(15, field_names[21], SwathPhysicalPlanting);
      }
      if (hasIncabSwitchStatus) {
        output.WriteUInt32(16, field_names[6], IncabSwitchStatus);
      }
      if (hasLiquidMotorSpeedLimitingActive) {
        output.WriteBool(17, field_names[8], LiquidMotorSpeedLimitingActive);
      }
      if (hasGyroDegPerSecX100) {
        output.WriteSInt32(18, field_names[5], GyroDegPerSecX100);
      }
      if (hasGyroDataInvalid) {
        output.WriteBool(19, field_names[4], GyroDataInvalid);
      }
      if (hasRadarSpeedX1000) {
        output.WriteUInt32(20, field_names[15], RadarSpeedX1000);
      }
      if (hasControlStatus) {
        output.WriteMessage(21, field_names[0], ControlStatus);
      }
      if (hasTurnRateDegPerSecX100) {
        output.WriteSInt32(22, field_names[22], TurnRateDegPerSecX100);
      }
      if (hasForwardAccelX30000) {
        output.WriteSInt32(23, field_names[1], ForwardAccelX30000);
      }
      if (hasOemSpeedX1000) {
        output.WriteUInt32(24, field_names[11], OemSpeedX1000);
      }
      if (vapplyProduct_.Count > 0) {
        output.WriteMessageArray(25, field_names[23], vapplyProduct_);
      }
      if (hasInsecticide) {
        output.WriteMessage(30, field_names[7], Insecticide);
      }
      // Unknown fields read during parsing go out last, so a read-then-write keeps data this type
      // does not know.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed. The first computation is cached for the object's lifetime, so it
    /// stays correct only if no field changes afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds the tagged size of every field that WriteTo would emit, using the same conditions, so
    /// the result matches the bytes written. A cached value returns early.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasMonotonicTimeUsec) {
        size += pb::CodedOutputStream.ComputeUInt64Size(1, MonotonicTimeUsec);
      }
      if (hasGps) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Gps);
      }
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Status);
      }
      if (hasGpsElement) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, GpsElement);
      }
      if (hasPlanterLocation) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, PlanterLocation);
      }
      {
        // Sums the varint sizes of the seed values. For seeds [1, 300] that is 1 + 2 = 3 bytes;
        // adding one tag byte and a one-byte length gives 5 for the field.
        int dataSize = 0;
        foreach (uint element in RowNewSeedsList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // The single tag byte is enough because tag 50 is below 128. An empty list adds neither
        // tag nor length, matching WriteTo.
        if (rowNewSeeds_.Count != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
        }
        // Stored even when zero so WriteTo always has a current value.
        rowNewSeedsMemoizedSerializedSize = dataSize;
      }
      if (hasPlanterNominalSpacing) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, PlanterNominalSpacing);
      }
      if (hasPlanterSpacingQuality) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, PlanterSpacingQuality);
      }
      if (hasSeedingVariableRateMode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, SeedingVariableRateMode);
      }
      if (hasLiquidVariableRateMode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, LiquidVariableRateMode);
      }
      // Each repeated message pays for its own tag, length prefix and body.
      foreach (global::precision.protobuf.SystemLocationData.Types.VRDriveData element in VrDriveList) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, element);
      }
      foreach (global::precision.protobuf.SystemLocationData.Types.VRDriveData element in VrSerialDriveList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      if (hasSwathControlMode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, SwathControlMode);
      }
      if (hasSwathPhysicalCommanded) {
        size += pb::CodedOutputStream.ComputeUInt64Size(14, SwathPhysicalCommanded);
      }
      if (hasSwathPhysicalPlanting) {
        size += pb::CodedOutputStream.ComputeUInt64Size(15, SwathPhysicalPlanting);
      }
      if (hasIncabSwitchStatus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, IncabSwitchStatus);
      }
      if (hasLiquidMotorSpeedLimitingActive) {
        size += pb::CodedOutputStream.ComputeBoolSize(17, LiquidMotorSpeedLimitingActive);
      }
      if (hasGyroDegPerSecX100) {
        size += pb::CodedOutputStream.ComputeSInt32Size(18, GyroDegPerSecX100);
      }
      if (hasGyroDataInvalid) {
        size += pb::CodedOutputStream.ComputeBoolSize(19, GyroDataInvalid);
      }
      if (hasRadarSpeedX1000) {
        size += pb::CodedOutputStream.ComputeUInt32Size(20, RadarSpeedX1000);
      }
      if (hasControlStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(21, ControlStatus);
      }
      if (hasTurnRateDegPerSecX100) {
        size += pb::CodedOutputStream.ComputeSInt32Size(22, TurnRateDegPerSecX100);
      }
      if (hasForwardAccelX30000) {
        size += pb::CodedOutputStream.ComputeSInt32Size(23, ForwardAccelX30000);
      }
      if (hasOemSpeedX1000) {
        size += pb::CodedOutputStream.ComputeUInt32Size(24, OemSpeedX1000);
      }
      foreach (global::precision.protobuf.SystemLocationData.Types.vApplyProduct element in VapplyProductList) {
        size += pb::CodedOutputStream.ComputeMessageSize(25, element);
      }
      if (hasInsecticide) {
        size += pb::CodedOutputStream.ComputeMessageSize(30, Insecticide);
      }
      // Counts unknown fields so the total matches what WriteTo appends.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    public static SystemLocationData ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows this path: start an empty builder, merge the input into
      // it, then BuildParsed to get the frozen message. The cast recovers the concrete Builder
      // type.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }

    public static SystemLocationData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }

    public static SystemLocationData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }

    public static SystemLocationData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }

    public static SystemLocationData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }

    public static SystemLocationData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    public static SystemLocationData ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first and then only that many bytes, so several messages can
      // follow each other in one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }

    public static SystemLocationData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }

    public static SystemLocationData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }

    public static SystemLocationData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the four repeated lists so any later change to them fails, and returns this so it
    /// can be chained in initializers and BuildPartial.
    /// </summary>
    private SystemLocationData MakeReadOnly() {
      rowNewSeeds_.MakeReadOnly();
      vrDrive_.MakeReadOnly();
      vrSerialDrive_.MakeReadOnly();
      vapplyProduct_.MakeReadOnly();
      return this;
    }

    /// <summary>
    /// Builders from CreateBuilder and CreateBuilderForType start from the shared default;
    /// ToBuilder and CreateBuilder(prototype) start from an existing message.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this message without copying; the copy is made only when the builder is first
    /// changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SystemLocationData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<SystemLocationData, Builder> {
      /// <summary>
      /// True while result may be shared with a built or default message. In that state it must not
      /// be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being filled in. Once handed out by BuildPartial it becomes read-only from
      /// this builder's point of view.
      /// </summary>
      private SystemLocationData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        // No allocation until a change is made; the shared default stands in until PrepareBuilder
        // runs.
        result = SystemLocationData.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(SystemLocationData cloneFrom) {
        // Holds the given message by reference; marking it read-only makes the first edit copy it
        // rather than change it.
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, allocate a fresh message and merge the original
      /// into it. The flag is cleared before the merge, so any path back here during the merge sees
      /// a writable result and does not copy again.
      /// </summary>
      private SystemLocationData PrepareBuilder() {
        if (resultIsReadOnly) {
          SystemLocationData original = result;
          result = new SystemLocationData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SystemLocationData MessageBeingBuilt {
        // The base builder reaches the message through here, so every change goes through the
        // copy-on-write check.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops the current result rather than clearing its fields, so a message already built
        // from this builder is left as it was.
        result = SystemLocationData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A frozen result can be shared by both builders, since either one copies before changing
        // it.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // A writable result is copied into a new builder, so later edits to either builder do
          // not reach the other.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.SystemLocationData.Descriptor; }
      }
      
      public override SystemLocationData DefaultInstanceForType {
        get { return global::precision.protobuf.SystemLocationData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result. Marking it read-only means a later edit through this builder
      /// makes a copy and leaves the returned message unchanged. Repeated calls without changes
      /// return the same instance.
      /// </summary>
      public override SystemLocationData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Uses the typed merge for another SystemLocationData and falls back to the base merge for
      /// any other message type.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is SystemLocationData) {
          return MergeFrom((SystemLocationData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
    }
    
    static SystemLocationData() {
      // The comparison's result is discarded; touching FieldMapData.Descriptor forces that class's
      // static initialization, so the descriptor and accessor table exist before Descriptor or
      // InternalFieldAccessors are read.
      object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
