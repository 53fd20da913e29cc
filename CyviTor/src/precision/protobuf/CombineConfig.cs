// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CombineConfig : pb::GeneratedMessage<CombineConfig, CombineConfig.Builder> {
    private CombineConfig() { }
    private static readonly CombineConfig defaultInstance = new CombineConfig().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser finds a name with BinarySearch. The tag for
    /// each name sits at the same index in the array below; both arrays must change together, or
    /// names resolve to the wrong field.
    /// </summary>
    private static readonly string[] _combineConfigFieldNames = new string[] { "analog_moisture_offset", "auto_swath", "auto_swath_tolerance", "can_moisture_offset", "combine_can_configuration", "combine_make", "combine_model", "combine_series", "combine_speed_configuration", "combine_wheelbase", "combine_year", "coverage_streaming", "crud_brush_expected", "gps_center_offset", "gps_front_offset", "gps_height", "gravity_offset_x", "gravity_offset_y", "gravity_offset_z", "hybrid_tracking", "machine_lag", "machine_lag_guess", "moisture_lag", "moisture_source", "old_machine_lag", "outer_rows_tied_together", "property_bucket_expected", "selected", "sprocket_tooth_count", "start_of_pass_factor", "swath_boundaries" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, plus the wire type. Double fields use
    /// type 1 (fixed 64-bit), so analog_moisture_offset, field 12, gives 12&lt;&lt;3|1 = 97.
    /// Strings use type 2 (combine_make, field 1, gives 10) and bools and uints use type 0
    /// (selected, field 5, gives 40).
    /// </summary>
    private static readonly uint[] _combineConfigFieldTags = new uint[] { 97, 152, 161, 105, 130, 10, 18, 178, 138, 33, 24, 184, 224, 81, 73, 113, 49, 57, 65, 192, 145, 201, 249, 90, 121, 240, 216, 40, 208, 169, 232 };
    public static CombineConfig DefaultInstance {
      get { return defaultInstance; }
    }

    public override CombineConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CombineConfig ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_CombineConfig__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<CombineConfig, CombineConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_CombineConfig__FieldAccessorTable; }
    }

    private bool hasCombineMake;
    /// <summary>
    /// Unset string fields return a non-empty default rather than empty. Callers that need to know
    /// whether a make was really given must check HasCombineMake.
    /// </summary>
    private string combineMake_ = "Welvelia";
    public bool HasCombineMake {
      get { return hasCombineMake; }
    }
    public string CombineMake {
      get { return combineMake_; }
    }

    private bool hasCombineModel;
    private string combineModel_ = "9770STS";
    public bool HasCombineModel {
      get { return hasCombineModel; }
    }
    public string CombineModel {
      get { return combineModel_; }
    }

    private bool hasCombineYear;
    private uint combineYear_ = 0;
    public bool HasCombineYear {
      get { return hasCombineYear; }
    }
    public uint CombineYear {
      get { return combineYear_; }
    }

    private bool hasCombineWheelbase;
    private double combineWheelbase_ = 0D;
    public bool HasCombineWheelbase {
      get { return hasCombineWheelbase; }
    }
    public double CombineWheelbase {
      get { return combineWheelbase_; }
    }

    private bool hasSelected;
    private bool selected_ = false;
    public bool HasSelected {
      get { return hasSelected; }
    }
    public bool Selected {
      get { return selected_; }
    }

    private bool hasGravityOffsetX;
    private double gravityOffsetX_ = 0D;
    public bool HasGravityOffsetX {
      get { return hasGravityOffsetX; }
    }
    public double GravityOffsetX {
      get { return gravityOffsetX_; }
    }

    private bool hasGravityOffsetY;
    private double gravityOffsetY_ = 0D;
    public bool HasGravityOffsetY {
      get { return hasGravityOffsetY; }
    }
    public double GravityOffsetY {
      get { return gravityOffsetY_; }
    }

    private bool hasGravityOffsetZ;
    private double gravityOffsetZ_ = 0D;
    public bool HasGravityOffsetZ {
      get { return hasGravityOffsetZ; }
    }
    public double GravityOffsetZ {
      get { return gravityOffsetZ_; }
    }

    private bool hasGpsFrontOffset;
    private double gpsFrontOffset_ = 0D;
    public bool HasGpsFrontOffset {
      get { return hasGpsFrontOffset; }
    }
    public double GpsFrontOffset {
      get { return gpsFrontOffset_; }
    }

    private bool hasGpsCenterOffset;
    private double gpsCenterOffset_ = 0D;
    public bool HasGpsCenterOffset {
      get { return hasGpsCenterOffset; }
    }
    public double GpsCenterOffset {
      get { return gpsCenterOffset_; }
    }

    private bool hasMoistureSource;
    private string moistureSource_ = "";
    public bool HasMoistureSource {
      get { return hasMoistureSource; }
    }
    public string MoistureSource {
      get { return moistureSource_; }
    }

    private bool hasAnalogMoistureOffset;
    private double analogMoistureOffset_ = 0D;
    public bool HasAnalogMoistureOffset {
      get { return hasAnalogMoistureOffset; }
    }
    public double AnalogMoistureOffset {
      get { return analogMoistureOffset_; }
    }

    private bool hasCanMoistureOffset;
    private double canMoistureOffset_ = 0D;
    public bool HasCanMoistureOffset {
      get { return hasCanMoistureOffset; }
    }
    public double CanMoistureOffset {
      get { return canMoistureOffset_; }
    }

    private bool hasGpsHeight;
    private double gpsHeight_ = 0D;
    public bool HasGpsHeight {
      get { return hasGpsHeight; }
    }
    public double GpsHeight {
      get { return gpsHeight_; }
    }

    private bool hasOldMachineLag;
    /// <summary>
    /// Stored as sfixed64, so the payload is always 8 bytes whatever the value, including
    /// negatives.
    /// </summary>
    private long oldMachineLag_ = 0;
    public bool HasOldMachineLag {
      get { return hasOldMachineLag; }
    }
    public long OldMachineLag {
      get { return oldMachineLag_; }
    }

    private bool hasCombineCanConfiguration;
    private string combineCanConfiguration_ = "";
    public bool HasCombineCanConfiguration {
      get { return hasCombineCanConfiguration; }
    }
    public string CombineCanConfiguration {
      get { return combineCanConfiguration_; }
    }

    private bool hasCombineSpeedConfiguration;
    private string combineSpeedConfiguration_ = "";
    public bool HasCombineSpeedConfiguration {
      get { return hasCombineSpeedConfiguration; }
    }
    public string CombineSpeedConfiguration {
      get { return combineSpeedConfiguration_; }
    }

    private bool hasMachineLag;
    /// <summary>
    /// Defaults to 14 when unset, not zero; HasMachineLag separates an explicit 14 from the
    /// default.
    /// </summary>
    private double machineLag_ = 14D;
    public bool HasMachineLag {
      get { return hasMachineLag; }
    }
    public double MachineLag {
      get { return machineLag_; }
    }

    private bool hasAutoSwath;
    /// <summary>
    /// Several bools here default to true. An absent field therefore reads as true, and writing
    /// false needs the Has flag set so the false value goes on the wire.
    /// </summary>
    private bool autoSwath_ = true;
    public bool HasAutoSwath {
      get { return hasAutoSwath; }
    }
    public bool AutoSwath {
      get { return autoSwath_; }
    }

    private bool hasAutoSwathTolerance;
    /// <summary>
    /// Defaults to 0.2 when unset.
    /// </summary>
    private double autoSwathTolerance_ = 0.2D;
    public bool HasAutoSwathTolerance {
      get { return hasAutoSwathTolerance; }
    }
    public double AutoSwathTolerance {
      get { return autoSwathTolerance_; }
    }

    private bool hasStartOfPassFactor;
    private double startOfPassFactor_ = 0D;
    public bool HasStartOfPassFactor {
      get { return hasStartOfPassFactor; }
    }
    public double StartOfPassFactor {
      get { return startOfPassFactor_; }
    }

    private bool hasCombineSeries;
    private string combineSeries_ = "";
    public bool HasCombineSeries {
      get { return hasCombineSeries; }
    }
    public string CombineSeries {
      get { return combineSeries_; }
    }

    private bool hasCoverageStreaming;
    private bool coverageStreaming_ = true;
    public bool HasCoverageStreaming {
      get { return hasCoverageStreaming; }
    }
    public bool CoverageStreaming {
      get { return coverageStreaming_; }
    }

    private bool hasHybridTracking;
    private bool hybridTracking_ = false;
    public bool HasHybridTracking {
      get { return hasHybridTracking; }
    }
    public bool HybridTracking {
      get { return hybridTracking_; }
    }

    private bool hasMachineLagGuess;
    private double machineLagGuess_ = 0D;
    public bool HasMachineLagGuess {
      get { return hasMachineLagGuess; }
    }
    public double MachineLagGuess {
      get { return machineLagGuess_; }
    }

    private bool hasSprocketToothCount;
    /// <summary>
    /// Defaults to 7 when unset.
    /// </summary>
    private uint sprocketToothCount_ = 7;
    public bool HasSprocketToothCount {
      get { return hasSprocketToothCount; }
    }
    public uint SprocketToothCount {
      get { return sprocketToothCount_; }
    }

    private bool hasPropertyBucketExpected;
    private bool propertyBucketExpected_ = true;
    public bool HasPropertyBucketExpected {
      get { return hasPropertyBucketExpected; }
    }
    public bool PropertyBucketExpected {
      get { return propertyBucketExpected_; }
    }

    private bool hasCrudBrushExpected;
    private bool crudBrushExpected_ = true;
    public bool HasCrudBrushExpected {
      get { return hasCrudBrushExpected; }
    }
    public bool CrudBrushExpected {
      get { return crudBrushExpected_; }
    }

    private bool hasSwathBoundaries;
    private bool swathBoundaries_ = true;
    public bool HasSwathBoundaries {
      get { return hasSwathBoundaries; }
    }
    public bool SwathBoundaries {
      get { return swathBoundaries_; }
    }

    private bool hasOuterRowsTiedTogether;
    private bool outerRowsTiedTogether_ = false;
    public bool HasOuterRowsTiedTogether {
      get { return hasOuterRowsTiedTogether; }
    }
    public bool OuterRowsTiedTogether {
      get { return outerRowsTiedTogether_; }
    }

    private bool hasMoistureLag;
    private double moistureLag_ = 0D;
    public bool HasMoistureLag {
      get { return hasMoistureLag; }
    }
    public double MoistureLag {
      get { return moistureLag_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so SerializedSize is ready without a second pass.
      CalcSerializedSize();
      string[] field_names = _combineConfigFieldNames;
      // Fields go out in field-number order, 1 to 31. The names array is alphabetical, so each
      // call picks its name by index: field 1, combine_make, is names[5].
      if (hasCombineMake) {
        output.WriteString(1, field_names[5], CombineMake);
      }
      if (hasCombineModel) {
        output.WriteString(2, field_names[6], CombineModel);
      }
      if (hasCombineYear) {
        output.WriteUInt32(3, field_names[10], CombineYear);
      }
      if (hasCombineWheelbase) {
        output.WriteDouble(4, field_names[9], CombineWheelbase);
      }
      if (hasSelected) {
        output.WriteBool(5, field_names[27], Selected);
      }
      if (hasGravityOffsetX) {
        output.WriteDouble(6, field_names[16], GravityOffsetX);
      }
      if (hasGravityOffsetY) {
        output.WriteDouble(7, field_names[17], GravityOffsetY);
      }
      if (hasGravityOffsetZ) {
        output.WriteDouble(8, field_names[18], GravityOffsetZ);
      }
      if (hasGpsFrontOffset) {
        output.WriteDouble(9, field_names[14], GpsFrontOffset);
      }
      if (hasGpsCenterOffset) {
        output.WriteDouble(10, field_names[13], GpsCenterOffset);
      }
      if (hasMoistureSource) {
        output.WriteString(11, field_names[23], MoistureSource);
      }
      if (hasAnalogMoistureOffset) {
        output.WriteDouble(12, field_names[0], AnalogMoistureOffset);
      }
      if (hasCanMoistureOffset) {
        output.WriteDouble(13, field_names[3], CanMoistureOffset);
      }
      if (hasGpsHeight) {
        output.WriteDouble(14, field_names[15], GpsHeight);
      }
      if (hasOldMachineLag) {
        // Field 15 pairs the sfixed64 writer with tag 121 = 15<<3|1, the fixed 64-bit wire type.
        // The reader must use the same type or the stream falls out of step.
        output.WriteSFixed64(15, field_names[24], OldMachineLag);
      }
      if (hasCombineCanConfiguration) {
        // From field 16 on, the tag no longer fits in one varint byte: 16<<3|2 = 130 takes two
        // bytes.
        output.WriteString(16, field_names[4], CombineCanConfiguration);
      }
      if (hasCombineSpeedConfiguration) {
        output.WriteString(17, field_names[8], CombineSpeedConfiguration);
      }
      if (hasMachineLag) {
        output.WriteDouble(18, field_names[20], MachineLag);
      }
      if (hasAutoSwath) {
        output.WriteBool(19, field_names[1], AutoSwath);
      }
      if (hasAutoSwathTolerance) {
        output.WriteDouble(20, field_names[2], AutoSwathTolerance);
      }
      if (hasStartOfPassFactor) {
        output.WriteDouble(21, field_names[29], StartOfPassFactor);
      }
      if (hasCombineSeries) {
        output.WriteString(22, field_names[7], CombineSeries);
      }
      if (hasCoverageStreaming) {
        output.WriteBool(23, field_names[11], CoverageStreaming);
      }
      if (hasHybridTracking) {
        output.WriteBool(24, field_names[19], HybridTracking);
      }
      if (hasMachineLagGuess) {
        output.WriteDouble(25, field_names[21], MachineLagGuess);
      }
      if (hasSprocketToothCount) {
        output.WriteUInt32(26, field_names[28], SprocketToothCount);
      }
      if (hasPropertyBucketExpected) {
        output.WriteBool(27, field_names[26], PropertyBucketExpected);
      }
      if (hasCrudBrushExpected) {
        output.WriteBool(28, field_names[12], CrudBrushExpected);
      }
      if (hasSwathBoundaries) {
        output.WriteBool(29, field_names[30], SwathBoundaries);
      }
      if (hasOuterRowsTiedTogether) {
        output.WriteBool(30, field_names[25], OuterRowsTiedTogether);
      }
      if (hasMoistureLag) {
        output.WriteDouble(31, field_names[22], MoistureLag);
      }
      // Unknown fields kept from parsing are written last, so they round-trip even if this class
      // does not know them.
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means the size is not yet computed. The cache is never reset, which is only correct
    /// because a built message is never changed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }

    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasCombineMake) {
        size += pb::CodedOutputStream.ComputeStringSize(1, CombineMake);
      }
      if (hasCombineModel) {
        size += pb::CodedOutputStream.ComputeStringSize(2, CombineModel);
      }
      if (hasCombineYear) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, CombineYear);
      }
      if (hasCombineWheelbase) {
        // A double always costs its tag plus 8 bytes: field 4 gives 1 + 8 = 9 bytes.
        size += pb::CodedOutputStream.ComputeDoubleSize(4, CombineWheelbase);
      }
      if (hasSelected) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, Selected);
      }
      if (hasGravityOffsetX) {
        size += pb::CodedOutputStream.ComputeDoubleSize(6, GravityOffsetX);
      }
      if (hasGravityOffsetY) {
        size += pb::CodedOutputStream.ComputeDoubleSize(7, GravityOffsetY);
      }
      if (hasGravityOffsetZ) {
        size += pb::CodedOutputStream.ComputeDoubleSize(8, GravityOffsetZ);
      }
      if (hasGpsFrontOffset) {
        size += pb::CodedOutputStream.ComputeDoubleSize(9, GpsFrontOffset);
      }
      if (hasGpsCenterOffset) {
        size += pb::CodedOutputStream.ComputeDoubleSize(10, GpsCenterOffset);
      }
      if (hasMoistureSource) {
        size += pb::CodedOutputStream.ComputeStringSize(11, MoistureSource);
      }
      if (hasAnalogMoistureOffset) {
        size += pb::CodedOutputStream.ComputeDoubleSize(12, AnalogMoistureOffset);
      }
      if (hasCanMoistureOffset) {
        size += pb::CodedOutputStream.ComputeDoubleSize(13, CanMoistureOffset);
      }
      if (hasGpsHeight) {
        size += pb::CodedOutputStream.ComputeDoubleSize(14, GpsHeight);
      }
      if (hasOldMachineLag) {
        // sfixed64 is also tag plus 8 bytes: field 15 gives 1 + 8 = 9 bytes.
        size += pb::CodedOutputStream.ComputeSFixed64Size(15, OldMachineLag);
      }
      if (hasCombineCanConfiguration) {
        size += pb::CodedOutputStream.ComputeStringSize(16, CombineCanConfiguration);
      }
      if (hasCombineSpeedConfiguration) {
        size += pb::CodedOutputStream.ComputeStringSize(17, CombineSpeedConfiguration);
      }
      if (hasMachineLag) {
        // Fields 16 to 31 have two-byte tags, so field 18 gives 2 + 8 = 10 bytes, and bool field
        // 19 gives 2 + 1 = 3 bytes.
        size += pb::CodedOutputStream.ComputeDoubleSize(18, MachineLag);
      }
      if (hasAutoSwath) {
        size += pb::CodedOutputStream.ComputeBoolSize(19, AutoSwath);
      }
      if (hasAutoSwathTolerance) {
        size += pb::CodedOutputStream.ComputeDoubleSize(20, AutoSwathTolerance);
      }
      if (hasStartOfPassFactor) {
        size += pb::CodedOutputStream.ComputeDoubleSize(21, StartOfPassFactor);
      }
      if (hasCombineSeries) {
        size += pb::CodedOutputStream.ComputeStringSize(22, CombineSeries);
      }
      if (hasCoverageStreaming) {
        size += pb::CodedOutputStream.ComputeBoolSize(23, CoverageStreaming);
      }
      if (hasHybridTracking) {
        size += pb::CodedOutputStream.ComputeBoolSize(24, HybridTracking);
      }
      if (hasMachineLagGuess) {
        size += pb::CodedOutputStream.ComputeDoubleSize(25, MachineLagGuess);
      }
      if (hasSprocketToothCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(26, SprocketToothCount);
      }
      if (hasPropertyBucketExpected) {
        size += pb::CodedOutputStream.ComputeBoolSize(27, PropertyBucketExpected);
      }
      if (hasCrudBrushExpected) {
        size += pb::CodedOutputStream.ComputeBoolSize(28, CrudBrushExpected);
      }
      if (hasSwathBoundaries) {
        size += pb::CodedOutputStream.ComputeBoolSize(29, SwathBoundaries);
      }
      if (hasOuterRowsTiedTogether) {
        size += pb::CodedOutputStream.ComputeBoolSize(30, OuterRowsTiedTogether);
      }
      if (hasMoistureLag) {
        size += pb::CodedOutputStream.ComputeDoubleSize(31, MoistureLag);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Nothing to freeze, since every field is a scalar or a string; the builder's read-only flag
    /// alone guards the instance.
    /// </summary>
    private CombineConfig MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CombineConfig prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<CombineConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance; nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message rather than copying it; PrepareBuilder copies before any write.
      /// </summary>
      internal Builder(CombineConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private CombineConfig result;

      /// <summary>
      /// Copy-on-write. The shared frozen instance is copied into a fresh one on first change. The
      /// flag is cleared before MergeFrom because MergeFrom and the setters call PrepareBuilder
      /// again; with the flag still set they would recurse.
      /// </summary>
      private CombineConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          CombineConfig original = result;
          result = new CombineConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CombineConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all changes by going back to the shared default; no copy is made.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A frozen result can be shared by both builders. A mutable one is copied, so later edits to
      /// either builder do not leak into the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.CombineConfig.Descriptor; }
      }

      public override CombineConfig DefaultInstanceForType {
        get { return global::precision.protobuf.CombineConfig.DefaultInstance; }
      }

      /// <summary>
      /// Setting the flag hands the instance out and makes the next edit copy it, so the returned
      /// message never changes under the caller.
      /// </summary>
      public override CombineConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Other message types fall back to the base merge, which goes field by field through the
      /// descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is CombineConfig) {
          return MergeFrom((CombineConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CombineConfig other) {
        // The default instance has nothing set, so merging it is a no-op. PrepareBuilder relies on
        // this when the shared original is the default.
        if (other == global::precision.protobuf.CombineConfig.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other overwrite this builder. Going through the setters also marks
        // each as set here, so a merged default-valued field is written out later.
        if (other.HasCombineMake) {
          CombineMake = other.CombineMake;
        }
        if (other.HasCombineModel) {
          CombineModel = other.CombineModel;
        }
        if (other.HasCombineYear) {
          CombineYear = other.CombineYear;
        }
        if (other.HasCombineWheelbase) {
          CombineWheelbase = other.CombineWheelbase;
        }
        if (other.HasSelected) {
          Selected = other.Selected;
        }
        if (other.HasGravityOffsetX) {
          GravityOffsetX = other.GravityOffsetX;
        }
        if (other.HasGravityOffsetY) {
          GravityOffsetY = other.GravityOffsetY;
        }
        if (other.HasGravityOffsetZ) {
          GravityOffsetZ = other.GravityOffsetZ;
        }
        if (other.HasGpsFrontOffset) {
          GpsFrontOffset = other.GpsFrontOffset;
        }
        if (other.HasGpsCenterOffset) {
          GpsCenterOffset = other.GpsCenterOffset;
        }
        if (other.HasMoistureSource) {
          MoistureSource = other.MoistureSource;
        }
        if (other.HasAnalogMoistureOffset) {
          AnalogMoistureOffset = other.AnalogMoistureOffset;
        }
        if (other.HasCanMoistureOffset) {
          CanMoistureOffset = other.CanMoistureOffset;
        }
        if (other.HasGpsHeight) {
          GpsHeight = other.GpsHeight;
        }
        if (other.HasOldMachineLag) {
          OldMachineLag = other.OldMachineLag;
        }
        if (other.HasCombineCanConfiguration) {
          CombineCanConfiguration = other.CombineCanConfiguration;
        }
        if (other.HasCombineSpeedConfiguration) {
          CombineSpeedConfiguration = other.CombineSpeedConfiguration;
        }
        if (other.HasMachineLag) {
          MachineLag = other.MachineLag;
        }
        if (other.HasAutoSwath) {
          AutoSwath = other.AutoSwath;
        }
        if (other.HasAutoSwathTolerance) {
          AutoSwathTolerance = other.AutoSwathTolerance;
        }
        if (other.HasStartOfPassFactor) {
          StartOfPassFactor = other.StartOfPassFactor;
        }
        if (other.HasCombineSeries) {
          CombineSeries = other.CombineSeries;
        }
        if (other.HasCoverageStreaming) {
          CoverageStreaming = other.CoverageStreaming;
        }
        if (other.HasHybridTracking) {
          HybridTracking = other.HybridTracking;
        }
        if (other.HasMachineLagGuess) {
          MachineLagGuess = other.MachineLagGuess;
        }
        if (other.HasSprocketToothCount) {
          SprocketToothCount = other.SprocketToothCount;
        }
        if (other.HasPropertyBucketExpected) {
          PropertyBucketExpected = other.PropertyBucketExpected;
        }
        if (other.HasCrudBrushExpected) {
          CrudBrushExpected = other.CrudBrushExpected;
        }
        if (other.HasSwathBoundaries) {
          SwathBoundaries = other.SwathBoundaries;
        }
        if (other.HasOuterRowsTiedTogether) {
          OuterRowsTiedTogether = other.OuterRowsTiedTogether;
        }
        if (other.HasMoistureLag) {
          MoistureLag = other.MoistureLag;
        }
        // Unknown fields from other are merged in as well, not dropped.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      /// <summary>
      /// No extensions are registered, so every unrecognised field ends up in the unknown set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Copies first, since the cases below write straight into result's fields.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. The name is mapped to its wire tag
          // through the sorted names array; an unmatched name is stored as an unknown field and
          // the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_combineConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _combineConfigFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Seeded from the current unknown fields, so ones held from earlier merges are
                // kept.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 never names a field and is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a nested group; parsing
              // returns here and does not read past the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unmatched tags, including a known field number sent with another wire type, are
              // kept as unknown fields rather than rejected.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each reader returns whether it read a value, and that result sets the Has flag. A
              // field repeated on the wire overwrites the earlier value.
              result.hasCombineMake = input.ReadString(ref result.combineMake_);
              break;
            }
            case 18: {
              result.hasCombineModel = input.ReadString(ref result.combineModel_);
              break;
            }
            case 24: {
              result.hasCombineYear = input.ReadUInt32(ref result.combineYear_);
              break;
            }
            case 33: {
              result.hasCombineWheelbase = input.ReadDouble(ref result.combineWheelbase_);
              break;
            }
            case 40: {
              result.hasSelected = input.ReadBool(ref result.selected_);
              break;
            }
            case 49: {
              result.hasGravityOffsetX = input.ReadDouble(ref result.gravityOffsetX_);
              break;
            }
            case 57: {
              result.hasGravityOffsetY = input.ReadDouble(ref result.gravityOffsetY_);
              break;
            }
            case 65: {
              result.hasGravityOffsetZ = input.ReadDouble(ref result.gravityOffsetZ_);
              break;
            }
            case 73: {
              result.hasGpsFrontOffset = input.ReadDouble(ref result.gpsFrontOffset_);
              break;
            }
            case 81: {
              result.hasGpsCenterOffset = input.ReadDouble(ref result.gpsCenterOffset_);
              break;
            }
            case 90: {
              result.hasMoistureSource = input.ReadString(ref result.moistureSource_);
              break;
            }
            case 97: {
              result.hasAnalogMoistureOffset = input.ReadDouble(ref result.analogMoistureOffset_);
              break;
            }
            case 105: {
              result.hasCanMoistureOffset = input.ReadDouble(ref result.canMoistureOffset_);
              break;
            }
            case 113: {
              result.hasGpsHeight = input.ReadDouble(ref result.gpsHeight_);
              break;
            }
            case 121: {
              // Case 121 must stay the sfixed64 reader to match the fixed 64-bit type written for
              // field 15.
              result.hasOldMachineLag = input.ReadSFixed64(ref result.oldMachineLag_);
              break;
            }
            case 130: {
              result.hasCombineCanConfiguration = input.ReadString(ref result.combineCanConfiguration_);
              break;
            }
            case 138: {
              result.hasCombineSpeedConfiguration = input.ReadString(ref result.combineSpeedConfiguration_);
              break;
            }
            case 145: {
              result.hasMachineLag = input.ReadDouble(ref result.machineLag_);
              break;
            }
            case 152: {
              result.hasAutoSwath = input.ReadBool(ref result.autoSwath_);
              break;
            }
            case 161: {
              result.hasAutoSwathTolerance = input.ReadDouble(ref result.autoSwathTolerance_);
              break;
            }
            case 169: {
              result.hasStartOfPassFactor = input.ReadDouble(ref result.startOfPassFactor_);
              break;
            }
            case 178: {
              result.hasCombineSeries = input.ReadString(ref result.combineSeries_);
              break;
            }
            case 184: {
              result.hasCoverageStreaming = input.ReadBool(ref result.coverageStreaming_);
              break;
            }
            case 192: {
              result.hasHybridTracking = input.ReadBool(ref result.hybridTracking_);
              break;
            }
            case 201: {
              result.hasMachineLagGuess = input.ReadDouble(ref result.machineLagGuess_);
              break;
            }
            case 208: {
              result.hasSprocketToothCount = input.ReadUInt32(ref result.sprocketToothCount_);
              break;
            }
            case 216: {
              result.hasPropertyBucketExpected = input.ReadBool(ref result.propertyBucketExpected_);
              break;
            }
            case 224: {
              result.hasCrudBrushExpected = input.ReadBool(ref result.crudBrushExpected_);
              break;
            }
            case 232: {
              result.hasSwathBoundaries = input.ReadBool(ref result.swathBoundaries_);
              break;
            }
            case 240: {
              result.hasOuterRowsTiedTogether = input.ReadBool(ref result.outerRowsTiedTogether_);
              break;
            }
            case 249: {
              result.hasMoistureLag = input.ReadDouble(ref result.moistureLag_);
              break;
            }
          }
        }

        // Building the unknown set only when one was started leaves the existing set untouched
        // when nothing unknown arrived.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public string CombineMake {
        get { return result.CombineMake; }
        set { SetCombineMake(value); }
      }
      public Builder SetCombineMake(string value) {
        // String fields reject null. An empty string is accepted and marks the field as set.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // Called before the write because result may still be the shared default or a prototype.
        PrepareBuilder();
        result.hasCombineMake = true;
        result.combineMake_ = value;
        return this;
      }
      public string CombineModel {
        get { return result.CombineModel; }
        set { SetCombineModel(value); }
      }
      public Builder SetCombineModel(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCombineModel = true;
        result.combineModel_ = value;
        return this;
      }
      public uint CombineYear {
        get { return result.CombineYear; }
        set { SetCombineYear(value); }
      }
      public Builder SetCombineYear(uint value) {
        PrepareBuilder();
        result.hasCombineYear = true;
        result.combineYear_ = value;
        return this;
      }
      public double CombineWheelbase {
        get { return result.CombineWheelbase; }
        set { SetCombineWheelbase(value); }
      }
      public Builder SetCombineWheelbase(double value) {
        PrepareBuilder();
        result.hasCombineWheelbase = true;
        result.combineWheelbase_ = value;
        return this;
      }
      public bool Selected {
        get { return result.Selected; }
        set { SetSelected(value); }
      }
      public Builder SetSelected(bool value) {
        PrepareBuilder();
        result.hasSelected = true;
        result.selected_ = value;
        return this;
      }
      public double GravityOffsetX {
        get { return result.GravityOffsetX; }
        set { SetGravityOffsetX(value); }
      }
      public Builder SetGravityOffsetX(double value) {
        PrepareBuilder();
        result.hasGravityOffsetX = true;
        result.gravityOffsetX_ = value;
        return this;
      }
      public double GravityOffsetY {
        get { return result.GravityOffsetY; }
        set { SetGravityOffsetY(value); }
      }
      public Builder SetGravityOffsetY(double value) {
        PrepareBuilder();
        result.hasGravityOffsetY = true;
        result.gravityOffsetY_ = value;
        return this;
      }
      public double GravityOffsetZ {
        get { return result.GravityOffsetZ; }
        set { SetGravityOffsetZ(value); }
      }
      public Builder SetGravityOffsetZ(double value) {
        PrepareBuilder();
        result.hasGravityOffsetZ = true;
        result.gravityOffsetZ_ = value;
        return this;
      }
      public double GpsFrontOffset {
        get { return result.GpsFrontOffset; }
        set { SetGpsFrontOffset(value); }
      }
      public Builder SetGpsFrontOffset(double value) {
        PrepareBuilder();
        result.hasGpsFrontOffset = true;
        result.gpsFrontOffset_ = value;
        return this;
      }
      public double GpsCenterOffset {
        get { return result.GpsCenterOffset; }
        set { SetGpsCenterOffset(value); }
      }
      public Builder SetGpsCenterOffset(double value) {
        PrepareBuilder();
        result.hasGpsCenterOffset = true;
        result.gpsCenterOffset_ = value;
        return this;
      }
      public string MoistureSource {
        get { return result.MoistureSource; }
        set { SetMoistureSource(value); }
      }
      public Builder SetMoistureSource(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMoistureSource = true;
        result.moistureSource_ = value;
        return this;
      }
      public double AnalogMoistureOffset {
        get { return result.AnalogMoistureOffset; }
        set { SetAnalogMoistureOffset(value); }
      }
      public Builder SetAnalogMoistureOffset(double value) {
        PrepareBuilder();
        result.hasAnalogMoistureOffset = true;
        result.analogMoistureOffset_ = value;
        return this;
      }
      public double CanMoistureOffset {
        get { return result.CanMoistureOffset; }
        set { SetCanMoistureOffset(value); }
      }
      public Builder SetCanMoistureOffset(double value) {
        PrepareBuilder();
        result.hasCanMoistureOffset = true;
        result.canMoistureOffset_ = value;
        return this;
      }
      public double GpsHeight {
        get { return result.GpsHeight; }
        set { SetGpsHeight(value); }
      }
      public Builder SetGpsHeight(double value) {
        PrepareBuilder();
        result.hasGpsHeight = true;
        result.gpsHeight_ = value;
        return this;
      }
      public long OldMachineLag {
        get { return result.OldMachineLag; }
        set { SetOldMachineLag(value); }
      }
      public Builder SetOldMachineLag(long value) {
        PrepareBuilder();
        result.hasOldMachineLag = true;
        result.oldMachineLag_ = value;
        return this;
      }
      public string CombineCanConfiguration {
        get { return result.CombineCanConfiguration; }
        set { SetCombineCanConfiguration(value); }
      }
      public Builder SetCombineCanConfiguration(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCombineCanConfiguration = true;
        result.combineCanConfiguration_ = value;
        return this;
      }
      public string CombineSpeedConfiguration {
        get { return result.CombineSpeedConfiguration; }
        set { SetCombineSpeedConfiguration(value); }
      }
      public Builder SetCombineSpeedConfiguration(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCombineSpeedConfiguration = true;
        result.combineSpeedConfiguration_ = value;
        return this;
      }
      public double MachineLag {
        get { return result.MachineLag; }
        set { SetMachineLag(value); }
      }
      public Builder SetMachineLag(double value) {
        PrepareBuilder();
        result.hasMachineLag = true;
        result.machineLag_ = value;
        return this;
      }
      public bool AutoSwath {
        get { return result.AutoSwath; }
        set { SetAutoSwath(value); }
      }
      public Builder SetAutoSwath(bool value) {
        PrepareBuilder();
        result.hasAutoSwath = true;
        result.autoSwath_ = value;
        return this;
      }
      public double AutoSwathTolerance {
        get { return result.AutoSwathTolerance; }
        set { SetAutoSwathTolerance(value); }
      }
      public Builder SetAutoSwathTolerance(double value) {
        PrepareBuilder();
        result.hasAutoSwathTolerance = true;
        result.autoSwathTolerance_ = value;
        return this;
      }
      public double StartOfPassFactor {
        get { return result.StartOfPassFactor; }
        set { SetStartOfPassFactor(value); }
      }
      public Builder SetStartOfPassFactor(double value) {
        PrepareBuilder();
        result.hasStartOfPassFactor = true;
        result.startOfPassFactor_ = value;
        return this;
      }
      public string CombineSeries {
        get { return result.CombineSeries; }
        set { SetCombineSeries(value); }
      }
      public Builder SetCombineSeries(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCombineSeries = true;
        result.combineSeries_ = value;
        return this;
      }
      public bool CoverageStreaming {
        get { return result.CoverageStreaming; }
        set { SetCoverageStreaming(value); }
      }
      public Builder SetCoverageStreaming(bool value) {
        PrepareBuilder();
        result.hasCoverageStreaming = true;
        result.coverageStreaming_ = value;
        return this;
      }
      public bool HybridTracking {
        get { return result.HybridTracking; }
        set { SetHybridTracking(value); }
      }
      public Builder SetHybridTracking(bool value) {
        PrepareBuilder();
        result.hasHybridTracking = true;
        result.hybridTracking_ = value;
        return this;
      }
      public double MachineLagGuess {
        get { return result.MachineLagGuess; }
        set { SetMachineLagGuess(value); }
      }
      public Builder SetMachineLagGuess(double value) {
        PrepareBuilder();
        result.hasMachineLagGuess = true;
        result.machineLagGuess_ = value;
        return this;
      }
      public uint SprocketToothCount {
        get { return result.SprocketToothCount; }
        set { SetSprocketToothCount(value); }
      }
      public Builder SetSprocketToothCount(uint value) {
        PrepareBuilder();
        result.hasSprocketToothCount = true;
        result.sprocketToothCount_ = value;
        return this;
      }
      public bool PropertyBucketExpected {
        get { return result.PropertyBucketExpected; }
        set { SetPropertyBucketExpected(value); }
      }
      public Builder SetPropertyBucketExpected(bool value) {
        PrepareBuilder();
        result.hasPropertyBucketExpected = true;
        result.propertyBucketExpected_ = value;
        return this;
      }
      public bool CrudBrushExpected {
        get { return result.CrudBrushExpected; }
        set { SetCrudBrushExpected(value); }
      }
      public Builder SetCrudBrushExpected(bool value) {
        PrepareBuilder();
        result.hasCrudBrushExpected = true;
        result.crudBrushExpected_ = value;
        return this;
      }
      public bool SwathBoundaries {
        get { return result.SwathBoundaries; }
        set { SetSwathBoundaries(value); }
      }
      public Builder SetSwathBoundaries(bool value) {
        PrepareBuilder();
        result.hasSwathBoundaries = true;
        result.swathBoundaries_ = value;
        return this;
      }
      public bool OuterRowsTiedTogether {
        get { return result.OuterRowsTiedTogether; }
        set { SetOuterRowsTiedTogether(value); }
      }
      public Builder SetOuterRowsTiedTogether(bool value) {
        PrepareBuilder();
        result.hasOuterRowsTiedTogether = true;
        result.outerRowsTiedTogether_ = value;
        return this;
      }
      public double MoistureLag {
        get { return result.MoistureLag; }
        set { SetMoistureLag(value); }
      }
      public Builder SetMoistureLag(double value) {
        PrepareBuilder();
        result.hasMoistureLag = true;
        result.moistureLag_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading the umbrella descriptor runs its static setup, so Descriptor and the accessor table
    /// exist before first use. The comparison result is discarded on purpose.
    /// </summary>
    static CombineConfig() {
      object.ReferenceEquals(global::precision.protobuf.Harvestconfiguration.Descriptor, null);
    }
  }

  #endregion

}
