/*
 * Gives a mutable builder over SystemLocationData a has-flag and value pair for each optional
 * field, list operations for the repeated vApplyProduct field, and the read-only GpsReading
 * message with its wire encoding. Each builder mutator first calls PrepareBuilder and then writes
 * straight into the fields of the shared result message. Presence checks and value getters read
 * result without that call. GpsReading keeps fourteen optional fields, each behind its own has
 * flag. WriteTo and CalcSerializedSize walk those flags in the same field-number order, and the
 * computed size is cached. Every parse runs through a fresh GpsReading builder.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {
  public sealed partial class SystemLocationData : pb::GeneratedMessage<SystemLocationData, SystemLocationData.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<SystemLocationData, Builder> {

    /// <summary>
    /// Presence is tracked apart from the value, so a field explicitly set to 0 still reports true
    /// here, while a cleared one reports false.
    /// </summary>
    public bool HasSwathControlMode {
      get { return result.hasSwathControlMode; }
    }
    /// <summary>
    /// Marked non-CLS-compliant because it exposes a uint; the same attribute sits on every uint
    /// and ulong member below. The setter forwards to SetSwathControlMode, so assignment and the
    /// method both raise the has flag.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint SwathControlMode {
      get { return result.SwathControlMode; }
      set { SetSwathControlMode(value); }
    }
    [global::System.CLSCompliant(false)]
    public Builder SetSwathControlMode(uint value) {
      // PrepareBuilder runs before result is written, and every mutator below keeps that order.
      PrepareBuilder();
      result.hasSwathControlMode = true;
      result.swathControlMode_ = value;
      return this;
    }
    /// <summary>
    /// Clearing drops the has flag and also puts the backing value back to 0, so a later set starts
    /// from a known state.
    /// </summary>
    public Builder ClearSwathControlMode() {
      PrepareBuilder();
      result.hasSwathControlMode = false;
      result.swathControlMode_ = 0;
      return this;
    }

    /// <summary>
    /// Same presence-plus-value pattern as above, with a ulong payload, so the clear below resets
    /// to 0UL.
    /// </summary>
    public bool HasSwathPhysicalCommanded {
      get { return result.hasSwathPhysicalCommanded; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SwathPhysicalCommanded {
      get { return result.SwathPhysicalCommanded; }
      set { SetSwathPhysicalCommanded(value); }
    }
    [global::System.CLSCompliant(false)]
    public Builder SetSwathPhysicalCommanded(ulong value) {
      PrepareBuilder();
      result.hasSwathPhysicalCommanded = true;
      result.swathPhysicalCommanded_ = value;
      return this;
    }
    public Builder ClearSwathPhysicalCommanded() {
      PrepareBuilder();
      result.hasSwathPhysicalCommanded = false;
      result.swathPhysicalCommanded_ = 0UL;
      return this;
    }

    public bool HasSwathPhysicalPlanting {
      get { return result.hasSwathPhysicalPlanting; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SwathPhysicalPlanting {
      get { return result.SwathPhysicalPlanting; }
      set { SetSwathPhysicalPlanting(value); }
    }
    [global::System.CLSCompliant(false)]
    public Builder SetSwathPhysicalPlanting(ulong value) {
      PrepareBuilder();
      result.hasSwathPhysicalPlanting = true;
      result.swathPhysicalPlanting_ = value;
      return this;
    }
    public Builder ClearSwathPhysicalPlanting() {
      PrepareBuilder();
      result.hasSwathPhysicalPlanting = false;
      result.swathPhysicalPlanting_ = 0UL;
      return this;
    }

    /// <summary>
    /// Unsigned field with the same set and clear behavior as SwathControlMode.
    /// </summary>
    public bool HasIncabSwitchStatus {
      get { return result.hasIncabSwitchStatus; }
    }
    [global::System.CLSCompliant(false)]
    public uint IncabSwitchStatus {
      get { return result.IncabSwitchStatus; }
      set { SetIncabSwitchStatus(value); }
    }
    [global::System.CLSCompliant(false)]
    public Builder SetIncabSwitchStatus(uint value) {
      PrepareBuilder();
      result.hasIncabSwitchStatus = true;
      result.incabSwitchStatus_ = value;
      return this;
    }
    public Builder ClearIncabSwitchStatus() {
      PrepareBuilder();
      result.hasIncabSwitchStatus = false;
      result.incabSwitchStatus_ = 0;
      return this;
    }

    /// <summary>
    /// Bool fields follow the same pattern: the has flag says whether the field was set, and the
    /// value says what it was set to.
    /// </summary>
    public bool HasLiquidMotorSpeedLimitingActive {
      get { return result.hasLiquidMotorSpeedLimitingActive; }
    }
    public bool LiquidMotorSpeedLimitingActive {
      get { return result.LiquidMotorSpeedLimitingActive; }
      set { SetLiquidMotorSpeedLimitingActive(value); }
    }
    public Builder SetLiquidMotorSpeedLimitingActive(bool value) {
      PrepareBuilder();
      result.hasLiquidMotorSpeedLimitingActive = true;
      result.liquidMotorSpeedLimitingActive_ = value;
      return this;
    }
    public Builder ClearLiquidMotorSpeedLimitingActive() {
      PrepareBuilder();
      result.hasLiquidMotorSpeedLimitingActive = false;
      // Clearing this flag resets the stored value to false.
      result.liquidMotorSpeedLimitingActive_ = false;
      return this;
    }

    /// <summary>
    /// Signed int field, so it carries no CLS attribute.
    /// </summary>
    public bool HasGyroDegPerSecX100 {
      get { return result.hasGyroDegPerSecX100; }
    }
    public int GyroDegPerSecX100 {
      get { return result.GyroDegPerSecX100; }
      set { SetGyroDegPerSecX100(value); }
    }
    public Builder SetGyroDegPerSecX100(int value) {
      PrepareBuilder();
      result.hasGyroDegPerSecX100 = true;
      result.gyroDegPerSecX100_ = value;
      return this;
    }
    public Builder ClearGyroDegPerSecX100() {
      PrepareBuilder();
      result.hasGyroDegPerSecX100 = false;
      result.gyroDegPerSecX100_ = 0;
      return this;
    }

    public bool HasGyroDataInvalid {
      get { return result.hasGyroDataInvalid; }
    }
    public bool GyroDataInvalid {
      get { return result.GyroDataInvalid; }
      set { SetGyroDataInvalid(value); }
    }
    public Builder SetGyroDataInvalid(bool value) {
      PrepareBuilder();
      result.hasGyroDataInvalid = true;
      result.gyroDataInvalid_ = value;
      return this;
    }
    public Builder ClearGyroDataInvalid() {
      PrepareBuilder();
      result.hasGyroDataInvalid = false;
      // Unlike LiquidMotorSpeedLimitingActive, clearing this field stores true as the backing
      // value while marking the field absent.
      result.gyroDataInvalid_ = true;
      return this;
    }

    /// <summary>
    /// Same uint pattern as SwathControlMode.
    /// </summary>
    public bool HasRadarSpeedX1000 {
      get { return result.hasRadarSpeedX1000; }
    }
    [global::System.CLSCompliant(false)]
    public uint RadarSpeedX1000 {
      get { return result.RadarSpeedX1000; }
      set { SetRadarSpeedX1000(value); }
    }
    [global::System.CLSCompliant(false)]
    public Builder SetRadarSpeedX1000(uint value) {
      PrepareBuilder();
      result.hasRadarSpeedX1000 = true;
      result.radarSpeedX1000_ = value;
      return this;
    }
    public Builder ClearRadarSpeedX1000() {
      PrepareBuilder();
      result.hasRadarSpeedX1000 = false;
      result.radarSpeedX1000_ = 0;
      return this;
    }

    /// <summary>
    /// Message-typed field: besides set and clear it supports merging, and setting accepts either a
    /// built ControlStatus or its builder.
    /// </summary>
    public bool HasControlStatus {
      get { return result.hasControlStatus; }
    }
    public global::precision.protobuf.SystemLocationData.Types.ControlStatus ControlStatus {
      get { return result.ControlStatus; }
      set { SetControlStatus(value); }
    }
    public Builder SetControlStatus(global::precision.protobuf.SystemLocationData.Types.ControlStatus value) {
      // The null check comes before PrepareBuilder, so a null argument is rejected before the
      // builder is touched.
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasControlStatus = true;
      result.controlStatus_ = value;
      return this;
    }
    public Builder SetControlStatus(global::precision.protobuf.SystemLocationData.Types.ControlStatus.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasControlStatus = true;
      // The builder overload calls Build at set time and stores the resulting message, not the
      // builder itself.
      result.controlStatus_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Merge combines rather than replaces. When a non-default ControlStatus is already present, a
    /// builder is seeded from it and value is merged on top. Otherwise value is stored as it is.
    /// </summary>
    public Builder MergeControlStatus(global::precision.protobuf.SystemLocationData.Types.ControlStatus value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasControlStatus &&
          result.controlStatus_ != global::precision.protobuf.SystemLocationData.Types.ControlStatus.DefaultInstance) {
        // BuildPartial finishes the merged message without checking it for initialization.
        result.controlStatus_ =
          global::precision.protobuf.SystemLocationData.Types.ControlStatus.CreateBuilder(result.controlStatus_).MergeFrom(value).BuildPartial();
      } else {
        result.controlStatus_ = value;
      }
      // Set on both branches, so after any merge the field reports present.
      result.hasControlStatus = true;
      return this;
    }
    public Builder ClearControlStatus() {
      PrepareBuilder();
      result.hasControlStatus = false;
      // The reference is nulled here, not replaced with DefaultInstance.
      result.controlStatus_ = null;
      return this;
    }

    /// <summary>
    /// Signed int field handled like GyroDegPerSecX100.
    /// </summary>
    public bool HasTurnRateDegPerSecX100 {
      get { return result.hasTurnRateDegPerSecX100; }
    }
    public int TurnRateDegPerSecX100 {
      get { return result.TurnRateDegPerSecX100; }
      set { SetTurnRateDegPerSecX100(value); }
    }
    public Builder SetTurnRateDegPerSecX100(int value) {
      PrepareBuilder();
      result.hasTurnRateDegPerSecX100 = true;
      result.turnRateDegPerSecX100_ = value;
      return this;
    }
    public Builder ClearTurnRateDegPerSecX100() {
      PrepareBuilder();
      result.hasTurnRateDegPerSecX100 = false;
      result.turnRateDegPerSecX100_ = 0;
      return this;
    }

    /// <summary>
    /// Signed int field handled like GyroDegPerSecX100.
    /// </summary>
    public bool HasForwardAccelX30000 {
      get { return result.hasForwardAccelX30000; }
    }
    public int ForwardAccelX30000 {
      get { return result.ForwardAccelX30000; }
      set { SetForwardAccelX30000(value); }
    }
    public Builder SetForwardAccelX30000(int value) {
      PrepareBuilder();
      result.hasForwardAccelX30000 = true;
      result.forwardAccelX30000_ = value;
      return this;
    }
    public Builder ClearForwardAccelX30000() {
      PrepareBuilder();
      result.hasForwardAccelX30000 = false;
      result.forwardAccelX30000_ = 0;
      return this;
    }

    /// <summary>
    /// Same uint pattern as RadarSpeedX1000.
    /// </summary>
    public bool HasOemSpeedX1000 {
      get { return result.hasOemSpeedX1000; }
    }
    [global::System.CLSCompliant(false)]
    public uint OemSpeedX1000 {
      get { return result.OemSpeedX1000; }
      set { SetOemSpeedX1000(value); }
    }
    [global::System.CLSCompliant(false)]
    public Builder SetOemSpeedX1000(uint value) {
      PrepareBuilder();
      result.hasOemSpeedX1000 = true;
      result.oemSpeedX1000_ = value;
      return this;
    }
    public Builder ClearOemSpeedX1000() {
      PrepareBuilder();
      result.hasOemSpeedX1000 = false;
      result.oemSpeedX1000_ = 0;
      return this;
    }

    /// <summary>
    /// Returns the builder's list object reached through PrepareBuilder. The count and indexed
    /// reads below go to result directly.
    /// </summary>
    public pbc::IPopsicleList<global::precision.protobuf.SystemLocationData.Types.vApplyProduct> VapplyProductList {
      get { return PrepareBuilder().vapplyProduct_; }
    }
    public int VapplyProductCount {
      get { return result.VapplyProductCount; }
    }
    public global::precision.protobuf.SystemLocationData.Types.vApplyProduct GetVapplyProduct(int index) {
      return result.GetVapplyProduct(index);
    }
    /// <summary>
    /// Overwrites the element at index through the list indexer; the Add overloads are the way to
    /// append.
    /// </summary>
    public Builder SetVapplyProduct(int index, global::precision.protobuf.SystemLocationData.Types.vApplyProduct value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.vapplyProduct_[index] = value;
      return this;
    }
    public Builder SetVapplyProduct(int index, global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.vapplyProduct_[index] = builderForValue.Build();
      return this;
    }
    public Builder AddVapplyProduct(global::precision.protobuf.SystemLocationData.Types.vApplyProduct value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.vapplyProduct_.Add(value);
      return this;
    }
    public Builder AddVapplyProduct(global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.vapplyProduct_.Add(builderForValue.Build());
      return this;
    }
    /// <summary>
    /// Hands the whole sequence to the list's range Add overload in one call.
    /// </summary>
    public Builder AddRangeVapplyProduct(scg::IEnumerable<global::precision.protobuf.SystemLocationData.Types.vApplyProduct> values) {
      PrepareBuilder();
      result.vapplyProduct_.Add(values);
      return this;
    }
    /// <summary>
    /// Repeated fields have no has flag, so emptying the list is the whole of clearing it.
    /// </summary>
    public Builder ClearVapplyProduct() {
      PrepareBuilder();
      result.vapplyProduct_.Clear();
      return this;
    }

    /// <summary>
    /// Second message-typed field, with the same set, merge and clear rules as ControlStatus.
    /// </summary>
    public bool HasInsecticide {
      get { return result.hasInsecticide; }
    }
    public global::precision.protobuf.SystemLocationData.Types.Insecticide Insecticide {
      get { return result.Insecticide; }
      set { SetInsecticide(value); }
    }
    public Builder SetInsecticide(global::precision.protobuf.SystemLocationData.Types.Insecticide value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasInsecticide = true;
      result.insecticide_ = value;
      return this;
    }
    public Builder SetInsecticide(global::precision.protobuf.SystemLocationData.Types.Insecticide.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasInsecticide = true;
      result.insecticide_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Same merge rule as MergeControlStatus: an existing non-default Insecticide is merged into,
    /// otherwise value replaces it.
    /// </summary>
    public Builder MergeInsecticide(global::precision.protobuf.SystemLocationData.Types.Insecticide value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasInsecticide &&
          result.insecticide_ != global::precision.protobuf.SystemLocationData.Types.Insecticide.DefaultInstance) {
        result.insecticide_ =
          global::precision.protobuf.SystemLocationData.Types.Insecticide.CreateBuilder(result.insecticide_).MergeFrom(value).BuildPartial();
      } else {
        result.insecticide_ = value;
      }
      result.hasInsecticide = true;
      return this;
    }
    public Builder ClearInsecticide() {
      PrepareBuilder();
      result.hasInsecticide = false;
      // As with ControlStatus, clearing leaves a null reference behind.
      result.insecticide_ = null;
      return this;
    }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class GpsReading : pb::GeneratedMessage<GpsReading, GpsReading.Builder> {
      /// <summary>
      /// Private, so outside code gets readings from DefaultInstance, the ParseFrom methods or
      /// CreateBuilder.
      /// </summary>
      private GpsReading() { }
      /// <summary>
      /// MakeReadOnly returns the same instance, so the shared default is a reading with every has
      /// flag false.
      /// </summary>
      private static readonly GpsReading defaultInstance = new GpsReading().MakeReadOnly();
      /// <summary>
      /// Names are in alphabetical order, not field order. WriteTo indexes into this array, so
      /// field 1 uses index 5, gps_time_usec.
      /// </summary>
      private static readonly string[] _gpsReadingFieldNames = new string[] { "altitude_x10", "baud_rate", "data_frequency", "data_mode", "fix_quality", "gps_time_usec", "hdop_x10", "heading_x10", "location", "satellite_count", "satellite_count_avg", "signal_strength", "speed_x1000", "state" };
      /// <summary>
      /// Tags run parallel to the names and follow the protobuf rule tag = field number &lt;&lt; 3
      /// | wire type. For example, altitude_x10 is 14 &lt;&lt; 3 | 0 = 112 (varint), and location
      /// is 11 &lt;&lt; 3 | 2 = 90 (length-delimited).
      /// </summary>
      private static readonly uint[] _gpsReadingFieldTags = new uint[] { 112, 32, 40, 24, 48, 8, 72, 104, 90, 56, 64, 80, 96, 16 };

      /// <summary>
      /// Each field gets a public number constant, a has flag and a backing value. The numbers 1 to
      /// 14 match those passed to the writers and size calculators below.
      /// </summary>
      public const int GpsTimeUsecFieldNumber = 1;
      private bool hasGpsTimeUsec;
      private long gpsTimeUsec_;
      public const int StateFieldNumber = 2;
      private bool hasState;
      private uint state_;
      public const int DataModeFieldNumber = 3;
      private bool hasDataMode;
      private uint dataMode_;
      public const int BaudRateFieldNumber = 4;
      private bool hasBaudRate;
      private uint baudRate_;
      public const int DataFrequencyFieldNumber = 5;
      private bool hasDataFrequency;
      private uint dataFrequency_;
      public const int FixQualityFieldNumber = 6;
      private bool hasFixQuality;
      private uint fixQuality_;
      public const int SatelliteCountFieldNumber = 7;
      private bool hasSatelliteCount;
      private uint satelliteCount_;
      public const int SatelliteCountAvgFieldNumber = 8;
      private bool hasSatelliteCountAvg;
      private uint satelliteCountAvg_;
      public const int HdopX10FieldNumber = 9;
      private bool hasHdopX10;
      private uint hdopX10_;
      public const int SignalStrengthFieldNumber = 10;
      private bool hasSignalStrength;
      private uint signalStrength_;
      public const int LocationFieldNumber = 11;
      private bool hasLocation;
      /// <summary>
      /// Holds a nested GpsPoint and stays null while unset; the Location getter covers that case.
      /// </summary>
      private global::precision.protobuf.GpsPoint location_;
      public const int SpeedX1000FieldNumber = 12;
      private bool hasSpeedX1000;
      /// <summary>
      /// Speed, heading and altitude start at -1 rather than 0. An unset reading reports -1 from
      /// these getters while their has flags stay false.
      /// </summary>
      private int speedX1000_ = -1;
      public const int HeadingX10FieldNumber = 13;
      private bool hasHeadingX10;
      private int headingX10_ = -1;
      public const int AltitudeX10FieldNumber = 14;
      private bool hasAltitudeX10;
      private int altitudeX10_ = -1;

      /// <summary>
      /// One shared empty reading, also used as the prototype for DefaultInstanceForType.
      /// </summary>
      public static GpsReading DefaultInstance {
        get { return defaultInstance; }
      }

      public override GpsReading DefaultInstanceForType {
        get { return DefaultInstance; }
      }

      protected override GpsReading ThisMessage {
        get { return this; }
      }

      /// <summary>
      /// Descriptor and accessor table live as statics on Proto.FieldMapData; these properties only
      /// forward to them.
      /// </summary>
      public static pbd::MessageDescriptor Descriptor {
        get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_GpsReading__Descriptor; }
      }

      protected override pb::FieldAccess.FieldAccessorTable<GpsReading, GpsReading.Builder> InternalFieldAccessors {
        get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_GpsReading__FieldAccessorTable; }
      }

      /// <summary>
      /// Getters return the stored fields directly. Only Location replaces a missing value, so HasX
      /// is the way to tell "unset" from a real value.
      /// </summary>
      public bool HasGpsTimeUsec {
        get { return hasGpsTimeUsec; }
      }
      public long GpsTimeUsec {
        get { return gpsTimeUsec_; }
      }

      public bool HasState {
        get { return hasState; }
      }
      [global::System.CLSCompliant(false)]
      public uint State {
        get { return state_; }
      }

      public bool HasDataMode {
        get { return hasDataMode; }
      }
      [global::System.CLSCompliant(false)]
      public uint DataMode {
        get { return dataMode_; }
      }

      public bool HasBaudRate {
        get { return hasBaudRate; }
      }
      [global::System.CLSCompliant(false)]
      public uint BaudRate {
        get { return baudRate_; }
      }

      public bool HasDataFrequency {
        get { return hasDataFrequency; }
      }
      [global::System.CLSCompliant(false)]
      public uint DataFrequency {
        get { return dataFrequency_; }
      }

      public bool HasFixQuality {
        get { return hasFixQuality; }
      }
      [global::System.CLSCompliant(false)]
      public uint FixQuality {
        get { return fixQuality_; }
      }

      public bool HasSatelliteCount {
        get { return hasSatelliteCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint SatelliteCount {
        get { return satelliteCount_; }
      }

      public bool HasSatelliteCountAvg {
        get { return hasSatelliteCountAvg; }
      }
      [global::System.CLSCompliant(false)]
      public uint SatelliteCountAvg {
        get { return satelliteCountAvg_; }
      }

      public bool HasHdopX10 {
        get { return hasHdopX10; }
      }
      [global::System.CLSCompliant(false)]
      public uint HdopX10 {
        get { return hdopX10_; }
      }

      public bool HasSignalStrength {
        get { return hasSignalStrength; }
      }
      [global::System.CLSCompliant(false)]
      public uint SignalStrength {
        get { return signalStrength_; }
      }

      public bool HasLocation {
        get { return hasLocation; }
      }
      public global::precision.protobuf.GpsPoint Location {
        // Never returns null: an unset location yields GpsPoint.DefaultInstance, so HasLocation is
        // what tells absent from empty.
        get { return location_ ?? global::precision.protobuf.GpsPoint.DefaultInstance; }
      }

      public bool HasSpeedX1000 {
        get { return hasSpeedX1000; }
      }
      /// <summary>
      /// Reads -1 when never set, because of the field initializer above.
      /// </summary>
      public int SpeedX1000 {
        get { return speedX1000_; }
      }

      public bool HasHeadingX10 {
        get { return hasHeadingX10; }
      }
      public int HeadingX10 {
        get { return headingX10_; }
      }

      public bool HasAltitudeX10 {
        get { return hasAltitudeX10; }
      }
      public int AltitudeX10 {
        get { return altitudeX10_; }
      }

      /// <summary>
      /// Returns true with no field checks, so no combination of missing fields makes a reading
      /// count as incomplete.
      /// </summary>
      public override bool IsInitialized {
        get {
          return true;
        }
      }

      /// <summary>
      /// Emits only the set fields, in ascending field number, then UnknownFields. Each call passes
      /// the field's name from _gpsReadingFieldNames alongside its number.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        int size = SerializedSize;
        string[] field_names = _gpsReadingFieldNames;
        if (hasGpsTimeUsec) {
          output.WriteInt64(1, field_names[5], GpsTimeUsec);
        }
        if (hasState) {
          output.WriteUInt32(2, field_names[13], State);
        }
        if (hasDataMode) {
          output.WriteUInt32(3, field_names[3], DataMode);
        }
        if (hasBaudRate) {
          output.WriteUInt32(4, field_names[1], BaudRate);
        }
        if (hasDataFrequency) {
          output.WriteUInt32(5, field_names[2], DataFrequency);
        }
        if (hasFixQuality) {
          output.WriteUInt32(6, field_names[4], FixQuality);
        }
        if (hasSatelliteCount) {
          output.WriteUInt32(7, field_names[9], SatelliteCount);
        }
        if (hasSatelliteCountAvg) {
          output.WriteUInt32(8, field_names[10], SatelliteCountAvg);
        }
        if (hasHdopX10) {
          output.WriteUInt32(9, field_names[6], HdopX10);
        }
        if (hasSignalStrength) {
          output.WriteUInt32(10, field_names[11], SignalStrength);
        }
        if (hasLocation) {
          // The nested GpsPoint goes out as a length-delimited message, matching wire type 2 in
          // tag 90.
          output.WriteMessage(11, field_names[8], Location);
        }
        if (hasSpeedX1000) {
          // Speed, heading and altitude use SInt32 zigzag encoding, so small negatives stay short:
          // -1 zigzags to 1 and costs one byte after the one-byte tag 96.
          output.WriteSInt32(12, field_names[12], SpeedX1000);
        }
        if (hasHeadingX10) {
          output.WriteSInt32(13, field_names[7], HeadingX10);
        }
        if (hasAltitudeX10) {
          output.WriteSInt32(14, field_names[0], AltitudeX10);
        }
        // Unknown fields are written last, after all known ones.
        UnknownFields.WriteTo(output);
      }

      /// <summary>
      /// -1 marks "not computed yet", since a real size is never negative. The cache holds only
      /// while the fields stay as they were when it was filled.
      /// </summary>
      private int memoizedSerializedSize = -1;
      public override int SerializedSize {
        get {
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          // Reached only when the cache is empty; CalcSerializedSize stores what it computes.
          return CalcSerializedSize();
        }
      }

      /// <summary>
      /// Must count exactly the fields WriteTo writes, with the matching Compute*Size call for each
      /// encoding, or SerializedSize will disagree with the bytes written. For a reading with only
      /// SpeedX1000 = -1 set, that is 1 tag byte + 1 value byte = 2, plus whatever UnknownFields
      /// adds.
      /// </summary>
      private int CalcSerializedSize() {
        int size = memoizedSerializedSize;
        // Rechecks the cache, so callers that come here directly also reuse a stored size.
        if (size != -1) return size;

        size = 0;
        if (hasGpsTimeUsec) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, GpsTimeUsec);
        }
        if (hasState) {
          size += pb::CodedOutputStream.ComputeUInt32Size(2, State);
        }
        if (hasDataMode) {
          size += pb::CodedOutputStream.ComputeUInt32Size(3, DataMode);
        }
        if (hasBaudRate) {
          size += pb::CodedOutputStream.ComputeUInt32Size(4, BaudRate);
        }
        if (hasDataFrequency) {
          size += pb::CodedOutputStream.ComputeUInt32Size(5, DataFrequency);
        }
        if (hasFixQuality) {
          size += pb::CodedOutputStream.ComputeUInt32Size(6, FixQuality);
        }
        if (hasSatelliteCount) {
          size += pb::CodedOutputStream.ComputeUInt32Size(7, SatelliteCount);
        }
        if (hasSatelliteCountAvg) {
          size += pb::CodedOutputStream.ComputeUInt32Size(8, SatelliteCountAvg);
        }
        if (hasHdopX10) {
          size += pb::CodedOutputStream.ComputeUInt32Size(9, HdopX10);
        }
        if (hasSignalStrength) {
          size += pb::CodedOutputStream.ComputeUInt32Size(10, SignalStrength);
        }
        if (hasLocation) {
          size += pb::CodedOutputStream.ComputeMessageSize(11, Location);
        }
        if (hasSpeedX1000) {
          size += pb::CodedOutputStream.ComputeSInt32Size(12, SpeedX1000);
        }
        if (hasHeadingX10) {
          size += pb::CodedOutputStream.ComputeSInt32Size(13, HeadingX10);
        }
        if (hasAltitudeX10) {
          size += pb::CodedOutputStream.ComputeSInt32Size(14, AltitudeX10);
        }
        size += UnknownFields.SerializedSize;
        // Filled once; later SerializedSize reads return this value without recounting.
        memoizedSerializedSize = size;
        return size;
      }
      /// <summary>
      /// Each ParseFrom overload creates a fresh builder, merges the input and finishes with
      /// BuildParsed. The ExtensionRegistry variants only pass the registry along.
      /// </summary>
      public static GpsReading ParseFrom(pb::ByteString data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static GpsReading ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static GpsReading ParseFrom(byte[] data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static GpsReading ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static GpsReading ParseFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
      }
      public static GpsReading ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// The delimited form reads a varint length prefix first and then only that many bytes, so
      /// several readings can sit one after another in one stream.
      /// </summary>
      public static GpsReading ParseDelimitedFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
      }
      public static GpsReading ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
      }
      public static GpsReading ParseFrom(pb::ICodedInputStream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
      }
      public static GpsReading ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Nothing needs freezing here, so the instance is returned as it is.
      /// </summary>
      private GpsReading MakeReadOnly() {
        return this;
      }
      public static Builder CreateBuilder() { return new Builder(); }
      /// <summary>
      /// ToBuilder seeds a new builder with this reading as its prototype; CreateBuilderForType
      /// starts an empty one.
      /// </summary>
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(GpsReading prototype) {
        return new Builder(prototype);
      }

      /// <summary>
      /// Touching FieldMapData.Descriptor forces that class's static initialization before
      /// GpsReading is used. The ReferenceEquals result itself is discarded.
      /// </summary>
      static GpsReading() {
        object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
      }
    }

    }
    #endregion

  }
}

#endregion Designer generated code
