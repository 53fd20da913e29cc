// Members of the generated PlanterConfig message family that none of its slices holds, written in the
// style of the slices from the schema; the slices and this file are one partial class.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {

  #region Messages
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    #region Nested types
    public static partial class Types {
      public enum ActiveRows {
        ACTIVE_ROWS_ALL = 0,
        ACTIVE_ROWS_ODD = 1,
        ACTIVE_ROWS_EVEN = 2,
        ACTIVE_ROWS_LEFT = 3,
        ACTIVE_ROWS_RIGHT = 4,
        ACTIVE_ROWS_NONE = 5,
        ACTIVE_ROWS_CUSTOM = 6,
      }

      public enum CalibrationStatus {
        CAL_STATUS_UNCALIBRATED = 0,
        CAL_STATUS_CALIBRATED = 1,
        CAL_STATUS_CUSTOM = 2,
      }

      public sealed partial class Offset : pb::GeneratedMessage<Offset, Offset.Builder> {
        private Offset() { }
        private static readonly Offset defaultInstance = new Offset().MakeReadOnly();
        private static readonly string[] _offsetFieldNames = new string[] { "x", "y", "z" };
        private static readonly uint[] _offsetFieldTags = new uint[] { 13, 21, 29 };
        public static Offset DefaultInstance {
          get { return defaultInstance; }
        }

        public override Offset DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override Offset ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Offset__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<Offset, Offset.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Offset__FieldAccessorTable; }
        }

        private bool hasX;
        private float x_ = 0F;
        public bool HasX {
          get { return hasX; }
        }
        public float X {
          get { return x_; }
        }

        private bool hasY;
        private float y_ = 0F;
        public bool HasY {
          get { return hasY; }
        }
        public float Y {
          get { return y_; }
        }

        private bool hasZ;
        private float z_ = 0F;
        public bool HasZ {
          get { return hasZ; }
        }
        public float Z {
          get { return z_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _offsetFieldNames;
          if (hasX) {
            output.WriteFloat(1, field_names[0], X);
          }
          if (hasY) {
            output.WriteFloat(2, field_names[1], Y);
          }
          if (hasZ) {
            output.WriteFloat(3, field_names[2], Z);
          }
          UnknownFields.WriteTo(output);
        }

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
          if (hasX) {
            size += pb::CodedOutputStream.ComputeFloatSize(1, X);
          }
          if (hasY) {
            size += pb::CodedOutputStream.ComputeFloatSize(2, Y);
          }
          if (hasZ) {
            size += pb::CodedOutputStream.ComputeFloatSize(3, Z);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        public static Offset ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static Offset ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static Offset ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static Offset ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static Offset ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static Offset ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static Offset ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static Offset ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        private Offset MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(Offset prototype) {
          return new Builder(prototype);
        }

        public sealed partial class Builder : pb::GeneratedBuilder<Offset, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(Offset cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private Offset result;

          private Offset PrepareBuilder() {
            if (resultIsReadOnly) {
              Offset original = result;
              result = new Offset();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override Offset MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.Offset.Descriptor; }
          }

          public override Offset DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.Offset.DefaultInstance; }
          }

          public override Offset BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is Offset) {
              return MergeFrom((Offset) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(Offset other) {
            if (other == global::precision.config.PlanterConfig.Types.Offset.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasX) {
              X = other.X;
            }
            if (other.HasY) {
              Y = other.Y;
            }
            if (other.HasZ) {
              Z = other.Z;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_offsetFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _offsetFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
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
                case 13: {
                  result.hasX = input.ReadFloat(ref result.x_);
                  break;
                }
                case 21: {
                  result.hasY = input.ReadFloat(ref result.y_);
                  break;
                }
                case 29: {
                  result.hasZ = input.ReadFloat(ref result.z_);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public float X {
            get { return result.X; }
            set { SetX(value); }
          }
          public Builder SetX(float value) {
            PrepareBuilder();
            result.hasX = true;
            result.x_ = value;
            return this;
          }
          public float Y {
            get { return result.Y; }
            set { SetY(value); }
          }
          public Builder SetY(float value) {
            PrepareBuilder();
            result.hasY = true;
            result.y_ = value;
            return this;
          }
          public float Z {
            get { return result.Z; }
            set { SetZ(value); }
          }
          public Builder SetZ(float value) {
            PrepareBuilder();
            result.hasZ = true;
            result.z_ = value;
            return this;
          }
        }
        static Offset() {
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
      }

      public sealed partial class GPS : pb::GeneratedMessage<GPS, GPS.Builder> {
        private GPS() { }
        private static readonly GPS defaultInstance = new GPS().MakeReadOnly();
        private static readonly string[] _gPSFieldNames = new string[] { "accuracy", "correction_level", "correction_mode", "heading_mode", "make", "model", "primary_packet", "primary_speed_source" };
        private static readonly uint[] _gPSFieldTags = new uint[] { 66, 16, 8, 24, 50, 58, 32, 40 };
        public static GPS DefaultInstance {
          get { return defaultInstance; }
        }

        public override GPS DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override GPS ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_GPS__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<GPS, GPS.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_GPS__FieldAccessorTable; }
        }

        private bool hasCorrectionMode;
        private global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionMode correctionMode_ = global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionMode.GPS_CORRECTION_MODE_GPS_SPEED;
        public bool HasCorrectionMode {
          get { return hasCorrectionMode; }
        }
        public global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionMode CorrectionMode {
          get { return correctionMode_; }
        }

        private bool hasCorrectionLevel;
        private global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionLevel correctionLevel_ = global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionLevel.GPS_CORRECTION_LEVEL_NORMAL;
        public bool HasCorrectionLevel {
          get { return hasCorrectionLevel; }
        }
        public global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionLevel CorrectionLevel {
          get { return correctionLevel_; }
        }

        private bool hasHeadingMode;
        private global::precision.config.PlanterConfig.Types.GPS.Types.HeadingMode headingMode_ = global::precision.config.PlanterConfig.Types.GPS.Types.HeadingMode.GPS_HEADING_MODE_CALCULATED;
        public bool HasHeadingMode {
          get { return hasHeadingMode; }
        }
        public global::precision.config.PlanterConfig.Types.GPS.Types.HeadingMode HeadingMode {
          get { return headingMode_; }
        }

        private bool hasPrimaryPacket;
        private global::precision.config.PlanterConfig.Types.GPS.Types.PrimaryPacket primaryPacket_ = global::precision.config.PlanterConfig.Types.GPS.Types.PrimaryPacket.GPS_PRIMARY_PACKET_NORMAL;
        public bool HasPrimaryPacket {
          get { return hasPrimaryPacket; }
        }
        public global::precision.config.PlanterConfig.Types.GPS.Types.PrimaryPacket PrimaryPacket {
          get { return primaryPacket_; }
        }

        private bool hasPrimarySpeedSource;
        private global::precision.config.PlanterConfig.Types.GPS.Types.PrimarySpeedSource primarySpeedSource_ = global::precision.config.PlanterConfig.Types.GPS.Types.PrimarySpeedSource.PRIMARY_SPEED_SOURCE_GPS;
        public bool HasPrimarySpeedSource {
          get { return hasPrimarySpeedSource; }
        }
        public global::precision.config.PlanterConfig.Types.GPS.Types.PrimarySpeedSource PrimarySpeedSource {
          get { return primarySpeedSource_; }
        }

        private bool hasMake;
        private string make_ = "";
        public bool HasMake {
          get { return hasMake; }
        }
        public string Make {
          get { return make_; }
        }

        private bool hasModel;
        private string model_ = "";
        public bool HasModel {
          get { return hasModel; }
        }
        public string Model {
          get { return model_; }
        }

        private bool hasAccuracy;
        private string accuracy_ = "";
        public bool HasAccuracy {
          get { return hasAccuracy; }
        }

        private int memoizedSerializedSize = -1;
      }

      public sealed partial class Tractor : pb::GeneratedMessage<Tractor, Tractor.Builder> {
        #region Nested types
        public static partial class Types {
          public enum TractorMake {
            TRACTOR_MAKE_AGCO = 0,
            TRACTOR_MAKE_CASE_IH = 1,
            TRACTOR_MAKE_CHALLENGER = 2,
            TRACTOR_MAKE_WELVELIA = 3,
            TRACTOR_MAKE_NEW_HOLLAND = 4,
            TRACTOR_MAKE_OTHER = 5,
          }

          public enum SteeringType {
            STEERING_TYPE_FRONT = 0,
            STEERING_TYPE_ARTICULATED = 1,
            STEERING_TYPE_SINGLE_TRACK = 2,
          }

          public enum HitchType {
            HITCH_TYPE_DRAWN = 0,
            HITCH_TYPE_2POINT_PIVOT = 1,
            HITCH_TYPE_3POINT = 2,
          }

          public enum GpsMountingLocation {
            GPS_MOUNTING_TRACTOR = 0,
            GPS_MOUNTING_PLANTER = 1,
          }

        }
        #endregion












        public sealed partial class Builder : pb::GeneratedBuilder<Tractor, Builder> {
          public Builder MergeGpsOffset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasGpsOffset &&
                result.gpsOffset_ != global::precision.config.PlanterConfig.Types.Offset.DefaultInstance) {
                result.gpsOffset_ = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder(result.gpsOffset_).MergeFrom(value).BuildPartial();
            } else {
              result.gpsOffset_ = value;
            }
            result.hasGpsOffset = true;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.Offset HitchOffset {
            get { return result.HitchOffset; }
            set { SetHitchOffset(value); }
          }
          public Builder SetHitchOffset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasHitchOffset = true;
            result.hitchOffset_ = value;
            return this;
          }
          public Builder SetHitchOffset(global::precision.config.PlanterConfig.Types.Offset.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasHitchOffset = true;
            result.hitchOffset_ = builderForValue.Build();
            return this;
          }
          public Builder MergeHitchOffset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasHitchOffset &&
                result.hitchOffset_ != global::precision.config.PlanterConfig.Types.Offset.DefaultInstance) {
                result.hitchOffset_ = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder(result.hitchOffset_).MergeFrom(value).BuildPartial();
            } else {
              result.hitchOffset_ = value;
            }
            result.hasHitchOffset = true;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.Offset RecordBoundaryOffset {
            get { return result.RecordBoundaryOffset; }
            set { SetRecordBoundaryOffset(value); }
          }
          public Builder SetRecordBoundaryOffset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasRecordBoundaryOffset = true;
            result.recordBoundaryOffset_ = value;
            return this;
          }
          public Builder SetRecordBoundaryOffset(global::precision.config.PlanterConfig.Types.Offset.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasRecordBoundaryOffset = true;
            result.recordBoundaryOffset_ = builderForValue.Build();
            return this;
          }
          public Builder MergeRecordBoundaryOffset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasRecordBoundaryOffset &&
                result.recordBoundaryOffset_ != global::precision.config.PlanterConfig.Types.Offset.DefaultInstance) {
                result.recordBoundaryOffset_ = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder(result.recordBoundaryOffset_).MergeFrom(value).BuildPartial();
            } else {
              result.recordBoundaryOffset_ = value;
            }
            result.hasRecordBoundaryOffset = true;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.Tractor.Types.GpsMountingLocation GpsMountingLocation {
            get { return result.GpsMountingLocation; }
            set { SetGpsMountingLocation(value); }
          }
          public Builder SetGpsMountingLocation(global::precision.config.PlanterConfig.Types.Tractor.Types.GpsMountingLocation value) {
            PrepareBuilder();
            result.hasGpsMountingLocation = true;
            result.gpsMountingLocation_ = value;
            return this;
          }
        }
      }

      public sealed partial class Planter : pb::GeneratedMessage<Planter, Planter.Builder> {
        private Planter() { }
        public static Planter DefaultInstance {
          get { return defaultInstance; }
        }

        public override Planter DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override Planter ThisMessage {
          get { return this; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<Planter, Planter.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Planter__FieldAccessorTable; }
        }

        private bool hasMake;
        private global::precision.config.PlanterConfig.Types.Planter.Types.PlanterMake make_ = global::precision.config.PlanterConfig.Types.Planter.Types.PlanterMake.PLANTER_MAKE_WELVELIA;
        public bool HasMake {
          get { return hasMake; }
        }
        public global::precision.config.PlanterConfig.Types.Planter.Types.PlanterMake Make {
          get { return make_; }
        }

        private bool hasFrameType;
        private global::precision.config.PlanterConfig.Types.Planter.Types.FrameType frameType_ = global::precision.config.PlanterConfig.Types.Planter.Types.FrameType.FRAME_TYPE_SINGLE;
        public bool HasFrameType {
          get { return hasFrameType; }
        }
        public global::precision.config.PlanterConfig.Types.Planter.Types.FrameType FrameType {
          get { return frameType_; }
        }

        private bool hasType;
        private global::precision.config.PlanterConfig.Types.Planter.Types.PlanterType type_ = global::precision.config.PlanterConfig.Types.Planter.Types.PlanterType.PLANTER_TYPE_STD;
        public bool HasType {
          get { return hasType; }
        }
        public global::precision.config.PlanterConfig.Types.Planter.Types.PlanterType Type {
          get { return type_; }
        }

        private bool hasNumRows;
        private uint numRows_ = 16;
        public bool HasNumRows {
          get { return hasNumRows; }
        }
        public uint NumRows {
          get { return numRows_; }
        }

        private bool hasRowSpacing;
        private float rowSpacing_ = 3E+01F;
        public bool HasRowSpacing {
          get { return hasRowSpacing; }
        }
        public float RowSpacing {
          get { return rowSpacing_; }
        }

        private bool hasActiveRows;
        private global::precision.config.PlanterConfig.Types.ActiveRows activeRows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_ALL;
        public bool HasActiveRows {
          get { return hasActiveRows; }
        }
        public global::precision.config.PlanterConfig.Types.ActiveRows ActiveRows {
          get { return activeRows_; }
        }

        public int RowActiveCount {
          get { return rowActive_.Count; }
        }
        public bool GetRowActive(int index) {
          return rowActive_[index];
        }
        private int rowActiveMemoizedSerializedSize;

        private bool hasEffectiveRowSpacing;
        private float effectiveRowSpacing_ = 3E+01F;
        public bool HasEffectiveRowSpacing {
          get { return hasEffectiveRowSpacing; }
        }
        public float EffectiveRowSpacing {
          get { return effectiveRowSpacing_; }
        }

        private bool hasEffectivePlanterWidth;
        private float effectivePlanterWidth_ = 4E+01F;
        public bool HasEffectivePlanterWidth {
          get { return hasEffectivePlanterWidth; }
        }
        public float EffectivePlanterWidth {
          get { return effectivePlanterWidth_; }
        }

        private bool hasPlanterOffset;
        private global::precision.config.PlanterConfig.Types.Offset planterOffset_;
        public bool HasPlanterOffset {
          get { return hasPlanterOffset; }
        }
        public global::precision.config.PlanterConfig.Types.Offset PlanterOffset {
          get { return planterOffset_ ?? global::precision.config.PlanterConfig.Types.Offset.DefaultInstance; }
        }

        private bool hasExit1Offset;
        private global::precision.config.PlanterConfig.Types.Offset exit1Offset_;
        public bool HasExit1Offset {
          get { return hasExit1Offset; }
        }
        public global::precision.config.PlanterConfig.Types.Offset Exit1Offset {
          get { return exit1Offset_ ?? global::precision.config.PlanterConfig.Types.Offset.DefaultInstance; }
        }

        private bool hasExit2Offset;
        private global::precision.config.PlanterConfig.Types.Offset exit2Offset_;
        public bool HasExit2Offset {
          get { return hasExit2Offset; }
        }
        public global::precision.config.PlanterConfig.Types.Offset Exit2Offset {
          get { return exit2Offset_ ?? global::precision.config.PlanterConfig.Types.Offset.DefaultInstance; }
        }

        private bool hasExit1Rows;
        private global::precision.config.PlanterConfig.Types.ActiveRows exit1Rows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_ALL;
        public bool HasExit1Rows {
          get { return hasExit1Rows; }
        }
        public global::precision.config.PlanterConfig.Types.ActiveRows Exit1Rows {
          get { return exit1Rows_; }
        }

        private bool hasExit2Rows;
        private global::precision.config.PlanterConfig.Types.ActiveRows exit2Rows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_NONE;
        public bool HasExit2Rows {
          get { return hasExit2Rows; }
        }
        public global::precision.config.PlanterConfig.Types.ActiveRows Exit2Rows {
          get { return exit2Rows_; }
        }

        public scg::IList<uint> RowExitLocationList {
          get { return pbc::Lists.AsReadOnly(rowExitLocation_); }
        }
        public int RowExitLocationCount {
          get { return rowExitLocation_.Count; }
        }
        public uint GetRowExitLocation(int index) {
          return rowExitLocation_[index];
        }
        private int rowExitLocationMemoizedSerializedSize;

        public int RowYOffsetCount {
          get { return rowYOffset_.Count; }
        }
        public float GetRowYOffset(int index) {
          return rowYOffset_[index];
        }
        private int rowYOffsetMemoizedSerializedSize;

        private bool hasRowYOffsetCustomTable;
        private bool rowYOffsetCustomTable_ = false;
        public bool HasRowYOffsetCustomTable {
          get { return hasRowYOffsetCustomTable; }
        }
        public bool RowYOffsetCustomTable {
          get { return rowYOffsetCustomTable_; }
        }

        public scg::IList<int> RowScOutputList {
          get { return pbc::Lists.AsReadOnly(rowScOutput_); }
        }
        public int RowScOutputCount {
          get { return rowScOutput_.Count; }
        }
        public int GetRowScOutput(int index) {
          return rowScOutput_[index];
        }
        private int rowScOutputMemoizedSerializedSize;

        private bool hasMeterType;
        private global::precision.config.PlanterConfig.Types.Planter.Types.MeterType meterType_ = global::precision.config.PlanterConfig.Types.Planter.Types.MeterType.METER_TYPE_OTHER;
        public bool HasMeterType {
          get { return hasMeterType; }
        }
        public global::precision.config.PlanterConfig.Types.Planter.Types.MeterType MeterType {
          get { return meterType_; }
        }

        private bool hasMeterTypeName;
        private string meterTypeName_ = "";
        public bool HasMeterTypeName {
          get { return hasMeterTypeName; }
        }
        public string MeterTypeName {
          get { return meterTypeName_; }
        }

        private bool hasDriveSystem;
        private global::precision.config.PlanterConfig.Types.Planter.Types.DriveSystem driveSystem_ = global::precision.config.PlanterConfig.Types.Planter.Types.DriveSystem.DRIVE_SYSTEM_OTHER;
        public bool HasDriveSystem {
          get { return hasDriveSystem; }
        }
        public global::precision.config.PlanterConfig.Types.Planter.Types.DriveSystem DriveSystem {
          get { return driveSystem_; }
        }

        private bool hasDriveSystemName;
        private string driveSystemName_ = "";
        public bool HasDriveSystemName {
          get { return hasDriveSystemName; }
        }
        public string DriveSystemName {
          get { return driveSystemName_; }
        }

        private bool hasModel;
        private string model_ = "";
        public bool HasModel {
          get { return hasModel; }
        }
        public string Model {
          get { return model_; }
        }

        private bool hasFeedSystem;
        private global::precision.config.PlanterConfig.Types.Planter.Types.FeedSystem feedSystem_ = global::precision.config.PlanterConfig.Types.Planter.Types.FeedSystem.FEED_TYPE_16_HOPPER_WITHOUT_CCS;
        public bool HasFeedSystem {
          get { return hasFeedSystem; }
        }
        public global::precision.config.PlanterConfig.Types.Planter.Types.FeedSystem FeedSystem {
          get { return feedSystem_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _planterFieldNames;
          if (hasMake) {
            output.WriteEnum(1, field_names[11], (int) Make, Make);
          }
          if (hasFrameType) {
            output.WriteEnum(2, field_names[10], (int) FrameType, FrameType);
          }
          if (hasType) {
            output.WriteEnum(3, field_names[23], (int) Type, Type);
          }
          if (hasNumRows) {
            output.WriteUInt32(4, field_names[15], NumRows);
          }
          if (hasRowSpacing) {
            output.WriteFloat(5, field_names[20], RowSpacing);
          }
          if (hasActiveRows) {
            output.WriteEnum(6, field_names[0], (int) ActiveRows, ActiveRows);
          }
          if (rowActive_.Count > 0) {
            output.WritePackedBoolArray(7, field_names[17], rowActiveMemoizedSerializedSize, rowActive_);
          }
          if (hasEffectiveRowSpacing) {
            output.WriteFloat(8, field_names[4], EffectiveRowSpacing);
          }
          if (hasEffectivePlanterWidth) {
            output.WriteFloat(9, field_names[3], EffectivePlanterWidth);
          }
          if (hasPlanterOffset) {
            output.WriteMessage(10, field_names[16], PlanterOffset);
          }
          if (hasExit1Offset) {
            output.WriteMessage(11, field_names[5], Exit1Offset);
          }
          if (hasExit2Offset) {
            output.WriteMessage(12, field_names[7], Exit2Offset);
          }
          if (hasExit1Rows) {
            output.WriteEnum(13, field_names[6], (int) Exit1Rows, Exit1Rows);
          }
          if (hasExit2Rows) {
            output.WriteEnum(14, field_names[8], (int) Exit2Rows, Exit2Rows);
          }
          if (rowExitLocation_.Count > 0) {
            output.WritePackedUInt32Array(15, field_names[18], rowExitLocationMemoizedSerializedSize, rowExitLocation_);
          }
          if (rowYOffset_.Count > 0) {
            output.WritePackedFloatArray(16, field_names[21], rowYOffsetMemoizedSerializedSize, rowYOffset_);
          }
          if (hasRowYOffsetCustomTable) {
            output.WriteBool(17, field_names[22], RowYOffsetCustomTable);
          }
          if (rowScOutput_.Count > 0) {
            output.WritePackedSInt32Array(18, field_names[19], rowScOutputMemoizedSerializedSize, rowScOutput_);
          }
          if (hasMeterType) {
            output.WriteEnum(19, field_names[12], (int) MeterType, MeterType);
          }
          if (hasMeterTypeName) {
            output.WriteString(20, field_names[13], MeterTypeName);
          }
          if (hasDriveSystem) {
            output.WriteEnum(21, field_names[1], (int) DriveSystem, DriveSystem);
          }
          if (hasDriveSystemName) {
            output.WriteString(22, field_names[2], DriveSystemName);
          }
          if (hasModel) {
            output.WriteString(23, field_names[14], Model);
          }
          if (hasFeedSystem) {
            output.WriteEnum(24, field_names[9], (int) FeedSystem, FeedSystem);
          }
          UnknownFields.WriteTo(output);
        }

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
          if (hasMake) {
            size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Make);
          }
          if (hasFrameType) {
            size += pb::CodedOutputStream.ComputeEnumSize(2, (int) FrameType);
          }
          if (hasType) {
            size += pb::CodedOutputStream.ComputeEnumSize(3, (int) Type);
          }
          if (hasNumRows) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, NumRows);
          }
          if (hasRowSpacing) {
            size += pb::CodedOutputStream.ComputeFloatSize(5, RowSpacing);
          }
          if (hasActiveRows) {
            size += pb::CodedOutputStream.ComputeEnumSize(6, (int) ActiveRows);
          }
          {
            int dataSize = 0;
            dataSize = 1 * rowActive_.Count;
            size += dataSize;
            if (rowActive_.Count != 0) {
              size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
            }
            rowActiveMemoizedSerializedSize = dataSize;
          }
          if (hasEffectiveRowSpacing) {
            size += pb::CodedOutputStream.ComputeFloatSize(8, EffectiveRowSpacing);
          }
          if (hasEffectivePlanterWidth) {
            size += pb::CodedOutputStream.ComputeFloatSize(9, EffectivePlanterWidth);
          }
          if (hasPlanterOffset) {
            size += pb::CodedOutputStream.ComputeMessageSize(10, PlanterOffset);
          }
          if (hasExit1Offset) {
            size += pb::CodedOutputStream.ComputeMessageSize(11, Exit1Offset);
          }
          if (hasExit2Offset) {
            size += pb::CodedOutputStream.ComputeMessageSize(12, Exit2Offset);
          }
          if (hasExit1Rows) {
            size += pb::CodedOutputStream.ComputeEnumSize(13, (int) Exit1Rows);
          }
          if (hasExit2Rows) {
            size += pb::CodedOutputStream.ComputeEnumSize(14, (int) Exit2Rows);
          }
          {
            int dataSize = 0;
            foreach (uint element in RowExitLocationList) {
              dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
            }
            size += dataSize;
            if (rowExitLocation_.Count != 0) {
              size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
            }
            rowExitLocationMemoizedSerializedSize = dataSize;
          }
          {
            int dataSize = 0;
            dataSize = 4 * rowYOffset_.Count;
            size += dataSize;
            if (rowYOffset_.Count != 0) {
              size += 2 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
            }
            rowYOffsetMemoizedSerializedSize = dataSize;
          }
          if (hasRowYOffsetCustomTable) {
            size += pb::CodedOutputStream.ComputeBoolSize(17, RowYOffsetCustomTable);
          }
          {
            int dataSize = 0;
            foreach (int element in RowScOutputList) {
              dataSize += pb::CodedOutputStream.ComputeSInt32SizeNoTag(element);
            }
            size += dataSize;
            if (rowScOutput_.Count != 0) {
              size += 2 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
            }
            rowScOutputMemoizedSerializedSize = dataSize;
          }
          if (hasMeterType) {
            size += pb::CodedOutputStream.ComputeEnumSize(19, (int) MeterType);
          }
          if (hasMeterTypeName) {
            size += pb::CodedOutputStream.ComputeStringSize(20, MeterTypeName);
          }
          if (hasDriveSystem) {
            size += pb::CodedOutputStream.ComputeEnumSize(21, (int) DriveSystem);
          }
          if (hasDriveSystemName) {
            size += pb::CodedOutputStream.ComputeStringSize(22, DriveSystemName);
          }
          if (hasModel) {
            size += pb::CodedOutputStream.ComputeStringSize(23, Model);
          }
          if (hasFeedSystem) {
            size += pb::CodedOutputStream.ComputeEnumSize(24, (int) FeedSystem);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

      }

      public sealed partial class VariableRate : pb::GeneratedMessage<VariableRate, VariableRate.Builder> {
        #region Nested types
        public static partial class Types {
          public enum VRMode {
            VR_MODE_NOT_PRESENT = 0,
            VR_MODE_MASTER_PLANT_OFF = 1,
            VR_MODE_AUTOMATIC = 2,
            VR_MODE_MANUAL = 3,
            VR_MODE_AUTOMATIC_HOLD = 4,
          }

          public enum VRManualMode {
            VR_MANUAL_MODE_SINGLE = 0,
            VR_MANUAL_MODE_MULTIPLE = 1,
          }

          public enum ConfigMode {
            VR_CONFIG_PLANTING = 0,
            VR_CONFIG_SIDEDRESS = 1,
          }

          public enum VselectHybridMode {
            VR_VSELECT_HYBRID_MODE_SINGLE = 0,
            VR_VSELECT_HYBRID_MODE_DUAL = 1,
            VR_VSELECT_HYBRID_MODE_ADVANCED = 2,
          }

          public enum VselectHybridControlMode {
            VR_VSELECT_HYBRID_CONTROL_MODE_VARIABLE = 0,
            VR_VSELECT_HYBRID_CONTROL_MODE_MANUAL = 1,
            VR_VSELECT_HYBRID_CONTROL_MODE_AUTOMATIC_HOLD = 2,
          }

          public sealed partial class SerialDrive : pb::GeneratedMessage<SerialDrive, SerialDrive.Builder> {
            #region Nested types
            public static partial class Types {
              public enum State {
                VR_SERIAL_STATE_DISABLED = 0,
                VR_SERIAL_STATE_ENABLED = 1,
              }

            }
            #endregion








            private SerialDrive MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(SerialDrive prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<SerialDrive, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(SerialDrive cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private SerialDrive result;

              private SerialDrive PrepareBuilder() {
                if (resultIsReadOnly) {
                  SerialDrive original = result;
                  result = new SerialDrive();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override SerialDrive MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.Descriptor; }
              }

              public override SerialDrive DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.DefaultInstance; }
              }

              public override SerialDrive BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is SerialDrive) {
                  return MergeFrom((SerialDrive) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(SerialDrive other) {
                if (other == global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasState) {
                  State = other.State;
                }
                if (other.HasRows) {
                  Rows = other.Rows;
                }
                if (other.HasBasePopulation) {
                  BasePopulation = other.BasePopulation;
                }
                if (other.HasIncrementalChange) {
                  IncrementalChange = other.IncrementalChange;
                }
                if (other.HasDefaultPopulation) {
                  DefaultPopulation = other.DefaultPopulation;
                }
                if (other.HasManualPopulation) {
                  ManualPopulation = other.ManualPopulation;
                }
                if (other.HasUseCurrentPopulation) {
                  UseCurrentPopulation = other.UseCurrentPopulation;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_serialDriveFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _serialDriveFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 8: {
                      object unknown;
                      if(input.ReadEnum(ref result.state_, out unknown)) {
                        result.hasState = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                      }
                      break;
                    }
                    case 16: {
                      object unknown;
                      if(input.ReadEnum(ref result.rows_, out unknown)) {
                        result.hasRows = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                      }
                      break;
                    }
                    case 25: {
                      result.hasBasePopulation = input.ReadDouble(ref result.basePopulation_);
                      break;
                    }
                    case 37: {
                      result.hasIncrementalChange = input.ReadFloat(ref result.incrementalChange_);
                      break;
                    }
                    case 41: {
                      result.hasDefaultPopulation = input.ReadDouble(ref result.defaultPopulation_);
                      break;
                    }
                    case 49: {
                      result.hasManualPopulation = input.ReadDouble(ref result.manualPopulation_);
                      break;
                    }
                    case 56: {
                      result.hasUseCurrentPopulation = input.ReadBool(ref result.useCurrentPopulation_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.Types.State State {
                get { return result.State; }
                set { SetState(value); }
              }
              public Builder SetState(global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.Types.State value) {
                PrepareBuilder();
                result.hasState = true;
                result.state_ = value;
                return this;
              }
              public global::precision.config.PlanterConfig.Types.ActiveRows Rows {
                get { return result.Rows; }
                set { SetRows(value); }
              }
              public Builder SetRows(global::precision.config.PlanterConfig.Types.ActiveRows value) {
                PrepareBuilder();
                result.hasRows = true;
                result.rows_ = value;
                return this;
              }
              public double BasePopulation {
                get { return result.BasePopulation; }
                set { SetBasePopulation(value); }
              }
              public Builder SetBasePopulation(double value) {
                PrepareBuilder();
                result.hasBasePopulation = true;
                result.basePopulation_ = value;
                return this;
              }
              public float IncrementalChange {
                get { return result.IncrementalChange; }
                set { SetIncrementalChange(value); }
              }
              public Builder SetIncrementalChange(float value) {
                PrepareBuilder();
                result.hasIncrementalChange = true;
                result.incrementalChange_ = value;
                return this;
              }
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
              public double ManualPopulation {
                get { return result.ManualPopulation; }
                set { SetManualPopulation(value); }
              }
              public Builder SetManualPopulation(double value) {
                PrepareBuilder();
                result.hasManualPopulation = true;
                result.manualPopulation_ = value;
                return this;
              }
              public bool UseCurrentPopulation {
                get { return result.UseCurrentPopulation; }
                set { SetUseCurrentPopulation(value); }
              }
              public Builder SetUseCurrentPopulation(bool value) {
                PrepareBuilder();
                result.hasUseCurrentPopulation = true;
                result.useCurrentPopulation_ = value;
                return this;
              }
            }
            static SerialDrive() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

        }
        #endregion






















        public sealed partial class Builder : pb::GeneratedBuilder<VariableRate, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(VariableRate cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private VariableRate result;

          private VariableRate PrepareBuilder() {
            if (resultIsReadOnly) {
              VariableRate original = result;
              result = new VariableRate();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override VariableRate MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.VariableRate.Descriptor; }
          }

          public override VariableRate DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.VariableRate.DefaultInstance; }
          }

          public override VariableRate BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is VariableRate) {
              return MergeFrom((VariableRate) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(VariableRate other) {
            if (other == global::precision.config.PlanterConfig.Types.VariableRate.DefaultInstance) return this;
            PrepareBuilder();
            if (other.plantingDriveSection_.Count != 0) {
              result.plantingDriveSection_.Add(other.plantingDriveSection_);
            }
            if (other.plantingSerialDrive_.Count != 0) {
              result.plantingSerialDrive_.Add(other.plantingSerialDrive_);
            }
            if (other.rowSection_.Count != 0) {
              result.rowSection_.Add(other.rowSection_);
            }
            if (other.HasSavedSeedingMode) {
              SavedSeedingMode = other.SavedSeedingMode;
            }
            if (other.HasSavedLiquidMode) {
              SavedLiquidMode = other.SavedLiquidMode;
            }
            if (other.HasSavedLiquidManualRate) {
              SavedLiquidManualRate = other.SavedLiquidManualRate;
            }
            if (other.HasVrManualMode) {
              VrManualMode = other.VrManualMode;
            }
            if (other.HasPopulationTargetReductionPct) {
              PopulationTargetReductionPct = other.PopulationTargetReductionPct;
            }
            if (other.HasAutoloadMaxRevCount) {
              AutoloadMaxRevCount = other.AutoloadMaxRevCount;
            }
            if (other.HasAutoloadSpeed) {
              AutoloadSpeed = other.AutoloadSpeed;
            }
            if (other.HasGearRatioCalStatus) {
              GearRatioCalStatus = other.GearRatioCalStatus;
            }
            if (other.HasLiquidCalStatus) {
              LiquidCalStatus = other.LiquidCalStatus;
            }
            if (other.HasLiquidCalRevs) {
              LiquidCalRevs = other.LiquidCalRevs;
            }
            if (other.HasLiquidCalRpm) {
              LiquidCalRpm = other.LiquidCalRpm;
            }
            if (other.HasLiquidQuickAdjustIncrement) {
              LiquidQuickAdjustIncrement = other.LiquidQuickAdjustIncrement;
            }
            if (other.HasLiquidPrescriptionScale) {
              LiquidPrescriptionScale = other.LiquidPrescriptionScale;
            }
            if (other.HasConfigMode) {
              ConfigMode = other.ConfigMode;
            }
            if (other.sidedressDriveSection_.Count != 0) {
              result.sidedressDriveSection_.Add(other.sidedressDriveSection_);
            }
            if (other.sidedressSerialDrive_.Count != 0) {
              result.sidedressSerialDrive_.Add(other.sidedressSerialDrive_);
            }
            if (other.HasVselectHybridMode) {
              VselectHybridMode = other.VselectHybridMode;
            }
            if (other.HasVselectHybridControlMode) {
              VselectHybridControlMode = other.VselectHybridControlMode;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_variableRateFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _variableRateFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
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
                case 10: {
                  input.ReadMessageArray(tag, field_name, result.plantingDriveSection_, global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.DefaultInstance, extensionRegistry);
                  break;
                }
                case 18: {
                  input.ReadMessageArray(tag, field_name, result.plantingSerialDrive_, global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.DefaultInstance, extensionRegistry);
                  break;
                }
                case 24:
                case 26: {
                  input.ReadSInt32Array(tag, field_name, result.rowSection_);
                  break;
                }
                case 32: {
                  object unknown;
                  if(input.ReadEnum(ref result.savedSeedingMode_, out unknown)) {
                    result.hasSavedSeedingMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(4, (ulong)(int)unknown);
                  }
                  break;
                }
                case 40: {
                  object unknown;
                  if(input.ReadEnum(ref result.savedLiquidMode_, out unknown)) {
                    result.hasSavedLiquidMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(5, (ulong)(int)unknown);
                  }
                  break;
                }
                case 49: {
                  result.hasSavedLiquidManualRate = input.ReadDouble(ref result.savedLiquidManualRate_);
                  break;
                }
                case 56: {
                  object unknown;
                  if(input.ReadEnum(ref result.vrManualMode_, out unknown)) {
                    result.hasVrManualMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(7, (ulong)(int)unknown);
                  }
                  break;
                }
                case 69: {
                  result.hasPopulationTargetReductionPct = input.ReadFloat(ref result.populationTargetReductionPct_);
                  break;
                }
                case 77: {
                  result.hasAutoloadMaxRevCount = input.ReadFloat(ref result.autoloadMaxRevCount_);
                  break;
                }
                case 85: {
                  result.hasAutoloadSpeed = input.ReadFloat(ref result.autoloadSpeed_);
                  break;
                }
                case 88: {
                  object unknown;
                  if(input.ReadEnum(ref result.gearRatioCalStatus_, out unknown)) {
                    result.hasGearRatioCalStatus = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(11, (ulong)(int)unknown);
                  }
                  break;
                }
                case 96: {
                  object unknown;
                  if(input.ReadEnum(ref result.liquidCalStatus_, out unknown)) {
                    result.hasLiquidCalStatus = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(12, (ulong)(int)unknown);
                  }
                  break;
                }
                case 104: {
                  result.hasLiquidCalRevs = input.ReadUInt32(ref result.liquidCalRevs_);
                  break;
                }
                case 112: {
                  result.hasLiquidCalRpm = input.ReadUInt32(ref result.liquidCalRpm_);
                  break;
                }
                case 125: {
                  result.hasLiquidQuickAdjustIncrement = input.ReadFloat(ref result.liquidQuickAdjustIncrement_);
                  break;
                }
                case 128: {
                  result.hasLiquidPrescriptionScale = input.ReadUInt32(ref result.liquidPrescriptionScale_);
                  break;
                }
                case 136: {
                  object unknown;
                  if(input.ReadEnum(ref result.configMode_, out unknown)) {
                    result.hasConfigMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(17, (ulong)(int)unknown);
                  }
                  break;
                }
                case 146: {
                  input.ReadMessageArray(tag, field_name, result.sidedressDriveSection_, global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.DefaultInstance, extensionRegistry);
                  break;
                }
                case 154: {
                  input.ReadMessageArray(tag, field_name, result.sidedressSerialDrive_, global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.DefaultInstance, extensionRegistry);
                  break;
                }
                case 160: {
                  object unknown;
                  if(input.ReadEnum(ref result.vselectHybridMode_, out unknown)) {
                    result.hasVselectHybridMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(20, (ulong)(int)unknown);
                  }
                  break;
                }
                case 168: {
                  object unknown;
                  if(input.ReadEnum(ref result.vselectHybridControlMode_, out unknown)) {
                    result.hasVselectHybridControlMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(21, (ulong)(int)unknown);
                  }
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public global::precision.config.PlanterConfig.Types.VariableRate.Types.VRMode SavedSeedingMode {
            get { return result.SavedSeedingMode; }
            set { SetSavedSeedingMode(value); }
          }
          public Builder SetSavedSeedingMode(global::precision.config.PlanterConfig.Types.VariableRate.Types.VRMode value) {
            PrepareBuilder();
            result.hasSavedSeedingMode = true;
            result.savedSeedingMode_ = value;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.VariableRate.Types.VRMode SavedLiquidMode {
            get { return result.SavedLiquidMode; }
            set { SetSavedLiquidMode(value); }
          }
          public Builder SetSavedLiquidMode(global::precision.config.PlanterConfig.Types.VariableRate.Types.VRMode value) {
            PrepareBuilder();
            result.hasSavedLiquidMode = true;
            result.savedLiquidMode_ = value;
            return this;
          }
          public double SavedLiquidManualRate {
            get { return result.SavedLiquidManualRate; }
            set { SetSavedLiquidManualRate(value); }
          }
          public Builder SetSavedLiquidManualRate(double value) {
            PrepareBuilder();
            result.hasSavedLiquidManualRate = true;
            result.savedLiquidManualRate_ = value;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.VariableRate.Types.VRManualMode VrManualMode {
            get { return result.VrManualMode; }
            set { SetVrManualMode(value); }
          }
          public Builder SetVrManualMode(global::precision.config.PlanterConfig.Types.VariableRate.Types.VRManualMode value) {
            PrepareBuilder();
            result.hasVrManualMode = true;
            result.vrManualMode_ = value;
            return this;
          }
          public float PopulationTargetReductionPct {
            get { return result.PopulationTargetReductionPct; }
            set { SetPopulationTargetReductionPct(value); }
          }
          public Builder SetPopulationTargetReductionPct(float value) {
            PrepareBuilder();
            result.hasPopulationTargetReductionPct = true;
            result.populationTargetReductionPct_ = value;
            return this;
          }
          public float AutoloadMaxRevCount {
            get { return result.AutoloadMaxRevCount; }
            set { SetAutoloadMaxRevCount(value); }
          }
          public Builder SetAutoloadMaxRevCount(float value) {
            PrepareBuilder();
            result.hasAutoloadMaxRevCount = true;
            result.autoloadMaxRevCount_ = value;
            return this;
          }
          public float AutoloadSpeed {
            get { return result.AutoloadSpeed; }
            set { SetAutoloadSpeed(value); }
          }
          public Builder SetAutoloadSpeed(float value) {
            PrepareBuilder();
            result.hasAutoloadSpeed = true;
            result.autoloadSpeed_ = value;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.CalibrationStatus GearRatioCalStatus {
            get { return result.GearRatioCalStatus; }
            set { SetGearRatioCalStatus(value); }
          }
          public Builder SetGearRatioCalStatus(global::precision.config.PlanterConfig.Types.CalibrationStatus value) {
            PrepareBuilder();
            result.hasGearRatioCalStatus = true;
            result.gearRatioCalStatus_ = value;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.CalibrationStatus LiquidCalStatus {
            get { return result.LiquidCalStatus; }
            set { SetLiquidCalStatus(value); }
          }
        }
        static VariableRate() {
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
      }

      public sealed partial class SwathControl : pb::GeneratedMessage<SwathControl, SwathControl.Builder> {
        private SwathControl() { }
        private static readonly SwathControl defaultInstance = new SwathControl().MakeReadOnly();
        public static SwathControl DefaultInstance {
          get { return defaultInstance; }
        }

        public override SwathControl DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override SwathControl ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_SwathControl__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<SwathControl, SwathControl.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_SwathControl__FieldAccessorTable; }
        }

        private bool hasControlStyle;
        private global::precision.config.PlanterConfig.Types.SwathControl.Types.ControlStyle controlStyle_ = global::precision.config.PlanterConfig.Types.SwathControl.Types.ControlStyle.CONTROL_DISABLED;
        public bool HasControlStyle {
          get { return hasControlStyle; }
        }
        public global::precision.config.PlanterConfig.Types.SwathControl.Types.ControlStyle ControlStyle {
          get { return controlStyle_; }
        }

        private bool hasClutchType;
        private global::precision.config.PlanterConfig.Types.SwathControl.Types.ClutchType clutchType_ = global::precision.config.PlanterConfig.Types.SwathControl.Types.ClutchType.CLUTCH_TYPE_DISABLED;
        public bool HasClutchType {
          get { return hasClutchType; }
        }
        public global::precision.config.PlanterConfig.Types.SwathControl.Types.ClutchType ClutchType {
          get { return clutchType_; }
        }

        private bool hasSectionCount;
        private uint sectionCount_ = 0;
        public bool HasSectionCount {
          get { return hasSectionCount; }
        }
        public uint SectionCount {
          get { return sectionCount_; }
        }

        private pbc::PopsicleList<int> rowSwathSection_ = new pbc::PopsicleList<int>();
        public scg::IList<int> RowSwathSectionList {
          get { return pbc::Lists.AsReadOnly(rowSwathSection_); }
        }
        public int RowSwathSectionCount {
          get { return rowSwathSection_.Count; }
        }
        public int GetRowSwathSection(int index) {
          return rowSwathSection_[index];
        }

        private pbc::PopsicleList<int> rowPhysicalOutput_ = new pbc::PopsicleList<int>();
        public scg::IList<int> RowPhysicalOutputList {
          get { return pbc::Lists.AsReadOnly(rowPhysicalOutput_); }
        }
        public int RowPhysicalOutputCount {
          get { return rowPhysicalOutput_.Count; }
        }
        public int GetRowPhysicalOutput(int index) {
          return rowPhysicalOutput_[index];
        }

        private bool hasCoveragePattern;
        private global::precision.config.PlanterConfig.Types.SwathControl.Types.CoveragePattern coveragePattern_ = global::precision.config.PlanterConfig.Types.SwathControl.Types.CoveragePattern.COVERAGE_PATTERN_SINGLE_ROWS;
        public bool HasCoveragePattern {
          get { return hasCoveragePattern; }
        }
        public global::precision.config.PlanterConfig.Types.SwathControl.Types.CoveragePattern CoveragePattern {
          get { return coveragePattern_; }
        }

        private bool hasCoverageOffset;
        private uint coverageOffset_ = 0;
        public bool HasCoverageOffset {
          get { return hasCoverageOffset; }
        }
        public uint CoverageOffset {
          get { return coverageOffset_; }
        }

        private bool hasControlPlanFieldBoundary;
        private bool controlPlanFieldBoundary_ = true;
        public bool HasControlPlanFieldBoundary {
          get { return hasControlPlanFieldBoundary; }
        }
        public bool ControlPlanFieldBoundary {
          get { return controlPlanFieldBoundary_; }
        }

        private bool hasControlPlanInnerBoundary;
        private bool controlPlanInnerBoundary_ = true;
        public bool HasControlPlanInnerBoundary {
          get { return hasControlPlanInnerBoundary; }
        }
        public bool ControlPlanInnerBoundary {
          get { return controlPlanInnerBoundary_; }
        }

        private bool hasControlPlanMapCoverage;
        private bool controlPlanMapCoverage_ = true;
        public bool HasControlPlanMapCoverage {
          get { return hasControlPlanMapCoverage; }
        }
        public bool ControlPlanMapCoverage {
          get { return controlPlanMapCoverage_; }
        }

        private bool hasControlPlanSimHeadlands;
        private bool controlPlanSimHeadlands_ = true;
        public bool HasControlPlanSimHeadlands {
          get { return hasControlPlanSimHeadlands; }
        }
        public bool ControlPlanSimHeadlands {
          get { return controlPlanSimHeadlands_; }
        }

        private bool hasSimulatedHeadlandsWidth;
        private float simulatedHeadlandsWidth_ = 4E+01F;
        public bool HasSimulatedHeadlandsWidth {
          get { return hasSimulatedHeadlandsWidth; }
        }
        public float SimulatedHeadlandsWidth {
          get { return simulatedHeadlandsWidth_; }
        }

        private bool hasLiquidSwathControlEnabled;
        private bool liquidSwathControlEnabled_ = false;
        public bool HasLiquidSwathControlEnabled {
          get { return hasLiquidSwathControlEnabled; }
        }
        public bool LiquidSwathControlEnabled {
          get { return liquidSwathControlEnabled_; }
        }

        private bool hasTimingCalMode;
        private global::precision.config.PlanterConfig.Types.SwathControl.Types.TimingCalMode timingCalMode_ = global::precision.config.PlanterConfig.Types.SwathControl.Types.TimingCalMode.TIMING_CAL_MODE_DISABLED;
        public bool HasTimingCalMode {
          get { return hasTimingCalMode; }
        }
        public global::precision.config.PlanterConfig.Types.SwathControl.Types.TimingCalMode TimingCalMode {
          get { return timingCalMode_; }
        }

        private bool hasClutchCalSpeed;
        private float clutchCalSpeed_ = 6F;
        public bool HasClutchCalSpeed {
          get { return hasClutchCalSpeed; }
        }
        public float ClutchCalSpeed {
          get { return clutchCalSpeed_; }
        }

        private bool hasStartDelay;
        private float startDelay_ = 0.5F;
        public bool HasStartDelay {
          get { return hasStartDelay; }
        }
        public float StartDelay {
          get { return startDelay_; }
        }

        private bool hasStartDelayRecommendation;
        private float startDelayRecommendation_ = -1F;
        public bool HasStartDelayRecommendation {
          get { return hasStartDelayRecommendation; }
        }
        public float StartDelayRecommendation {
          get { return startDelayRecommendation_; }
        }

        private bool hasStopDelay;
        private float stopDelay_ = 0.5F;
        public bool HasStopDelay {
          get { return hasStopDelay; }
        }
        public float StopDelay {
          get { return stopDelay_; }
        }

        private bool hasStopDelayRecommendation;
        private float stopDelayRecommendation_ = -1F;
        public bool HasStopDelayRecommendation {
          get { return hasStopDelayRecommendation; }
        }
        public float StopDelayRecommendation {
          get { return stopDelayRecommendation_; }
        }

        private bool hasStopDelayVariation;
        private float stopDelayVariation_ = 0F;
        public bool HasStopDelayVariation {
          get { return hasStopDelayVariation; }
        }
        public float StopDelayVariation {
          get { return stopDelayVariation_; }
        }

        private bool hasStopDelayVariationRecommendation;
        private float stopDelayVariationRecommendation_ = -1F;
        public bool HasStopDelayVariationRecommendation {
          get { return hasStopDelayVariationRecommendation; }
        }
        public float StopDelayVariationRecommendation {
          get { return stopDelayVariationRecommendation_; }
        }

        private bool hasDelayCalMeterRps;
        private float delayCalMeterRps_ = 0F;
        public bool HasDelayCalMeterRps {
          get { return hasDelayCalMeterRps; }
        }

        private bool hasDelayCalMeterRpsRecommendation;
        private float delayCalMeterRpsRecommendation_ = -1F;

        private int memoizedSerializedSize = -1;
      }

      public sealed partial class PlanterSensors : pb::GeneratedMessage<PlanterSensors, PlanterSensors.Builder> {
        #region Nested types
        public static partial class Types {
          public sealed partial class Radar : pb::GeneratedMessage<Radar, Radar.Builder> {



            private Radar MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(Radar prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<Radar, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(Radar cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private Radar result;

              private Radar PrepareBuilder() {
                if (resultIsReadOnly) {
                  Radar original = result;
                  result = new Radar();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override Radar MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar.Descriptor; }
              }

              public override Radar DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar.DefaultInstance; }
              }

              public override Radar BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is Radar) {
                  return MergeFrom((Radar) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(Radar other) {
                if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasCalStatus) {
                  CalStatus = other.CalStatus;
                }
                if (other.HasPulsesPerFoot) {
                  PulsesPerFoot = other.PulsesPerFoot;
                }
                if (other.HasMinSpeed) {
                  MinSpeed = other.MinSpeed;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_radarFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _radarFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 8: {
                      object unknown;
                      if(input.ReadEnum(ref result.calStatus_, out unknown)) {
                        result.hasCalStatus = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                      }
                      break;
                    }
                    case 21: {
                      result.hasPulsesPerFoot = input.ReadFloat(ref result.pulsesPerFoot_);
                      break;
                    }
                    case 29: {
                      result.hasMinSpeed = input.ReadFloat(ref result.minSpeed_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public global::precision.config.PlanterConfig.Types.CalibrationStatus CalStatus {
                get { return result.CalStatus; }
                set { SetCalStatus(value); }
              }
              public Builder SetCalStatus(global::precision.config.PlanterConfig.Types.CalibrationStatus value) {
                PrepareBuilder();
                result.hasCalStatus = true;
                result.calStatus_ = value;
                return this;
              }
              public float PulsesPerFoot {
                get { return result.PulsesPerFoot; }
                set { SetPulsesPerFoot(value); }
              }
              public Builder SetPulsesPerFoot(float value) {
                PrepareBuilder();
                result.hasPulsesPerFoot = true;
                result.pulsesPerFoot_ = value;
                return this;
              }
              public float MinSpeed {
                get { return result.MinSpeed; }
                set { SetMinSpeed(value); }
              }
              public Builder SetMinSpeed(float value) {
                PrepareBuilder();
                result.hasMinSpeed = true;
                result.minSpeed_ = value;
                return this;
              }
            }
            static Radar() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

          public sealed partial class Gyro : pb::GeneratedMessage<Gyro, Gyro.Builder> {
            private Gyro() { }
            private static readonly Gyro defaultInstance = new Gyro().MakeReadOnly();
            private static readonly string[] _gyroFieldNames = new string[] { "zero_offset" };
            private static readonly uint[] _gyroFieldTags = new uint[] { 13 };
            public static Gyro DefaultInstance {
              get { return defaultInstance; }
            }

            public override Gyro DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override Gyro ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Gyro__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<Gyro, Gyro.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Gyro__FieldAccessorTable; }
            }

            private bool hasZeroOffset;
            private float zeroOffset_ = 0F;
            public bool HasZeroOffset {
              get { return hasZeroOffset; }
            }
            public float ZeroOffset {
              get { return zeroOffset_; }
            }

            public override bool IsInitialized {
              get {
                return true;
              }
            }

            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _gyroFieldNames;
              if (hasZeroOffset) {
                output.WriteFloat(1, field_names[0], ZeroOffset);
              }
              UnknownFields.WriteTo(output);
            }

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
              if (hasZeroOffset) {
                size += pb::CodedOutputStream.ComputeFloatSize(1, ZeroOffset);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            private Gyro MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(Gyro prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<Gyro, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(Gyro cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private Gyro result;

              private Gyro PrepareBuilder() {
                if (resultIsReadOnly) {
                  Gyro original = result;
                  result = new Gyro();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override Gyro MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro.Descriptor; }
              }

              public override Gyro DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro.DefaultInstance; }
              }

              public override Gyro BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is Gyro) {
                  return MergeFrom((Gyro) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(Gyro other) {
                if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasZeroOffset) {
                  ZeroOffset = other.ZeroOffset;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_gyroFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _gyroFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 13: {
                      result.hasZeroOffset = input.ReadFloat(ref result.zeroOffset_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public float ZeroOffset {
                get { return result.ZeroOffset; }
                set { SetZeroOffset(value); }
              }
              public Builder SetZeroOffset(float value) {
                PrepareBuilder();
                result.hasZeroOffset = true;
                result.zeroOffset_ = value;
                return this;
              }
            }
            static Gyro() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

          public sealed partial class LiftSwitch : pb::GeneratedMessage<LiftSwitch, LiftSwitch.Builder> {
            private LiftSwitch() { }
            private static readonly LiftSwitch defaultInstance = new LiftSwitch().MakeReadOnly();
            private static readonly string[] _liftSwitchFieldNames = new string[] { "cal_status", "lifted_percentage", "lowered_percentage", "planting_percentage" };
            private static readonly uint[] _liftSwitchFieldTags = new uint[] { 8, 29, 21, 37 };
            public static LiftSwitch DefaultInstance {
              get { return defaultInstance; }
            }

            public override LiftSwitch DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override LiftSwitch ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_LiftSwitch__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<LiftSwitch, LiftSwitch.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_LiftSwitch__FieldAccessorTable; }
            }

            private bool hasCalStatus;
            private global::precision.config.PlanterConfig.Types.CalibrationStatus calStatus_ = global::precision.config.PlanterConfig.Types.CalibrationStatus.CAL_STATUS_UNCALIBRATED;
            public bool HasCalStatus {
              get { return hasCalStatus; }
            }
            public global::precision.config.PlanterConfig.Types.CalibrationStatus CalStatus {
              get { return calStatus_; }
            }

            private bool hasLoweredPercentage;
            private float loweredPercentage_ = 0F;
            public bool HasLoweredPercentage {
              get { return hasLoweredPercentage; }
            }
            public float LoweredPercentage {
              get { return loweredPercentage_; }
            }

            private bool hasLiftedPercentage;
            private float liftedPercentage_ = 0F;
            public bool HasLiftedPercentage {
              get { return hasLiftedPercentage; }
            }
            public float LiftedPercentage {
              get { return liftedPercentage_; }
            }

            private bool hasPlantingPercentage;
            private float plantingPercentage_ = 0F;
            public bool HasPlantingPercentage {
              get { return hasPlantingPercentage; }
            }
            public float PlantingPercentage {
              get { return plantingPercentage_; }
            }

            public override bool IsInitialized {
              get {
                return true;
              }
            }

            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _liftSwitchFieldNames;
              if (hasCalStatus) {
                output.WriteEnum(1, field_names[0], (int) CalStatus, CalStatus);
              }
              if (hasLoweredPercentage) {
                output.WriteFloat(2, field_names[2], LoweredPercentage);
              }
              if (hasLiftedPercentage) {
                output.WriteFloat(3, field_names[1], LiftedPercentage);
              }
              if (hasPlantingPercentage) {
                output.WriteFloat(4, field_names[3], PlantingPercentage);
              }
              UnknownFields.WriteTo(output);
            }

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
              if (hasCalStatus) {
                size += pb::CodedOutputStream.ComputeEnumSize(1, (int) CalStatus);
              }
              if (hasLoweredPercentage) {
                size += pb::CodedOutputStream.ComputeFloatSize(2, LoweredPercentage);
              }
              if (hasLiftedPercentage) {
                size += pb::CodedOutputStream.ComputeFloatSize(3, LiftedPercentage);
              }
              if (hasPlantingPercentage) {
                size += pb::CodedOutputStream.ComputeFloatSize(4, PlantingPercentage);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            private LiftSwitch MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(LiftSwitch prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<LiftSwitch, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(LiftSwitch cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private LiftSwitch result;

              private LiftSwitch PrepareBuilder() {
                if (resultIsReadOnly) {
                  LiftSwitch original = result;
                  result = new LiftSwitch();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override LiftSwitch MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch.Descriptor; }
              }

              public override LiftSwitch DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch.DefaultInstance; }
              }

              public override LiftSwitch BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is LiftSwitch) {
                  return MergeFrom((LiftSwitch) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(LiftSwitch other) {
                if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasCalStatus) {
                  CalStatus = other.CalStatus;
                }
                if (other.HasLoweredPercentage) {
                  LoweredPercentage = other.LoweredPercentage;
                }
                if (other.HasLiftedPercentage) {
                  LiftedPercentage = other.LiftedPercentage;
                }
                if (other.HasPlantingPercentage) {
                  PlantingPercentage = other.PlantingPercentage;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_liftSwitchFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _liftSwitchFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 8: {
                      object unknown;
                      if(input.ReadEnum(ref result.calStatus_, out unknown)) {
                        result.hasCalStatus = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                      }
                      break;
                    }
                    case 21: {
                      result.hasLoweredPercentage = input.ReadFloat(ref result.loweredPercentage_);
                      break;
                    }
                    case 29: {
                      result.hasLiftedPercentage = input.ReadFloat(ref result.liftedPercentage_);
                      break;
                    }
                    case 37: {
                      result.hasPlantingPercentage = input.ReadFloat(ref result.plantingPercentage_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public global::precision.config.PlanterConfig.Types.CalibrationStatus CalStatus {
                get { return result.CalStatus; }
                set { SetCalStatus(value); }
              }
              public Builder SetCalStatus(global::precision.config.PlanterConfig.Types.CalibrationStatus value) {
                PrepareBuilder();
                result.hasCalStatus = true;
                result.calStatus_ = value;
                return this;
              }
              public float LoweredPercentage {
                get { return result.LoweredPercentage; }
                set { SetLoweredPercentage(value); }
              }
              public Builder SetLoweredPercentage(float value) {
                PrepareBuilder();
                result.hasLoweredPercentage = true;
                result.loweredPercentage_ = value;
                return this;
              }
              public float LiftedPercentage {
                get { return result.LiftedPercentage; }
                set { SetLiftedPercentage(value); }
              }
              public Builder SetLiftedPercentage(float value) {
                PrepareBuilder();
                result.hasLiftedPercentage = true;
                result.liftedPercentage_ = value;
                return this;
              }
              public float PlantingPercentage {
                get { return result.PlantingPercentage; }
                set { SetPlantingPercentage(value); }
              }
              public Builder SetPlantingPercentage(float value) {
                PrepareBuilder();
                result.hasPlantingPercentage = true;
                result.plantingPercentage_ = value;
                return this;
              }
            }
            static LiftSwitch() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

          public sealed partial class Load : pb::GeneratedMessage<Load, Load.Builder> {
            private Load() { }
            private static readonly Load defaultInstance = new Load().MakeReadOnly();
            private static readonly string[] _loadFieldNames = new string[] { "auto_zero_mode", "diag_mode", "ground_contact_lost_lbs_threshold", "ground_contact_lost_msec_threshold", "row" };
            private static readonly uint[] _loadFieldTags = new uint[] { 16, 24, 32, 40, 10 };
            public static Load DefaultInstance {
              get { return defaultInstance; }
            }

            public override Load DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override Load ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Load__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<Load, Load.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Load__FieldAccessorTable; }
            }

            #region Nested types
            public static partial class Types {
              public enum AutoZeroMode {
                AUTO_ZERO_MODE_ENABLED = 0,
                AUTO_ZERO_MODE_DISABLED = 1,
              }

              public enum DiagnosticMode {
                DIAG_MODE_ENABLED = 0,
                DIAG_MODE_DISABLED = 1,
              }

              public sealed partial class Row : pb::GeneratedMessage<Row, Row.Builder> {
                private Row() { }
                private static readonly Row defaultInstance = new Row().MakeReadOnly();
                private static readonly string[] _rowFieldNames = new string[] { "enabled", "gain", "zero_offset" };
                private static readonly uint[] _rowFieldTags = new uint[] { 8, 21, 24 };
                public static Row DefaultInstance {
                  get { return defaultInstance; }
                }

                public override Row DefaultInstanceForType {
                  get { return DefaultInstance; }
                }

                protected override Row ThisMessage {
                  get { return this; }
                }

                public static pbd::MessageDescriptor Descriptor {
                  get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Load_Row__Descriptor; }
                }

                protected override pb::FieldAccess.FieldAccessorTable<Row, Row.Builder> InternalFieldAccessors {
                  get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Load_Row__FieldAccessorTable; }
                }

                private bool hasEnabled;
                private bool enabled_ = true;
                public bool HasEnabled {
                  get { return hasEnabled; }
                }
                public bool Enabled {
                  get { return enabled_; }
                }

                private bool hasGain;
                private float gain_ = 0.065F;
                public bool HasGain {
                  get { return hasGain; }
                }
                public float Gain {
                  get { return gain_; }
                }

                private bool hasZeroOffset;
                private int zeroOffset_ = 32000;
                public bool HasZeroOffset {
                  get { return hasZeroOffset; }
                }
                public int ZeroOffset {
                  get { return zeroOffset_; }
                }

                public override bool IsInitialized {
                  get {
                    return true;
                  }
                }

                public override void WriteTo(pb::ICodedOutputStream output) {
                  CalcSerializedSize();
                  string[] field_names = _rowFieldNames;
                  if (hasEnabled) {
                    output.WriteBool(1, field_names[0], Enabled);
                  }
                  if (hasGain) {
                    output.WriteFloat(2, field_names[1], Gain);
                  }
                  if (hasZeroOffset) {
                    output.WriteSInt32(3, field_names[2], ZeroOffset);
                  }
                  UnknownFields.WriteTo(output);
                }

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
                  if (hasEnabled) {
                    size += pb::CodedOutputStream.ComputeBoolSize(1, Enabled);
                  }
                  if (hasGain) {
                    size += pb::CodedOutputStream.ComputeFloatSize(2, Gain);
                  }
                  if (hasZeroOffset) {
                    size += pb::CodedOutputStream.ComputeSInt32Size(3, ZeroOffset);
                  }
                  size += UnknownFields.SerializedSize;
                  memoizedSerializedSize = size;
                  return size;
                }

                private Row MakeReadOnly() {
                  return this;
                }

                public static Builder CreateBuilder() { return new Builder(); }
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                public static Builder CreateBuilder(Row prototype) {
                  return new Builder(prototype);
                }

                public sealed partial class Builder : pb::GeneratedBuilder<Row, Builder> {
                  protected override Builder ThisBuilder {
                    get { return this; }
                  }
                  public Builder() {
                    result = DefaultInstance;
                    resultIsReadOnly = true;
                  }
                  internal Builder(Row cloneFrom) {
                    result = cloneFrom;
                    resultIsReadOnly = true;
                  }

                  private bool resultIsReadOnly;
                  private Row result;

                  private Row PrepareBuilder() {
                    if (resultIsReadOnly) {
                      Row original = result;
                      result = new Row();
                      resultIsReadOnly = false;
                      MergeFrom(original);
                    }
                    return result;
                  }

                  public override bool IsInitialized {
                    get { return result.IsInitialized; }
                  }

                  protected override Row MessageBeingBuilt {
                    get { return PrepareBuilder(); }
                  }

                  public override Builder Clear() {
                    result = DefaultInstance;
                    resultIsReadOnly = true;
                    return this;
                  }

                  public override Builder Clone() {
                    if (resultIsReadOnly) {
                      return new Builder(result);
                    } else {
                      return new Builder().MergeFrom(result);
                    }
                  }

                  public override pbd::MessageDescriptor DescriptorForType {
                    get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.Row.Descriptor; }
                  }

                  public override Row DefaultInstanceForType {
                    get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.Row.DefaultInstance; }
                  }

                  public override Row BuildPartial() {
                    if (resultIsReadOnly) {
                      return result;
                    }
                    resultIsReadOnly = true;
                    return result.MakeReadOnly();
                  }

                  public override Builder MergeFrom(pb::IMessage other) {
                    if (other is Row) {
                      return MergeFrom((Row) other);
                    } else {
                      base.MergeFrom(other);
                      return this;
                    }
                  }

                  public override Builder MergeFrom(Row other) {
                    if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.Row.DefaultInstance) return this;
                    PrepareBuilder();
                    if (other.HasEnabled) {
                      Enabled = other.Enabled;
                    }
                    if (other.HasGain) {
                      Gain = other.Gain;
                    }
                    if (other.HasZeroOffset) {
                      ZeroOffset = other.ZeroOffset;
                    }
                    this.MergeUnknownFields(other.UnknownFields);
                    return this;
                  }

                  public override Builder MergeFrom(pb::ICodedInputStream input) {
                    return MergeFrom(input, pb::ExtensionRegistry.Empty);
                  }

                  public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                    PrepareBuilder();
                    pb::UnknownFieldSet.Builder unknownFields = null;
                    uint tag;
                    string field_name;
                    while (input.ReadTag(out tag, out field_name)) {
                      if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_rowFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                          tag = _rowFieldTags[field_ordinal];
                        else {
                          if (unknownFields == null) {
                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                          }
                          ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                          continue;
                        }
                      }
                      switch (tag) {
                        case 0: {
                          throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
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
                        case 8: {
                          result.hasEnabled = input.ReadBool(ref result.enabled_);
                          break;
                        }
                        case 21: {
                          result.hasGain = input.ReadFloat(ref result.gain_);
                          break;
                        }
                        case 24: {
                          result.hasZeroOffset = input.ReadSInt32(ref result.zeroOffset_);
                          break;
                        }
                      }
                    }

                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }

                  public bool Enabled {
                    get { return result.Enabled; }
                    set { SetEnabled(value); }
                  }
                  public Builder SetEnabled(bool value) {
                    PrepareBuilder();
                    result.hasEnabled = true;
                    result.enabled_ = value;
                    return this;
                  }
                  public float Gain {
                    get { return result.Gain; }
                    set { SetGain(value); }
                  }
                  public Builder SetGain(float value) {
                    PrepareBuilder();
                    result.hasGain = true;
                    result.gain_ = value;
                    return this;
                  }
                  public int ZeroOffset {
                    get { return result.ZeroOffset; }
                    set { SetZeroOffset(value); }
                  }
                  public Builder SetZeroOffset(int value) {
                    PrepareBuilder();
                    result.hasZeroOffset = true;
                    result.zeroOffset_ = value;
                    return this;
                  }
                }
                static Row() {
                  object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
                }
              }

            }
            #endregion

            private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.Row> row_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.Row>();
            public scg::IList<global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.Row> RowList {
              get { return row_; }
            }

            private bool hasAutoZeroMode;
            private global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.AutoZeroMode autoZeroMode_ = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.AutoZeroMode.AUTO_ZERO_MODE_ENABLED;
            public bool HasAutoZeroMode {
              get { return hasAutoZeroMode; }
            }
            public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.AutoZeroMode AutoZeroMode {
              get { return autoZeroMode_; }
            }

            private bool hasDiagMode;
            private global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.DiagnosticMode diagMode_ = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.DiagnosticMode.DIAG_MODE_ENABLED;
            public bool HasDiagMode {
              get { return hasDiagMode; }
            }
            public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.DiagnosticMode DiagMode {
              get { return diagMode_; }
            }

            private bool hasGroundContactLostLbsThreshold;
            private uint groundContactLostLbsThreshold_ = 20;
            public bool HasGroundContactLostLbsThreshold {
              get { return hasGroundContactLostLbsThreshold; }
            }
            public uint GroundContactLostLbsThreshold {
              get { return groundContactLostLbsThreshold_; }
            }

            private bool hasGroundContactLostMsecThreshold;
            private uint groundContactLostMsecThreshold_ = 80;
            public bool HasGroundContactLostMsecThreshold {
              get { return hasGroundContactLostMsecThreshold; }
            }
            public uint GroundContactLostMsecThreshold {
              get { return groundContactLostMsecThreshold_; }
            }

            public override bool IsInitialized {
              get {
                return true;
              }
            }

            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _loadFieldNames;
              if (row_.Count > 0) {
                output.WriteMessageArray(1, field_names[4], row_);
              }
              if (hasAutoZeroMode) {
                output.WriteEnum(2, field_names[0], (int) AutoZeroMode, AutoZeroMode);
              }
              if (hasDiagMode) {
                output.WriteEnum(3, field_names[1], (int) DiagMode, DiagMode);
              }
              if (hasGroundContactLostLbsThreshold) {
                output.WriteUInt32(4, field_names[2], GroundContactLostLbsThreshold);
              }
              if (hasGroundContactLostMsecThreshold) {
                output.WriteUInt32(5, field_names[3], GroundContactLostMsecThreshold);
              }
              UnknownFields.WriteTo(output);
            }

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
              foreach (global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.Row element in RowList) {
                size += pb::CodedOutputStream.ComputeMessageSize(1, element);
              }
              if (hasAutoZeroMode) {
                size += pb::CodedOutputStream.ComputeEnumSize(2, (int) AutoZeroMode);
              }
              if (hasDiagMode) {
                size += pb::CodedOutputStream.ComputeEnumSize(3, (int) DiagMode);
              }
              if (hasGroundContactLostLbsThreshold) {
                size += pb::CodedOutputStream.ComputeUInt32Size(4, GroundContactLostLbsThreshold);
              }
              if (hasGroundContactLostMsecThreshold) {
                size += pb::CodedOutputStream.ComputeUInt32Size(5, GroundContactLostMsecThreshold);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            private Load MakeReadOnly() {
              row_.MakeReadOnly();
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(Load prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<Load, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(Load cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private Load result;

              private Load PrepareBuilder() {
                if (resultIsReadOnly) {
                  Load original = result;
                  result = new Load();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override Load MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Descriptor; }
              }

              public override Load DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.DefaultInstance; }
              }

              public override Load BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is Load) {
                  return MergeFrom((Load) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(Load other) {
                if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.DefaultInstance) return this;
                PrepareBuilder();
                if (other.row_.Count != 0) {
                  result.row_.Add(other.row_);
                }
                if (other.HasAutoZeroMode) {
                  AutoZeroMode = other.AutoZeroMode;
                }
                if (other.HasDiagMode) {
                  DiagMode = other.DiagMode;
                }
                if (other.HasGroundContactLostLbsThreshold) {
                  GroundContactLostLbsThreshold = other.GroundContactLostLbsThreshold;
                }
                if (other.HasGroundContactLostMsecThreshold) {
                  GroundContactLostMsecThreshold = other.GroundContactLostMsecThreshold;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_loadFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _loadFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 10: {
                      input.ReadMessageArray(tag, field_name, result.row_, global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.Row.DefaultInstance, extensionRegistry);
                      break;
                    }
                    case 16: {
                      object unknown;
                      if(input.ReadEnum(ref result.autoZeroMode_, out unknown)) {
                        result.hasAutoZeroMode = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                      }
                      break;
                    }
                    case 24: {
                      object unknown;
                      if(input.ReadEnum(ref result.diagMode_, out unknown)) {
                        result.hasDiagMode = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(3, (ulong)(int)unknown);
                      }
                      break;
                    }
                    case 32: {
                      result.hasGroundContactLostLbsThreshold = input.ReadUInt32(ref result.groundContactLostLbsThreshold_);
                      break;
                    }
                    case 40: {
                      result.hasGroundContactLostMsecThreshold = input.ReadUInt32(ref result.groundContactLostMsecThreshold_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.AutoZeroMode AutoZeroMode {
                get { return result.AutoZeroMode; }
                set { SetAutoZeroMode(value); }
              }
              public Builder SetAutoZeroMode(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.AutoZeroMode value) {
                PrepareBuilder();
                result.hasAutoZeroMode = true;
                result.autoZeroMode_ = value;
                return this;
              }
              public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.DiagnosticMode DiagMode {
                get { return result.DiagMode; }
                set { SetDiagMode(value); }
              }
              public Builder SetDiagMode(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Types.DiagnosticMode value) {
                PrepareBuilder();
                result.hasDiagMode = true;
                result.diagMode_ = value;
                return this;
              }
              public uint GroundContactLostLbsThreshold {
                get { return result.GroundContactLostLbsThreshold; }
                set { SetGroundContactLostLbsThreshold(value); }
              }
              public Builder SetGroundContactLostLbsThreshold(uint value) {
                PrepareBuilder();
                result.hasGroundContactLostLbsThreshold = true;
                result.groundContactLostLbsThreshold_ = value;
                return this;
              }
              public uint GroundContactLostMsecThreshold {
                get { return result.GroundContactLostMsecThreshold; }
                set { SetGroundContactLostMsecThreshold(value); }
              }
              public Builder SetGroundContactLostMsecThreshold(uint value) {
                PrepareBuilder();
                result.hasGroundContactLostMsecThreshold = true;
                result.groundContactLostMsecThreshold_ = value;
                return this;
              }
            }
            static Load() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

          public sealed partial class Liquid : pb::GeneratedMessage<Liquid, Liquid.Builder> {
            private Liquid() { }
            private static readonly Liquid defaultInstance = new Liquid().MakeReadOnly();
            private static readonly string[] _liquidFieldNames = new string[] { "flow_cal_factor", "flow_rate_avg_window", "pressure_avg_window", "pressure_max_psi" };
            private static readonly uint[] _liquidFieldTags = new uint[] { 13, 16, 32, 29 };
            public static Liquid DefaultInstance {
              get { return defaultInstance; }
            }

            public override Liquid DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override Liquid ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Liquid__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<Liquid, Liquid.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Liquid__FieldAccessorTable; }
            }

            private bool hasFlowCalFactor;
            private float flowCalFactor_ = 142.5F;
            public bool HasFlowCalFactor {
              get { return hasFlowCalFactor; }
            }
            public float FlowCalFactor {
              get { return flowCalFactor_; }
            }

            private bool hasFlowRateAvgWindow;
            private uint flowRateAvgWindow_ = 3;
            public bool HasFlowRateAvgWindow {
              get { return hasFlowRateAvgWindow; }
            }
            public uint FlowRateAvgWindow {
              get { return flowRateAvgWindow_; }
            }

            private bool hasPressureMaxPsi;
            private float pressureMaxPsi_ = 2E+02F;
            public bool HasPressureMaxPsi {
              get { return hasPressureMaxPsi; }
            }
            public float PressureMaxPsi {
              get { return pressureMaxPsi_; }
            }

            private bool hasPressureAvgWindow;
            private uint pressureAvgWindow_ = 3;
            public bool HasPressureAvgWindow {
              get { return hasPressureAvgWindow; }
            }
            public uint PressureAvgWindow {
              get { return pressureAvgWindow_; }
            }

            public override bool IsInitialized {
              get {
                return true;
              }
            }

            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _liquidFieldNames;
              if (hasFlowCalFactor) {
                output.WriteFloat(1, field_names[0], FlowCalFactor);
              }
              if (hasFlowRateAvgWindow) {
                output.WriteUInt32(2, field_names[1], FlowRateAvgWindow);
              }
              if (hasPressureMaxPsi) {
                output.WriteFloat(3, field_names[3], PressureMaxPsi);
              }
              if (hasPressureAvgWindow) {
                output.WriteUInt32(4, field_names[2], PressureAvgWindow);
              }
              UnknownFields.WriteTo(output);
            }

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
              if (hasFlowCalFactor) {
                size += pb::CodedOutputStream.ComputeFloatSize(1, FlowCalFactor);
              }
              if (hasFlowRateAvgWindow) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, FlowRateAvgWindow);
              }
              if (hasPressureMaxPsi) {
                size += pb::CodedOutputStream.ComputeFloatSize(3, PressureMaxPsi);
              }
              if (hasPressureAvgWindow) {
                size += pb::CodedOutputStream.ComputeUInt32Size(4, PressureAvgWindow);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            private Liquid MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(Liquid prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<Liquid, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(Liquid cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private Liquid result;

              private Liquid PrepareBuilder() {
                if (resultIsReadOnly) {
                  Liquid original = result;
                  result = new Liquid();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override Liquid MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid.Descriptor; }
              }

              public override Liquid DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid.DefaultInstance; }
              }

              public override Liquid BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is Liquid) {
                  return MergeFrom((Liquid) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(Liquid other) {
                if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasFlowCalFactor) {
                  FlowCalFactor = other.FlowCalFactor;
                }
                if (other.HasFlowRateAvgWindow) {
                  FlowRateAvgWindow = other.FlowRateAvgWindow;
                }
                if (other.HasPressureMaxPsi) {
                  PressureMaxPsi = other.PressureMaxPsi;
                }
                if (other.HasPressureAvgWindow) {
                  PressureAvgWindow = other.PressureAvgWindow;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_liquidFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _liquidFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 13: {
                      result.hasFlowCalFactor = input.ReadFloat(ref result.flowCalFactor_);
                      break;
                    }
                    case 16: {
                      result.hasFlowRateAvgWindow = input.ReadUInt32(ref result.flowRateAvgWindow_);
                      break;
                    }
                    case 29: {
                      result.hasPressureMaxPsi = input.ReadFloat(ref result.pressureMaxPsi_);
                      break;
                    }
                    case 32: {
                      result.hasPressureAvgWindow = input.ReadUInt32(ref result.pressureAvgWindow_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public float FlowCalFactor {
                get { return result.FlowCalFactor; }
                set { SetFlowCalFactor(value); }
              }
              public Builder SetFlowCalFactor(float value) {
                PrepareBuilder();
                result.hasFlowCalFactor = true;
                result.flowCalFactor_ = value;
                return this;
              }
              public uint FlowRateAvgWindow {
                get { return result.FlowRateAvgWindow; }
                set { SetFlowRateAvgWindow(value); }
              }
              public Builder SetFlowRateAvgWindow(uint value) {
                PrepareBuilder();
                result.hasFlowRateAvgWindow = true;
                result.flowRateAvgWindow_ = value;
                return this;
              }
              public float PressureMaxPsi {
                get { return result.PressureMaxPsi; }
                set { SetPressureMaxPsi(value); }
              }
              public Builder SetPressureMaxPsi(float value) {
                PrepareBuilder();
                result.hasPressureMaxPsi = true;
                result.pressureMaxPsi_ = value;
                return this;
              }
              public uint PressureAvgWindow {
                get { return result.PressureAvgWindow; }
                set { SetPressureAvgWindow(value); }
              }
              public Builder SetPressureAvgWindow(uint value) {
                PrepareBuilder();
                result.hasPressureAvgWindow = true;
                result.pressureAvgWindow_ = value;
                return this;
              }
            }
            static Liquid() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

          public sealed partial class Depth : pb::GeneratedMessage<Depth, Depth.Builder> {
            private Depth() { }
            private static readonly Depth defaultInstance = new Depth().MakeReadOnly();
            private static readonly string[] _depthFieldNames = new string[] { "row" };
            private static readonly uint[] _depthFieldTags = new uint[] { 10 };
            public static Depth DefaultInstance {
              get { return defaultInstance; }
            }

            public override Depth DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override Depth ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Depth__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<Depth, Depth.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Depth__FieldAccessorTable; }
            }

            #region Nested types
            public static partial class Types {
              public sealed partial class Row : pb::GeneratedMessage<Row, Row.Builder> {
                private static readonly Row defaultInstance = new Row().MakeReadOnly();
                private static readonly string[] _rowFieldNames = new string[] { "planter_row" };
                private static readonly uint[] _rowFieldTags = new uint[] { 8 };
                private bool hasPlanterRow;
                private int planterRow_ = 0;

              }

            }
            #endregion

            private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Types.Row> row_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Types.Row>();
            public scg::IList<global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Types.Row> RowList {
              get { return row_; }
            }

            public override bool IsInitialized {
              get {
                return true;
              }
            }

            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _depthFieldNames;
              if (row_.Count > 0) {
                output.WriteMessageArray(1, field_names[0], row_);
              }
              UnknownFields.WriteTo(output);
            }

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
              foreach (global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Types.Row element in RowList) {
                size += pb::CodedOutputStream.ComputeMessageSize(1, element);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            private Depth MakeReadOnly() {
              row_.MakeReadOnly();
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(Depth prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<Depth, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(Depth cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private Depth result;

              private Depth PrepareBuilder() {
                if (resultIsReadOnly) {
                  Depth original = result;
                  result = new Depth();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override Depth MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Descriptor; }
              }

              public override Depth DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.DefaultInstance; }
              }

              public override Depth BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is Depth) {
                  return MergeFrom((Depth) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(Depth other) {
                if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.DefaultInstance) return this;
                PrepareBuilder();
                if (other.row_.Count != 0) {
                  result.row_.Add(other.row_);
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_depthFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _depthFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 10: {
                      input.ReadMessageArray(tag, field_name, result.row_, global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Types.Row.DefaultInstance, extensionRegistry);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

            }
            static Depth() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

          public sealed partial class Firmer : pb::GeneratedMessage<Firmer, Firmer.Builder> {
            #region Nested types
            public static partial class Types {
              public sealed partial class Row : pb::GeneratedMessage<Row, Row.Builder> {
                private Row() { }
                private static readonly Row defaultInstance = new Row().MakeReadOnly();
                private static readonly string[] _rowFieldNames = new string[] { "aux1_gain", "aux1_offset", "aux2_gain", "aux2_offset", "enabled" };
                private static readonly uint[] _rowFieldTags = new uint[] { 16, 24, 32, 40, 8 };
                public static Row DefaultInstance {
                  get { return defaultInstance; }
                }

                public override Row DefaultInstanceForType {
                  get { return DefaultInstance; }
                }

                protected override Row ThisMessage {
                  get { return this; }
                }

                public static pbd::MessageDescriptor Descriptor {
                  get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Firmer_Row__Descriptor; }
                }

                protected override pb::FieldAccess.FieldAccessorTable<Row, Row.Builder> InternalFieldAccessors {
                  get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Firmer_Row__FieldAccessorTable; }
                }

                private bool hasEnabled;
                private bool enabled_ = false;
                public bool HasEnabled {
                  get { return hasEnabled; }
                }
                public bool Enabled {
                  get { return enabled_; }
                }

                private bool hasAux1Gain;
                private uint aux1Gain_ = 0;
                public bool HasAux1Gain {
                  get { return hasAux1Gain; }
                }
                public uint Aux1Gain {
                  get { return aux1Gain_; }
                }

                private bool hasAux1Offset;
                private int aux1Offset_ = 0;
                public bool HasAux1Offset {
                  get { return hasAux1Offset; }
                }
                public int Aux1Offset {
                  get { return aux1Offset_; }
                }

                private bool hasAux2Gain;
                private uint aux2Gain_ = 0;
                public bool HasAux2Gain {
                  get { return hasAux2Gain; }
                }
                public uint Aux2Gain {
                  get { return aux2Gain_; }
                }

                private bool hasAux2Offset;
                private int aux2Offset_ = 0;
                public bool HasAux2Offset {
                  get { return hasAux2Offset; }
                }
                public int Aux2Offset {
                  get { return aux2Offset_; }
                }

                public override bool IsInitialized {
                  get {
                    return true;
                  }
                }

                public override void WriteTo(pb::ICodedOutputStream output) {
                  CalcSerializedSize();
                  string[] field_names = _rowFieldNames;
                  if (hasEnabled) {
                    output.WriteBool(1, field_names[4], Enabled);
                  }
                  if (hasAux1Gain) {
                    output.WriteUInt32(2, field_names[0], Aux1Gain);
                  }
                  if (hasAux1Offset) {
                    output.WriteSInt32(3, field_names[1], Aux1Offset);
                  }
                  if (hasAux2Gain) {
                    output.WriteUInt32(4, field_names[2], Aux2Gain);
                  }
                  if (hasAux2Offset) {
                    output.WriteSInt32(5, field_names[3], Aux2Offset);
                  }
                  UnknownFields.WriteTo(output);
                }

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
                  if (hasEnabled) {
                    size += pb::CodedOutputStream.ComputeBoolSize(1, Enabled);
                  }
                  if (hasAux1Gain) {
                    size += pb::CodedOutputStream.ComputeUInt32Size(2, Aux1Gain);
                  }
                  if (hasAux1Offset) {
                    size += pb::CodedOutputStream.ComputeSInt32Size(3, Aux1Offset);
                  }
                  if (hasAux2Gain) {
                    size += pb::CodedOutputStream.ComputeUInt32Size(4, Aux2Gain);
                  }
                  if (hasAux2Offset) {
                    size += pb::CodedOutputStream.ComputeSInt32Size(5, Aux2Offset);
                  }
                  size += UnknownFields.SerializedSize;
                  memoizedSerializedSize = size;
                  return size;
                }

                private Row MakeReadOnly() {
                  return this;
                }

                public static Builder CreateBuilder() { return new Builder(); }
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                public static Builder CreateBuilder(Row prototype) {
                  return new Builder(prototype);
                }

                public sealed partial class Builder : pb::GeneratedBuilder<Row, Builder> {
                  protected override Builder ThisBuilder {
                    get { return this; }
                  }
                  public Builder() {
                    result = DefaultInstance;
                    resultIsReadOnly = true;
                  }
                  internal Builder(Row cloneFrom) {
                    result = cloneFrom;
                    resultIsReadOnly = true;
                  }

                  private bool resultIsReadOnly;
                  private Row result;

                  private Row PrepareBuilder() {
                    if (resultIsReadOnly) {
                      Row original = result;
                      result = new Row();
                      resultIsReadOnly = false;
                      MergeFrom(original);
                    }
                    return result;
                  }

                  public override bool IsInitialized {
                    get { return result.IsInitialized; }
                  }

                  protected override Row MessageBeingBuilt {
                    get { return PrepareBuilder(); }
                  }

                  public override Builder Clear() {
                    result = DefaultInstance;
                    resultIsReadOnly = true;
                    return this;
                  }

                  public override Builder Clone() {
                    if (resultIsReadOnly) {
                      return new Builder(result);
                    } else {
                      return new Builder().MergeFrom(result);
                    }
                  }

                  public override pbd::MessageDescriptor DescriptorForType {
                    get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Types.Row.Descriptor; }
                  }

                  public override Row DefaultInstanceForType {
                    get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Types.Row.DefaultInstance; }
                  }

                  public override Row BuildPartial() {
                    if (resultIsReadOnly) {
                      return result;
                    }
                    resultIsReadOnly = true;
                    return result.MakeReadOnly();
                  }

                  public override Builder MergeFrom(pb::IMessage other) {
                    if (other is Row) {
                      return MergeFrom((Row) other);
                    } else {
                      base.MergeFrom(other);
                      return this;
                    }
                  }

                  public override Builder MergeFrom(Row other) {
                    if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Types.Row.DefaultInstance) return this;
                    PrepareBuilder();
                    if (other.HasEnabled) {
                      Enabled = other.Enabled;
                    }
                    if (other.HasAux1Gain) {
                      Aux1Gain = other.Aux1Gain;
                    }
                    if (other.HasAux1Offset) {
                      Aux1Offset = other.Aux1Offset;
                    }
                    if (other.HasAux2Gain) {
                      Aux2Gain = other.Aux2Gain;
                    }
                    if (other.HasAux2Offset) {
                      Aux2Offset = other.Aux2Offset;
                    }
                    this.MergeUnknownFields(other.UnknownFields);
                    return this;
                  }

                  public override Builder MergeFrom(pb::ICodedInputStream input) {
                    return MergeFrom(input, pb::ExtensionRegistry.Empty);
                  }

                  public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                    PrepareBuilder();
                    pb::UnknownFieldSet.Builder unknownFields = null;
                    uint tag;
                    string field_name;
                    while (input.ReadTag(out tag, out field_name)) {
                      if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_rowFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                          tag = _rowFieldTags[field_ordinal];
                        else {
                          if (unknownFields == null) {
                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                          }
                          ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                          continue;
                        }
                      }
                      switch (tag) {
                        case 0: {
                          throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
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
                        case 8: {
                          result.hasEnabled = input.ReadBool(ref result.enabled_);
                          break;
                        }
                        case 16: {
                          result.hasAux1Gain = input.ReadUInt32(ref result.aux1Gain_);
                          break;
                        }
                        case 24: {
                          result.hasAux1Offset = input.ReadSInt32(ref result.aux1Offset_);
                          break;
                        }
                        case 32: {
                          result.hasAux2Gain = input.ReadUInt32(ref result.aux2Gain_);
                          break;
                        }
                        case 40: {
                          result.hasAux2Offset = input.ReadSInt32(ref result.aux2Offset_);
                          break;
                        }
                      }
                    }

                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }

                  public bool Enabled {
                    get { return result.Enabled; }
                    set { SetEnabled(value); }
                  }
                }
                static Row() {
                  object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
                }
              }

            }
            #endregion


            public sealed partial class Builder : pb::GeneratedBuilder<Firmer, Builder> {
              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Descriptor; }
              }

              public override Firmer DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.DefaultInstance; }
              }

              public override Firmer BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is Firmer) {
                  return MergeFrom((Firmer) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(Firmer other) {
                if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.DefaultInstance) return this;
                PrepareBuilder();
                if (other.row_.Count != 0) {
                  result.row_.Add(other.row_);
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_firmerFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _firmerFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 10: {
                      input.ReadMessageArray(tag, field_name, result.row_, global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Types.Row.DefaultInstance, extensionRegistry);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

            }
          }

        }
        #endregion









        private PlanterSensors MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(PlanterSensors prototype) {
          return new Builder(prototype);
        }

        public sealed partial class Builder : pb::GeneratedBuilder<PlanterSensors, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(PlanterSensors cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private PlanterSensors result;

          private PlanterSensors PrepareBuilder() {
            if (resultIsReadOnly) {
              PlanterSensors original = result;
              result = new PlanterSensors();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override PlanterSensors MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Descriptor; }
          }

          public override PlanterSensors DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.PlanterSensors.DefaultInstance; }
          }

          public override PlanterSensors BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is PlanterSensors) {
              return MergeFrom((PlanterSensors) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(PlanterSensors other) {
            if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasSeed) {
              MergeSeed(other.Seed);
            }
            if (other.HasRadar) {
              MergeRadar(other.Radar);
            }
            if (other.HasGyro) {
              MergeGyro(other.Gyro);
            }
            if (other.HasLift) {
              MergeLift(other.Lift);
            }
            if (other.HasLoad) {
              MergeLoad(other.Load);
            }
            if (other.HasLiquid) {
              MergeLiquid(other.Liquid);
            }
            if (other.HasDepth) {
              MergeDepth(other.Depth);
            }
            if (other.HasFirmer) {
              MergeFirmer(other.Firmer);
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_planterSensorsFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _planterSensorsFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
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
                case 10: {
                  global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.Builder subBuilder = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.CreateBuilder();
                  if (result.hasSeed) {
                    subBuilder.MergeFrom(Seed);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Seed = subBuilder.BuildPartial();
                  break;
                }
                case 18: {
                  global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar.Builder subBuilder = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar.CreateBuilder();
                  if (result.hasRadar) {
                    subBuilder.MergeFrom(Radar);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Radar = subBuilder.BuildPartial();
                  break;
                }
                case 26: {
                  global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro.Builder subBuilder = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro.CreateBuilder();
                  if (result.hasGyro) {
                    subBuilder.MergeFrom(Gyro);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Gyro = subBuilder.BuildPartial();
                  break;
                }
                case 34: {
                  global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch.Builder subBuilder = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch.CreateBuilder();
                  if (result.hasLift) {
                    subBuilder.MergeFrom(Lift);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Lift = subBuilder.BuildPartial();
                  break;
                }
                case 42: {
                  global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Builder subBuilder = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.CreateBuilder();
                  if (result.hasLoad) {
                    subBuilder.MergeFrom(Load);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Load = subBuilder.BuildPartial();
                  break;
                }
                case 50: {
                  global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid.Builder subBuilder = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid.CreateBuilder();
                  if (result.hasLiquid) {
                    subBuilder.MergeFrom(Liquid);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Liquid = subBuilder.BuildPartial();
                  break;
                }
                case 58: {
                  global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Builder subBuilder = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.CreateBuilder();
                  if (result.hasDepth) {
                    subBuilder.MergeFrom(Depth);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Depth = subBuilder.BuildPartial();
                  break;
                }
                case 66: {
                  global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Builder subBuilder = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.CreateBuilder();
                  if (result.hasFirmer) {
                    subBuilder.MergeFrom(Firmer);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Firmer = subBuilder.BuildPartial();
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed Seed {
            get { return result.Seed; }
            set { SetSeed(value); }
          }
          public Builder SetSeed(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasSeed = true;
            result.seed_ = value;
            return this;
          }
          public Builder SetSeed(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasSeed = true;
            result.seed_ = builderForValue.Build();
            return this;
          }
          public Builder MergeSeed(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasSeed &&
                result.seed_ != global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.DefaultInstance) {
                result.seed_ = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.CreateBuilder(result.seed_).MergeFrom(value).BuildPartial();
            } else {
              result.seed_ = value;
            }
            result.hasSeed = true;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar Radar {
            get { return result.Radar; }
            set { SetRadar(value); }
          }
          public Builder SetRadar(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasRadar = true;
            result.radar_ = value;
            return this;
          }
          public Builder SetRadar(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasRadar = true;
            result.radar_ = builderForValue.Build();
            return this;
          }
          public Builder MergeRadar(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasRadar &&
                result.radar_ != global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar.DefaultInstance) {
                result.radar_ = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Radar.CreateBuilder(result.radar_).MergeFrom(value).BuildPartial();
            } else {
              result.radar_ = value;
            }
            result.hasRadar = true;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro Gyro {
            get { return result.Gyro; }
            set { SetGyro(value); }
          }
          public Builder SetGyro(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasGyro = true;
            result.gyro_ = value;
            return this;
          }
          public Builder SetGyro(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasGyro = true;
            result.gyro_ = builderForValue.Build();
            return this;
          }
          public Builder MergeGyro(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasGyro &&
                result.gyro_ != global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro.DefaultInstance) {
                result.gyro_ = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Gyro.CreateBuilder(result.gyro_).MergeFrom(value).BuildPartial();
            } else {
              result.gyro_ = value;
            }
            result.hasGyro = true;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch Lift {
            get { return result.Lift; }
            set { SetLift(value); }
          }
          public Builder SetLift(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasLift = true;
            result.lift_ = value;
            return this;
          }
          public Builder SetLift(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasLift = true;
            result.lift_ = builderForValue.Build();
            return this;
          }
          public Builder MergeLift(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasLift &&
                result.lift_ != global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch.DefaultInstance) {
                result.lift_ = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.LiftSwitch.CreateBuilder(result.lift_).MergeFrom(value).BuildPartial();
            } else {
              result.lift_ = value;
            }
            result.hasLift = true;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load Load {
            get { return result.Load; }
            set { SetLoad(value); }
          }
          public Builder SetLoad(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasLoad = true;
            result.load_ = value;
            return this;
          }
          public Builder SetLoad(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasLoad = true;
            result.load_ = builderForValue.Build();
            return this;
          }
          public Builder MergeLoad(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasLoad &&
                result.load_ != global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.DefaultInstance) {
                result.load_ = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Load.CreateBuilder(result.load_).MergeFrom(value).BuildPartial();
            } else {
              result.load_ = value;
            }
            result.hasLoad = true;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid Liquid {
            get { return result.Liquid; }
            set { SetLiquid(value); }
          }
          public Builder SetLiquid(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasLiquid = true;
            result.liquid_ = value;
            return this;
          }
          public Builder SetLiquid(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasLiquid = true;
            result.liquid_ = builderForValue.Build();
            return this;
          }
          public Builder MergeLiquid(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasLiquid &&
                result.liquid_ != global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid.DefaultInstance) {
                result.liquid_ = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Liquid.CreateBuilder(result.liquid_).MergeFrom(value).BuildPartial();
            } else {
              result.liquid_ = value;
            }
            result.hasLiquid = true;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth Depth {
            get { return result.Depth; }
            set { SetDepth(value); }
          }
          public Builder SetDepth(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasDepth = true;
            result.depth_ = value;
            return this;
          }
          public Builder SetDepth(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasDepth = true;
            result.depth_ = builderForValue.Build();
            return this;
          }
        }
      }

      public sealed partial class AirForce : pb::GeneratedMessage<AirForce, AirForce.Builder> {
        #region Nested types
        public static partial class Types {
          public enum CompressorType {
            COMPRESSOR_TYPE_ELECTRIC = 0,
            COMPRESSOR_TYPE_HYDRAULIC = 1,
          }

          public enum AirSpringType {
            AIR_SPRING_TYPE_DOWNFORCE_ONLY = 0,
            AIR_SPRING_TYPE_DOWNFORCE_AND_LIFT = 1,
            AIR_SPRING_TYPE_LIFT_ONLY = 2,
            AIR_SPRING_TYPE_NONE = 3,
          }

          public sealed partial class ControlFactors : pb::GeneratedMessage<ControlFactors, ControlFactors.Builder> {




            private ControlFactors MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(ControlFactors prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<ControlFactors, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(ControlFactors cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private ControlFactors result;

              private ControlFactors PrepareBuilder() {
                if (resultIsReadOnly) {
                  ControlFactors original = result;
                  result = new ControlFactors();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override ControlFactors MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors.Descriptor; }
              }

              public override ControlFactors DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors.DefaultInstance; }
              }

              public override ControlFactors BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is ControlFactors) {
                  return MergeFrom((ControlFactors) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(ControlFactors other) {
                if (other == global::precision.config.PlanterConfig.Types.AirForce.Types.ControlFactors.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasIntegralDown) {
                  IntegralDown = other.IntegralDown;
                }
                if (other.HasIntegralLift) {
                  IntegralLift = other.IntegralLift;
                }
                if (other.HasGroundContact) {
                  GroundContact = other.GroundContact;
                }
                if (other.HasProportional) {
                  Proportional = other.Proportional;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_controlFactorsFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _controlFactorsFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 8: {
                      result.hasIntegralDown = input.ReadUInt32(ref result.integralDown_);
                      break;
                    }
                    case 16: {
                      result.hasIntegralLift = input.ReadUInt32(ref result.integralLift_);
                      break;
                    }
                    case 24: {
                      result.hasGroundContact = input.ReadUInt32(ref result.groundContact_);
                      break;
                    }
                    case 32: {
                      result.hasProportional = input.ReadUInt32(ref result.proportional_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public uint IntegralDown {
                get { return result.IntegralDown; }
                set { SetIntegralDown(value); }
              }
              public Builder SetIntegralDown(uint value) {
                PrepareBuilder();
                result.hasIntegralDown = true;
                result.integralDown_ = value;
                return this;
              }
              public uint IntegralLift {
                get { return result.IntegralLift; }
                set { SetIntegralLift(value); }
              }
              public Builder SetIntegralLift(uint value) {
                PrepareBuilder();
                result.hasIntegralLift = true;
                result.integralLift_ = value;
                return this;
              }
              public uint GroundContact {
                get { return result.GroundContact; }
                set { SetGroundContact(value); }
              }
              public Builder SetGroundContact(uint value) {
                PrepareBuilder();
                result.hasGroundContact = true;
                result.groundContact_ = value;
                return this;
              }
              public uint Proportional {
                get { return result.Proportional; }
                set { SetProportional(value); }
              }
              public Builder SetProportional(uint value) {
                PrepareBuilder();
                result.hasProportional = true;
                result.proportional_ = value;
                return this;
              }
            }
            static ControlFactors() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

        }
        #endregion

















      }

      public sealed partial class DeltaForce : pb::GeneratedMessage<DeltaForce, DeltaForce.Builder> {
        private DeltaForce() { }
        private static readonly DeltaForce defaultInstance = new DeltaForce().MakeReadOnly();
        private static readonly string[] _deltaForceFieldNames = new string[] { "air_purge_test", "applied_force_max", "applied_force_min", "applied_force_test", "cylinder_head_diameter", "cylinder_mech_advantage", "cylinder_rod_diameter", "disable_applied_force_diagnostics", "disable_low_supply_pressure_popup", "disable_time", "enable_time", "enabled_rows", "integrator_fast_gain", "integrator_fast_limit", "integrator_slow_gain", "lift_override_mode", "response_mode", "row_control_mode", "row_enabled", "snapshot_delay_time" };
        private static readonly uint[] _deltaForceFieldTags = new uint[] { 146, 85, 77, 138, 69, 53, 61, 152, 160, 101, 93, 32, 133, 117, 125, 16, 8, 24, 42, 109 };
        public static DeltaForce DefaultInstance {
          get { return defaultInstance; }
        }

        public override DeltaForce DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override DeltaForce ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_DeltaForce__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<DeltaForce, DeltaForce.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_DeltaForce__FieldAccessorTable; }
        }

        #region Nested types
        public static partial class Types {
          public enum ResponseMode {
            RESPONSE_MODE_NORMAL = 0,
            RESPONSE_MODE_RELAXED = 1,
          }

          public enum LiftOverrideMode {
            LIFT_OVERRIDE_MODE_MANUAL = 0,
            LIFT_OVERRIDE_MODE_AUTO = 1,
          }

          public enum RowControlMode {
            ROW_CONTROL_MODE_ROW_BY_ROW = 0,
            ROW_CONTROL_MODE_PLANTER_WIDE = 1,
            ROW_CONTROL_MODE_SECTION_CONTROL = 2,
            ROW_CONTROL_MODE_MANUAL_CONTROL = 3,
            ROW_CONTROL_MODE_DISABLED = 4,
          }

          public sealed partial class AppliedForceTest : pb::GeneratedMessage<AppliedForceTest, AppliedForceTest.Builder> {





            public sealed partial class Builder : pb::GeneratedBuilder<AppliedForceTest, Builder> {
              public override Builder MergeFrom(AppliedForceTest other) {
                if (other == global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasHoldPressure) {
                  HoldPressure = other.HoldPressure;
                }
                if (other.HasLiftDelayTime) {
                  LiftDelayTime = other.LiftDelayTime;
                }
                if (other.HasRampTime) {
                  RampTime = other.RampTime;
                }
                if (other.HasRowDelayTime) {
                  RowDelayTime = other.RowDelayTime;
                }
                if (other.HasAdvancedTestRampTime) {
                  AdvancedTestRampTime = other.AdvancedTestRampTime;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_appliedForceTestFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _appliedForceTestFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 13: {
                      result.hasHoldPressure = input.ReadFloat(ref result.holdPressure_);
                      break;
                    }
                    case 21: {
                      result.hasLiftDelayTime = input.ReadFloat(ref result.liftDelayTime_);
                      break;
                    }
                    case 29: {
                      result.hasRampTime = input.ReadFloat(ref result.rampTime_);
                      break;
                    }
                    case 37: {
                      result.hasRowDelayTime = input.ReadFloat(ref result.rowDelayTime_);
                      break;
                    }
                    case 45: {
                      result.hasAdvancedTestRampTime = input.ReadFloat(ref result.advancedTestRampTime_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public float HoldPressure {
                get { return result.HoldPressure; }
                set { SetHoldPressure(value); }
              }
              public Builder SetHoldPressure(float value) {
                PrepareBuilder();
                result.hasHoldPressure = true;
                result.holdPressure_ = value;
                return this;
              }
              public float LiftDelayTime {
                get { return result.LiftDelayTime; }
                set { SetLiftDelayTime(value); }
              }
              public Builder SetLiftDelayTime(float value) {
                PrepareBuilder();
                result.hasLiftDelayTime = true;
                result.liftDelayTime_ = value;
                return this;
              }
              public float RampTime {
                get { return result.RampTime; }
                set { SetRampTime(value); }
              }
              public Builder SetRampTime(float value) {
                PrepareBuilder();
                result.hasRampTime = true;
                result.rampTime_ = value;
                return this;
              }
              public float RowDelayTime {
                get { return result.RowDelayTime; }
                set { SetRowDelayTime(value); }
              }
              public Builder SetRowDelayTime(float value) {
                PrepareBuilder();
                result.hasRowDelayTime = true;
                result.rowDelayTime_ = value;
                return this;
              }
              public float AdvancedTestRampTime {
                get { return result.AdvancedTestRampTime; }
                set { SetAdvancedTestRampTime(value); }
              }
              public Builder SetAdvancedTestRampTime(float value) {
                PrepareBuilder();
                result.hasAdvancedTestRampTime = true;
                result.advancedTestRampTime_ = value;
                return this;
              }
            }
          }

          public sealed partial class AirPurgeTest : pb::GeneratedMessage<AirPurgeTest, AirPurgeTest.Builder> {
            private AirPurgeTest() { }
            private static readonly AirPurgeTest defaultInstance = new AirPurgeTest().MakeReadOnly();
            private static readonly string[] _airPurgeTestFieldNames = new string[] { "hold_pressure", "hold_time", "ramp_time" };
            private static readonly uint[] _airPurgeTestFieldTags = new uint[] { 13, 21, 29 };
            public static AirPurgeTest DefaultInstance {
              get { return defaultInstance; }
            }

            public override AirPurgeTest DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override AirPurgeTest ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_DeltaForce_AirPurgeTest__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<AirPurgeTest, AirPurgeTest.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_DeltaForce_AirPurgeTest__FieldAccessorTable; }
            }

            private bool hasHoldPressure;
            private float holdPressure_ = 1E+03F;
            public bool HasHoldPressure {
              get { return hasHoldPressure; }
            }
            public float HoldPressure {
              get { return holdPressure_; }
            }

            private bool hasHoldTime;
            private float holdTime_ = 1E+01F;
            public bool HasHoldTime {
              get { return hasHoldTime; }
            }
            public float HoldTime {
              get { return holdTime_; }
            }

            private bool hasRampTime;
            private float rampTime_ = 5F;
            public bool HasRampTime {
              get { return hasRampTime; }
            }
            public float RampTime {
              get { return rampTime_; }
            }

            public override bool IsInitialized {
              get {
                return true;
              }
            }

            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _airPurgeTestFieldNames;
              if (hasHoldPressure) {
                output.WriteFloat(1, field_names[0], HoldPressure);
              }
              if (hasHoldTime) {
                output.WriteFloat(2, field_names[1], HoldTime);
              }
              if (hasRampTime) {
                output.WriteFloat(3, field_names[2], RampTime);
              }
              UnknownFields.WriteTo(output);
            }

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
              if (hasHoldPressure) {
                size += pb::CodedOutputStream.ComputeFloatSize(1, HoldPressure);
              }
              if (hasHoldTime) {
                size += pb::CodedOutputStream.ComputeFloatSize(2, HoldTime);
              }
              if (hasRampTime) {
                size += pb::CodedOutputStream.ComputeFloatSize(3, RampTime);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            private AirPurgeTest MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(AirPurgeTest prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<AirPurgeTest, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(AirPurgeTest cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private AirPurgeTest result;

              private AirPurgeTest PrepareBuilder() {
                if (resultIsReadOnly) {
                  AirPurgeTest original = result;
                  result = new AirPurgeTest();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override AirPurgeTest MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest.Descriptor; }
              }

              public override AirPurgeTest DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest.DefaultInstance; }
              }

              public override AirPurgeTest BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is AirPurgeTest) {
                  return MergeFrom((AirPurgeTest) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(AirPurgeTest other) {
                if (other == global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasHoldPressure) {
                  HoldPressure = other.HoldPressure;
                }
                if (other.HasHoldTime) {
                  HoldTime = other.HoldTime;
                }
                if (other.HasRampTime) {
                  RampTime = other.RampTime;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_airPurgeTestFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _airPurgeTestFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 13: {
                      result.hasHoldPressure = input.ReadFloat(ref result.holdPressure_);
                      break;
                    }
                    case 21: {
                      result.hasHoldTime = input.ReadFloat(ref result.holdTime_);
                      break;
                    }
                    case 29: {
                      result.hasRampTime = input.ReadFloat(ref result.rampTime_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public float HoldPressure {
                get { return result.HoldPressure; }
                set { SetHoldPressure(value); }
              }
              public Builder SetHoldPressure(float value) {
                PrepareBuilder();
                result.hasHoldPressure = true;
                result.holdPressure_ = value;
                return this;
              }
              public float HoldTime {
                get { return result.HoldTime; }
                set { SetHoldTime(value); }
              }
              public Builder SetHoldTime(float value) {
                PrepareBuilder();
                result.hasHoldTime = true;
                result.holdTime_ = value;
                return this;
              }
              public float RampTime {
                get { return result.RampTime; }
                set { SetRampTime(value); }
              }
              public Builder SetRampTime(float value) {
                PrepareBuilder();
                result.hasRampTime = true;
                result.rampTime_ = value;
                return this;
              }
            }
            static AirPurgeTest() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

        }
        #endregion

        private bool hasResponseMode;
        private global::precision.config.PlanterConfig.Types.DeltaForce.Types.ResponseMode responseMode_ = global::precision.config.PlanterConfig.Types.DeltaForce.Types.ResponseMode.RESPONSE_MODE_NORMAL;
        public bool HasResponseMode {
          get { return hasResponseMode; }
        }
        public global::precision.config.PlanterConfig.Types.DeltaForce.Types.ResponseMode ResponseMode {
          get { return responseMode_; }
        }

        private bool hasLiftOverrideMode;
        private global::precision.config.PlanterConfig.Types.DeltaForce.Types.LiftOverrideMode liftOverrideMode_ = global::precision.config.PlanterConfig.Types.DeltaForce.Types.LiftOverrideMode.LIFT_OVERRIDE_MODE_AUTO;
        public bool HasLiftOverrideMode {
          get { return hasLiftOverrideMode; }
        }
        public global::precision.config.PlanterConfig.Types.DeltaForce.Types.LiftOverrideMode LiftOverrideMode {
          get { return liftOverrideMode_; }
        }

        private bool hasRowControlMode;
        private global::precision.config.PlanterConfig.Types.DeltaForce.Types.RowControlMode rowControlMode_ = global::precision.config.PlanterConfig.Types.DeltaForce.Types.RowControlMode.ROW_CONTROL_MODE_ROW_BY_ROW;
        public bool HasRowControlMode {
          get { return hasRowControlMode; }
        }
        public global::precision.config.PlanterConfig.Types.DeltaForce.Types.RowControlMode RowControlMode {
          get { return rowControlMode_; }
        }

        private bool hasEnabledRows;
        private global::precision.config.PlanterConfig.Types.ActiveRows enabledRows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_ALL;
        public bool HasEnabledRows {
          get { return hasEnabledRows; }
        }
        public global::precision.config.PlanterConfig.Types.ActiveRows EnabledRows {
          get { return enabledRows_; }
        }

        private pbc::PopsicleList<bool> rowEnabled_ = new pbc::PopsicleList<bool>();
        public int RowEnabledCount {
          get { return rowEnabled_.Count; }
        }
        public bool GetRowEnabled(int index) {
          return rowEnabled_[index];
        }
        private int rowEnabledMemoizedSerializedSize;

        private bool hasCylinderMechAdvantage;
        private float cylinderMechAdvantage_ = 0.2F;
        public bool HasCylinderMechAdvantage {
          get { return hasCylinderMechAdvantage; }
        }
        public float CylinderMechAdvantage {
          get { return cylinderMechAdvantage_; }
        }

        private bool hasCylinderRodDiameter;
        private float cylinderRodDiameter_ = 0.625F;
        public bool HasCylinderRodDiameter {
          get { return hasCylinderRodDiameter; }
        }
        public float CylinderRodDiameter {
          get { return cylinderRodDiameter_; }
        }

        private bool hasCylinderHeadDiameter;
        private float cylinderHeadDiameter_ = 1.25F;
        public bool HasCylinderHeadDiameter {
          get { return hasCylinderHeadDiameter; }
        }
        public float CylinderHeadDiameter {
          get { return cylinderHeadDiameter_; }
        }

        private bool hasAppliedForceMin;
        private float appliedForceMin_ = -4.5E+02F;
        public bool HasAppliedForceMin {
          get { return hasAppliedForceMin; }
        }
        public float AppliedForceMin {
          get { return appliedForceMin_; }
        }

        private bool hasAppliedForceMax;
        private float appliedForceMax_ = 6.5E+02F;
        public bool HasAppliedForceMax {
          get { return hasAppliedForceMax; }
        }
        public float AppliedForceMax {
          get { return appliedForceMax_; }
        }

        private bool hasEnableTime;
        private float enableTime_ = 0.2F;
        public bool HasEnableTime {
          get { return hasEnableTime; }
        }
        public float EnableTime {
          get { return enableTime_; }
        }

        private bool hasDisableTime;
        private float disableTime_ = 1F;
        public bool HasDisableTime {
          get { return hasDisableTime; }
        }
        public float DisableTime {
          get { return disableTime_; }
        }

        private bool hasSnapshotDelayTime;
        private float snapshotDelayTime_ = 3F;
        public bool HasSnapshotDelayTime {
          get { return hasSnapshotDelayTime; }
        }
        public float SnapshotDelayTime {
          get { return snapshotDelayTime_; }
        }

        private bool hasIntegratorFastLimit;
        private float integratorFastLimit_ = 1.5E+02F;
        public bool HasIntegratorFastLimit {
          get { return hasIntegratorFastLimit; }
        }
        public float IntegratorFastLimit {
          get { return integratorFastLimit_; }
        }

        private bool hasIntegratorSlowGain;
        private float integratorSlowGain_ = 1F;
        public bool HasIntegratorSlowGain {
          get { return hasIntegratorSlowGain; }
        }
        public float IntegratorSlowGain {
          get { return integratorSlowGain_; }
        }

        private bool hasIntegratorFastGain;
        private float integratorFastGain_ = 1F;
        public bool HasIntegratorFastGain {
          get { return hasIntegratorFastGain; }
        }
        public float IntegratorFastGain {
          get { return integratorFastGain_; }
        }

        private bool hasAppliedForceTest;
        private global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest appliedForceTest_;
        public bool HasAppliedForceTest {
          get { return hasAppliedForceTest; }
        }
        public global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest AppliedForceTest {
          get { return appliedForceTest_ ?? global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest.DefaultInstance; }
        }

        private bool hasAirPurgeTest;
        private global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest airPurgeTest_;
        public bool HasAirPurgeTest {
          get { return hasAirPurgeTest; }
        }
        public global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest AirPurgeTest {
          get { return airPurgeTest_ ?? global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest.DefaultInstance; }
        }

        private bool hasDisableAppliedForceDiagnostics;
        private bool disableAppliedForceDiagnostics_ = true;
        public bool HasDisableAppliedForceDiagnostics {
          get { return hasDisableAppliedForceDiagnostics; }
        }
        public bool DisableAppliedForceDiagnostics {
          get { return disableAppliedForceDiagnostics_; }
        }

        private bool hasDisableLowSupplyPressurePopup;
        private bool disableLowSupplyPressurePopup_ = false;
        public bool HasDisableLowSupplyPressurePopup {
          get { return hasDisableLowSupplyPressurePopup; }
        }
        public bool DisableLowSupplyPressurePopup {
          get { return disableLowSupplyPressurePopup_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _deltaForceFieldNames;
          if (hasResponseMode) {
            output.WriteEnum(1, field_names[16], (int) ResponseMode, ResponseMode);
          }
          if (hasLiftOverrideMode) {
            output.WriteEnum(2, field_names[15], (int) LiftOverrideMode, LiftOverrideMode);
          }
          if (hasRowControlMode) {
            output.WriteEnum(3, field_names[17], (int) RowControlMode, RowControlMode);
          }
          if (hasEnabledRows) {
            output.WriteEnum(4, field_names[11], (int) EnabledRows, EnabledRows);
          }
          if (rowEnabled_.Count > 0) {
            output.WritePackedBoolArray(5, field_names[18], rowEnabledMemoizedSerializedSize, rowEnabled_);
          }
          if (hasCylinderMechAdvantage) {
            output.WriteFloat(6, field_names[5], CylinderMechAdvantage);
          }
          if (hasCylinderRodDiameter) {
            output.WriteFloat(7, field_names[6], CylinderRodDiameter);
          }
          if (hasCylinderHeadDiameter) {
            output.WriteFloat(8, field_names[4], CylinderHeadDiameter);
          }
          if (hasAppliedForceMin) {
            output.WriteFloat(9, field_names[2], AppliedForceMin);
          }
          if (hasAppliedForceMax) {
            output.WriteFloat(10, field_names[1], AppliedForceMax);
          }
          if (hasEnableTime) {
            output.WriteFloat(11, field_names[10], EnableTime);
          }
          if (hasDisableTime) {
            output.WriteFloat(12, field_names[9], DisableTime);
          }
          if (hasSnapshotDelayTime) {
            output.WriteFloat(13, field_names[19], SnapshotDelayTime);
          }
          if (hasIntegratorFastLimit) {
            output.WriteFloat(14, field_names[13], IntegratorFastLimit);
          }
          if (hasIntegratorSlowGain) {
            output.WriteFloat(15, field_names[14], IntegratorSlowGain);
          }
          if (hasIntegratorFastGain) {
            output.WriteFloat(16, field_names[12], IntegratorFastGain);
          }
          if (hasAppliedForceTest) {
            output.WriteMessage(17, field_names[3], AppliedForceTest);
          }
          if (hasAirPurgeTest) {
            output.WriteMessage(18, field_names[0], AirPurgeTest);
          }
          if (hasDisableAppliedForceDiagnostics) {
            output.WriteBool(19, field_names[7], DisableAppliedForceDiagnostics);
          }
          if (hasDisableLowSupplyPressurePopup) {
            output.WriteBool(20, field_names[8], DisableLowSupplyPressurePopup);
          }
          UnknownFields.WriteTo(output);
        }

        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            return CalcSerializedSize();
          }
        }

      }

      public sealed partial class SpeedTube : pb::GeneratedMessage<SpeedTube, SpeedTube.Builder> {
        private SpeedTube() { }
        private static readonly SpeedTube defaultInstance = new SpeedTube().MakeReadOnly();
        private static readonly string[] _speedTubeFieldNames = new string[] { "auto_unjam_enabled", "flights_per_seed_min", "ground_speed_gain", "ground_speed_min", "ground_speed_offset", "row_override", "seed_detection_algorithm", "soy_seeds_per_pound", "stop_when_lifted" };
        private static readonly uint[] _speedTubeFieldTags = new uint[] { 40, 77, 29, 13, 21, 50, 56, 64, 32 };
        public static SpeedTube DefaultInstance {
          get { return defaultInstance; }
        }

        public override SpeedTube DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override SpeedTube ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_SpeedTube__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<SpeedTube, SpeedTube.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_SpeedTube__FieldAccessorTable; }
        }

        private bool hasGroundSpeedMin;
        private float groundSpeedMin_ = 3.5F;
        public bool HasGroundSpeedMin {
          get { return hasGroundSpeedMin; }
        }
        public float GroundSpeedMin {
          get { return groundSpeedMin_; }
        }

        private bool hasGroundSpeedOffset;
        private float groundSpeedOffset_ = 0.676F;
        public bool HasGroundSpeedOffset {
          get { return hasGroundSpeedOffset; }
        }
        public float GroundSpeedOffset {
          get { return groundSpeedOffset_; }
        }

        private bool hasGroundSpeedGain;
        private float groundSpeedGain_ = 13.333F;
        public bool HasGroundSpeedGain {
          get { return hasGroundSpeedGain; }
        }
        public float GroundSpeedGain {
          get { return groundSpeedGain_; }
        }

        private bool hasStopWhenLifted;
        private bool stopWhenLifted_ = false;
        public bool HasStopWhenLifted {
          get { return hasStopWhenLifted; }
        }
        public bool StopWhenLifted {
          get { return stopWhenLifted_; }
        }

        private bool hasAutoUnjamEnabled;
        private bool autoUnjamEnabled_ = true;
        public bool HasAutoUnjamEnabled {
          get { return hasAutoUnjamEnabled; }
        }
        public bool AutoUnjamEnabled {
          get { return autoUnjamEnabled_; }
        }

        private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.SpeedTube.Types.RowOverride> rowOverride_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.SpeedTube.Types.RowOverride>();
        public scg::IList<global::precision.config.PlanterConfig.Types.SpeedTube.Types.RowOverride> RowOverrideList {
          get { return rowOverride_; }
        }

        private bool hasSeedDetectionAlgorithm;
        private global::precision.config.PlanterConfig.Types.SpeedTube.Types.SeedDetectionAlgorithm seedDetectionAlgorithm_ = global::precision.config.PlanterConfig.Types.SpeedTube.Types.SeedDetectionAlgorithm.SEED_ALGORITHM_CORN1;
        public bool HasSeedDetectionAlgorithm {
          get { return hasSeedDetectionAlgorithm; }
        }
        public global::precision.config.PlanterConfig.Types.SpeedTube.Types.SeedDetectionAlgorithm SeedDetectionAlgorithm {
          get { return seedDetectionAlgorithm_; }
        }

        private bool hasSoySeedsPerPound;
        private uint soySeedsPerPound_ = 2350;
        public bool HasSoySeedsPerPound {
          get { return hasSoySeedsPerPound; }
        }
        public uint SoySeedsPerPound {
          get { return soySeedsPerPound_; }
        }

        private bool hasFlightsPerSeedMin;
        private float flightsPerSeedMin_ = 1.8F;
        public bool HasFlightsPerSeedMin {
          get { return hasFlightsPerSeedMin; }
        }
        public float FlightsPerSeedMin {
          get { return flightsPerSeedMin_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _speedTubeFieldNames;
          if (hasGroundSpeedMin) {
            output.WriteFloat(1, field_names[3], GroundSpeedMin);
          }
          if (hasGroundSpeedOffset) {
            output.WriteFloat(2, field_names[4], GroundSpeedOffset);
          }
          if (hasGroundSpeedGain) {
            output.WriteFloat(3, field_names[2], GroundSpeedGain);
          }
          if (hasStopWhenLifted) {
            output.WriteBool(4, field_names[8], StopWhenLifted);
          }
          if (hasAutoUnjamEnabled) {
            output.WriteBool(5, field_names[0], AutoUnjamEnabled);
          }
          if (rowOverride_.Count > 0) {
            output.WriteMessageArray(6, field_names[5], rowOverride_);
          }
          if (hasSeedDetectionAlgorithm) {
            output.WriteEnum(7, field_names[6], (int) SeedDetectionAlgorithm, SeedDetectionAlgorithm);
          }
          if (hasSoySeedsPerPound) {
            output.WriteUInt32(8, field_names[7], SoySeedsPerPound);
          }
          if (hasFlightsPerSeedMin) {
            output.WriteFloat(9, field_names[1], FlightsPerSeedMin);
          }
          UnknownFields.WriteTo(output);
        }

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
          if (hasGroundSpeedMin) {
            size += pb::CodedOutputStream.ComputeFloatSize(1, GroundSpeedMin);
          }
          if (hasGroundSpeedOffset) {
            size += pb::CodedOutputStream.ComputeFloatSize(2, GroundSpeedOffset);
          }
          if (hasGroundSpeedGain) {
            size += pb::CodedOutputStream.ComputeFloatSize(3, GroundSpeedGain);
          }
          if (hasStopWhenLifted) {
            size += pb::CodedOutputStream.ComputeBoolSize(4, StopWhenLifted);
          }
          if (hasAutoUnjamEnabled) {
            size += pb::CodedOutputStream.ComputeBoolSize(5, AutoUnjamEnabled);
          }
          foreach (global::precision.config.PlanterConfig.Types.SpeedTube.Types.RowOverride element in RowOverrideList) {
            size += pb::CodedOutputStream.ComputeMessageSize(6, element);
          }
          if (hasSeedDetectionAlgorithm) {
            size += pb::CodedOutputStream.ComputeEnumSize(7, (int) SeedDetectionAlgorithm);
          }
          if (hasSoySeedsPerPound) {
            size += pb::CodedOutputStream.ComputeUInt32Size(8, SoySeedsPerPound);
          }
          if (hasFlightsPerSeedMin) {
            size += pb::CodedOutputStream.ComputeFloatSize(9, FlightsPerSeedMin);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        private SpeedTube MakeReadOnly() {
          rowOverride_.MakeReadOnly();
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(SpeedTube prototype) {
          return new Builder(prototype);
        }

        public sealed partial class Builder : pb::GeneratedBuilder<SpeedTube, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(SpeedTube cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private SpeedTube result;

          private SpeedTube PrepareBuilder() {
            if (resultIsReadOnly) {
              SpeedTube original = result;
              result = new SpeedTube();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override SpeedTube MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.SpeedTube.Descriptor; }
          }

          public override SpeedTube DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.SpeedTube.DefaultInstance; }
          }

          public override SpeedTube BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is SpeedTube) {
              return MergeFrom((SpeedTube) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(SpeedTube other) {
            if (other == global::precision.config.PlanterConfig.Types.SpeedTube.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasGroundSpeedMin) {
              GroundSpeedMin = other.GroundSpeedMin;
            }
            if (other.HasGroundSpeedOffset) {
              GroundSpeedOffset = other.GroundSpeedOffset;
            }
            if (other.HasGroundSpeedGain) {
              GroundSpeedGain = other.GroundSpeedGain;
            }
            if (other.HasStopWhenLifted) {
              StopWhenLifted = other.StopWhenLifted;
            }
            if (other.HasAutoUnjamEnabled) {
              AutoUnjamEnabled = other.AutoUnjamEnabled;
            }
            if (other.rowOverride_.Count != 0) {
              result.rowOverride_.Add(other.rowOverride_);
            }
            if (other.HasSeedDetectionAlgorithm) {
              SeedDetectionAlgorithm = other.SeedDetectionAlgorithm;
            }
            if (other.HasSoySeedsPerPound) {
              SoySeedsPerPound = other.SoySeedsPerPound;
            }
            if (other.HasFlightsPerSeedMin) {
              FlightsPerSeedMin = other.FlightsPerSeedMin;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_speedTubeFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _speedTubeFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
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
                case 13: {
                  result.hasGroundSpeedMin = input.ReadFloat(ref result.groundSpeedMin_);
                  break;
                }
                case 21: {
                  result.hasGroundSpeedOffset = input.ReadFloat(ref result.groundSpeedOffset_);
                  break;
                }
                case 29: {
                  result.hasGroundSpeedGain = input.ReadFloat(ref result.groundSpeedGain_);
                  break;
                }
                case 32: {
                  result.hasStopWhenLifted = input.ReadBool(ref result.stopWhenLifted_);
                  break;
                }
                case 40: {
                  result.hasAutoUnjamEnabled = input.ReadBool(ref result.autoUnjamEnabled_);
                  break;
                }
                case 50: {
                  input.ReadMessageArray(tag, field_name, result.rowOverride_, global::precision.config.PlanterConfig.Types.SpeedTube.Types.RowOverride.DefaultInstance, extensionRegistry);
                  break;
                }
                case 56: {
                  object unknown;
                  if(input.ReadEnum(ref result.seedDetectionAlgorithm_, out unknown)) {
                    result.hasSeedDetectionAlgorithm = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(7, (ulong)(int)unknown);
                  }
                  break;
                }
                case 64: {
                  result.hasSoySeedsPerPound = input.ReadUInt32(ref result.soySeedsPerPound_);
                  break;
                }
                case 77: {
                  result.hasFlightsPerSeedMin = input.ReadFloat(ref result.flightsPerSeedMin_);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public float GroundSpeedMin {
            get { return result.GroundSpeedMin; }
            set { SetGroundSpeedMin(value); }
          }
          public Builder SetGroundSpeedMin(float value) {
            PrepareBuilder();
            result.hasGroundSpeedMin = true;
            result.groundSpeedMin_ = value;
            return this;
          }
          public float GroundSpeedOffset {
            get { return result.GroundSpeedOffset; }
            set { SetGroundSpeedOffset(value); }
          }
          public Builder SetGroundSpeedOffset(float value) {
            PrepareBuilder();
            result.hasGroundSpeedOffset = true;
            result.groundSpeedOffset_ = value;
            return this;
          }
          public float GroundSpeedGain {
            get { return result.GroundSpeedGain; }
            set { SetGroundSpeedGain(value); }
          }
          public Builder SetGroundSpeedGain(float value) {
            PrepareBuilder();
            result.hasGroundSpeedGain = true;
            result.groundSpeedGain_ = value;
            return this;
          }
          public bool StopWhenLifted {
            get { return result.StopWhenLifted; }
            set { SetStopWhenLifted(value); }
          }
          public Builder SetStopWhenLifted(bool value) {
            PrepareBuilder();
            result.hasStopWhenLifted = true;
            result.stopWhenLifted_ = value;
            return this;
          }
          public bool AutoUnjamEnabled {
            get { return result.AutoUnjamEnabled; }
            set { SetAutoUnjamEnabled(value); }
          }
          public Builder SetAutoUnjamEnabled(bool value) {
            PrepareBuilder();
            result.hasAutoUnjamEnabled = true;
            result.autoUnjamEnabled_ = value;
            return this;
          }
          public global::precision.config.PlanterConfig.Types.SpeedTube.Types.SeedDetectionAlgorithm SeedDetectionAlgorithm {
            get { return result.SeedDetectionAlgorithm; }
            set { SetSeedDetectionAlgorithm(value); }
          }
          public Builder SetSeedDetectionAlgorithm(global::precision.config.PlanterConfig.Types.SpeedTube.Types.SeedDetectionAlgorithm value) {
            PrepareBuilder();
            result.hasSeedDetectionAlgorithm = true;
            result.seedDetectionAlgorithm_ = value;
            return this;
          }
        }
        static SpeedTube() {
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
      }

      public sealed partial class Crop : pb::GeneratedMessage<Crop, Crop.Builder> {
        #region Nested types
        public static partial class Types {
          public enum SingulationSpacingDisplayMode {
            SINGULATION_SPACING_DISPLAY_ON = 0,
            SINGULATION_SPACING_DISPLAY_OFF = 1,
            SINGULATION_SPACING_DISPLAY_ALWAYS = 2,
          }

          public sealed partial class SeedHybrid : pb::GeneratedMessage<SeedHybrid, SeedHybrid.Builder> {
            #region Nested types
            public static partial class Types {
              public enum AssignedRows {
                ASSIGNED_ROWS_NONE = 0,
                ASSIGNED_ROWS_ALL = 1,
                ASSIGNED_ROWS_LEFT = 2,
                ASSIGNED_ROWS_RIGHT = 3,
                ASSIGNED_ROWS_OTHERS = 4,
                ASSIGNED_ROWS_CUSTOM = 5,
              }

              public enum SeedSizeSetting {
                SEED_SIZE_SEEDS_PER_POUND = 0,
                SEED_SIZE_POUNDS_PER_UNIT = 1,
              }

            }
            #endregion












            private SeedHybrid MakeReadOnly() {
              rowActive_.MakeReadOnly();
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(SeedHybrid prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<SeedHybrid, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(SeedHybrid cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private SeedHybrid result;

              private SeedHybrid PrepareBuilder() {
                if (resultIsReadOnly) {
                  SeedHybrid original = result;
                  result = new SeedHybrid();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override SeedHybrid MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.Descriptor; }
              }

              public override SeedHybrid DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.DefaultInstance; }
              }

              public override SeedHybrid BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is SeedHybrid) {
                  return MergeFrom((SeedHybrid) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(SeedHybrid other) {
                if (other == global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasAgx) {
                  MergeAgx(other.Agx);
                }
                if (other.HasActive) {
                  Active = other.Active;
                }
                if (other.HasActiveTank) {
                  ActiveTank = other.ActiveTank;
                }
                if (other.HasRows) {
                  Rows = other.Rows;
                }
                if (other.rowActive_.Count != 0) {
                  result.rowActive_.Add(other.rowActive_);
                }
                if (other.HasLotNumber) {
                  LotNumber = other.LotNumber;
                }
                if (other.HasShape) {
                  Shape = other.Shape;
                }
                if (other.HasSeedsPerUnit) {
                  SeedsPerUnit = other.SeedsPerUnit;
                }
                if (other.HasSeedsPerPound) {
                  SeedsPerPound = other.SeedsPerPound;
                }
                if (other.HasPoundsPerUnit) {
                  PoundsPerUnit = other.PoundsPerUnit;
                }
                if (other.HasSizeSetting) {
                  SizeSetting = other.SizeSetting;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_seedHybridFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _seedHybridFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 10: {
                      global::precision.config.AgXHybrid.Builder subBuilder = global::precision.config.AgXHybrid.CreateBuilder();
                      if (result.hasAgx) {
                        subBuilder.MergeFrom(Agx);
                      }
                      input.ReadMessage(subBuilder, extensionRegistry);
                      Agx = subBuilder.BuildPartial();
                      break;
                    }
                    case 16: {
                      result.hasActive = input.ReadSInt32(ref result.active_);
                      break;
                    }
                    case 24: {
                      result.hasActiveTank = input.ReadUInt32(ref result.activeTank_);
                      break;
                    }
                    case 32: {
                      object unknown;
                      if(input.ReadEnum(ref result.rows_, out unknown)) {
                        result.hasRows = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(4, (ulong)(int)unknown);
                      }
                      break;
                    }
                    case 40:
                    case 42: {
                      input.ReadBoolArray(tag, field_name, result.rowActive_);
                      break;
                    }
                    case 50: {
                      result.hasLotNumber = input.ReadString(ref result.lotNumber_);
                      break;
                    }
                    case 58: {
                      result.hasShape = input.ReadString(ref result.shape_);
                      break;
                    }
                    case 64: {
                      result.hasSeedsPerUnit = input.ReadUInt32(ref result.seedsPerUnit_);
                      break;
                    }
                    case 73: {
                      result.hasSeedsPerPound = input.ReadDouble(ref result.seedsPerPound_);
                      break;
                    }
                    case 81: {
                      result.hasPoundsPerUnit = input.ReadDouble(ref result.poundsPerUnit_);
                      break;
                    }
                    case 88: {
                      object unknown;
                      if(input.ReadEnum(ref result.sizeSetting_, out unknown)) {
                        result.hasSizeSetting = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(11, (ulong)(int)unknown);
                      }
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public global::precision.config.AgXHybrid Agx {
                get { return result.Agx; }
                set { SetAgx(value); }
              }
              public Builder SetAgx(global::precision.config.AgXHybrid value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAgx = true;
                result.agx_ = value;
                return this;
              }
              public Builder SetAgx(global::precision.config.AgXHybrid.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasAgx = true;
                result.agx_ = builderForValue.Build();
                return this;
              }
              public Builder MergeAgx(global::precision.config.AgXHybrid value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasAgx &&
                    result.agx_ != global::precision.config.AgXHybrid.DefaultInstance) {
                    result.agx_ = global::precision.config.AgXHybrid.CreateBuilder(result.agx_).MergeFrom(value).BuildPartial();
                } else {
                  result.agx_ = value;
                }
                result.hasAgx = true;
                return this;
              }
              public int Active {
                get { return result.Active; }
                set { SetActive(value); }
              }
              public Builder SetActive(int value) {
                PrepareBuilder();
                result.hasActive = true;
                result.active_ = value;
                return this;
              }
              public uint ActiveTank {
                get { return result.ActiveTank; }
                set { SetActiveTank(value); }
              }
              public Builder SetActiveTank(uint value) {
                PrepareBuilder();
                result.hasActiveTank = true;
                result.activeTank_ = value;
                return this;
              }
              public global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.Types.AssignedRows Rows {
                get { return result.Rows; }
                set { SetRows(value); }
              }
              public Builder SetRows(global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.Types.AssignedRows value) {
                PrepareBuilder();
                result.hasRows = true;
                result.rows_ = value;
                return this;
              }
              public string LotNumber {
                get { return result.LotNumber; }
                set { SetLotNumber(value); }
              }
              public Builder SetLotNumber(string value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasLotNumber = true;
                result.lotNumber_ = value;
                return this;
              }
              public string Shape {
                get { return result.Shape; }
                set { SetShape(value); }
              }
              public Builder SetShape(string value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasShape = true;
                result.shape_ = value;
                return this;
              }
              public uint SeedsPerUnit {
                get { return result.SeedsPerUnit; }
                set { SetSeedsPerUnit(value); }
              }
              public Builder SetSeedsPerUnit(uint value) {
                PrepareBuilder();
                result.hasSeedsPerUnit = true;
                result.seedsPerUnit_ = value;
                return this;
              }
              public double SeedsPerPound {
                get { return result.SeedsPerPound; }
                set { SetSeedsPerPound(value); }
              }
              public Builder SetSeedsPerPound(double value) {
                PrepareBuilder();
                result.hasSeedsPerPound = true;
                result.seedsPerPound_ = value;
                return this;
              }
              public double PoundsPerUnit {
                get { return result.PoundsPerUnit; }
                set { SetPoundsPerUnit(value); }
              }
              public Builder SetPoundsPerUnit(double value) {
                PrepareBuilder();
                result.hasPoundsPerUnit = true;
                result.poundsPerUnit_ = value;
                return this;
              }
              public global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.Types.SeedSizeSetting SizeSetting {
                get { return result.SizeSetting; }
                set { SetSizeSetting(value); }
              }
              public Builder SetSizeSetting(global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.Types.SeedSizeSetting value) {
                PrepareBuilder();
                result.hasSizeSetting = true;
                result.sizeSetting_ = value;
                return this;
              }
            }
            static SeedHybrid() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

        }
        #endregion





































        public sealed partial class Builder : pb::GeneratedBuilder<Crop, Builder> {
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_cropFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _cropFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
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
                case 10: {
                  global::precision.config.AgXCrop.Builder subBuilder = global::precision.config.AgXCrop.CreateBuilder();
                  if (result.hasAgx) {
                    subBuilder.MergeFrom(Agx);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Agx = subBuilder.BuildPartial();
                  break;
                }
                case 16: {
                  result.hasActive = input.ReadBool(ref result.active_);
                  break;
                }
                case 24: {
                  result.hasAveragingWindowSize = input.ReadUInt32(ref result.averagingWindowSize_);
                  break;
                }
                case 37: {
                  result.hasModerateMisplacementThreshold = input.ReadFloat(ref result.moderateMisplacementThreshold_);
                  break;
                }
                case 45: {
                  result.hasSevereMisplacementThreshold = input.ReadFloat(ref result.severeMisplacementThreshold_);
                  break;
                }
                case 53: {
                  result.hasPopulationAlertDeviation = input.ReadFloat(ref result.populationAlertDeviation_);
                  break;
                }
                case 61: {
                  result.hasPopulationAlarmLowPct = input.ReadFloat(ref result.populationAlarmLowPct_);
                  break;
                }
                case 69: {
                  result.hasSingulationAlertLimit = input.ReadFloat(ref result.singulationAlertLimit_);
                  break;
                }
                case 77: {
                  result.hasSingulationAlarmLimit = input.ReadFloat(ref result.singulationAlarmLimit_);
                  break;
                }
                case 85: {
                  result.hasSriAlertThreshold = input.ReadFloat(ref result.sriAlertThreshold_);
                  break;
                }
                case 93: {
                  result.hasSpacingAlertLimit = input.ReadFloat(ref result.spacingAlertLimit_);
                  break;
                }
                case 101: {
                  result.hasRideQualityAlertLimit = input.ReadFloat(ref result.rideQualityAlertLimit_);
                  break;
                }
                case 109: {
                  result.hasGroundContactAlertLimit = input.ReadFloat(ref result.groundContactAlertLimit_);
                  break;
                }
                case 117: {
                  result.hasEarLossPerSkip = input.ReadFloat(ref result.earLossPerSkip_);
                  break;
                }
                case 125: {
                  result.hasEarLossPerDouble = input.ReadFloat(ref result.earLossPerDouble_);
                  break;
                }
                case 133: {
                  result.hasEarLossPerSevereMisplacement = input.ReadFloat(ref result.earLossPerSevereMisplacement_);
                  break;
                }
                case 141: {
                  result.hasEarLossPerModerateMisplacement = input.ReadFloat(ref result.earLossPerModerateMisplacement_);
                  break;
                }
                case 149: {
                  result.hasEarsPerBushel = input.ReadFloat(ref result.earsPerBushel_);
                  break;
                }
                case 157: {
                  result.hasPricePerBushel = input.ReadFloat(ref result.pricePerBushel_);
                  break;
                }
                case 165: {
                  result.hasLossGoodThreshold = input.ReadFloat(ref result.lossGoodThreshold_);
                  break;
                }
                case 173: {
                  result.hasLossAlertThreshold = input.ReadFloat(ref result.lossAlertThreshold_);
                  break;
                }
                case 181: {
                  result.hasLossAlarmThreshold = input.ReadFloat(ref result.lossAlarmThreshold_);
                  break;
                }
                case 189: {
                  result.hasLiquidPressureThresholdMax = input.ReadFloat(ref result.liquidPressureThresholdMax_);
                  break;
                }
                case 197: {
                  result.hasLiquidPressureThresholdMin = input.ReadFloat(ref result.liquidPressureThresholdMin_);
                  break;
                }
                case 205: {
                  result.hasLiquidFlowDeviationLimit = input.ReadFloat(ref result.liquidFlowDeviationLimit_);
                  break;
                }
                case 208: {
                  result.hasPopulationAutoTargetEnabled = input.ReadBool(ref result.populationAutoTargetEnabled_);
                  break;
                }
                case 216: {
                  object unknown;
                  if(input.ReadEnum(ref result.singulationSpacingDisplayMode_, out unknown)) {
                    result.hasSingulationSpacingDisplayMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(27, (ulong)(int)unknown);
                  }
                  break;
                }
                case 224: {
                  result.hasDisplayPopulationAdjustment = input.ReadUInt32(ref result.displayPopulationAdjustment_);
                  break;
                }
                case 234: {
                  global::precision.config.PlanterConfig.Builder subBuilder = global::precision.config.PlanterConfig.CreateBuilder();
                  if (result.hasPlanterConfig) {
                    subBuilder.MergeFrom(PlanterConfig);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  PlanterConfig = subBuilder.BuildPartial();
                  break;
                }
                case 242: {
                  global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Builder subBuilder = global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.CreateBuilder();
                  if (result.hasVrDrive) {
                    subBuilder.MergeFrom(VrDrive);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  VrDrive = subBuilder.BuildPartial();
                  break;
                }
                case 250: {
                  global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.Builder subBuilder = global::precision.config.PlanterConfig.Types.VariableRate.Types.SerialDrive.CreateBuilder();
                  if (result.hasSerialDrive) {
                    subBuilder.MergeFrom(SerialDrive);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  SerialDrive = subBuilder.BuildPartial();
                  break;
                }
                case 258: {
                  input.ReadMessageArray(tag, field_name, result.seedHybrid_, global::precision.config.PlanterConfig.Types.Crop.Types.SeedHybrid.DefaultInstance, extensionRegistry);
                  break;
                }
                case 264:
                case 266: {
                  input.ReadSInt32Array(tag, field_name, result.seedActiveIndex_);
                  break;
                }
                case 272: {
                  result.hasSeedSelectedIndex = input.ReadUInt32(ref result.seedSelectedIndex_);
                  break;
                }
                case 281: {
                  result.hasDefaultPopulation = input.ReadDouble(ref result.defaultPopulation_);
                  break;
                }
                case 288: {
                  result.hasDefaultTank = input.ReadUInt32(ref result.defaultTank_);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public global::precision.config.AgXCrop Agx {
            get { return result.Agx; }
            set { SetAgx(value); }
          }
          public Builder SetAgx(global::precision.config.AgXCrop value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasAgx = true;
            result.agx_ = value;
            return this;
          }
          public Builder SetAgx(global::precision.config.AgXCrop.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasAgx = true;
            result.agx_ = builderForValue.Build();
            return this;
          }
          public Builder MergeAgx(global::precision.config.AgXCrop value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasAgx &&
                result.agx_ != global::precision.config.AgXCrop.DefaultInstance) {
                result.agx_ = global::precision.config.AgXCrop.CreateBuilder(result.agx_).MergeFrom(value).BuildPartial();
            } else {
              result.agx_ = value;
            }
            result.hasAgx = true;
            return this;
          }
          public bool Active {
            get { return result.Active; }
            set { SetActive(value); }
          }
          public Builder SetActive(bool value) {
            PrepareBuilder();
            result.hasActive = true;
            result.active_ = value;
            return this;
          }
          public uint AveragingWindowSize {
            get { return result.AveragingWindowSize; }
            set { SetAveragingWindowSize(value); }
          }
          public Builder SetAveragingWindowSize(uint value) {
            PrepareBuilder();
            result.hasAveragingWindowSize = true;
            result.averagingWindowSize_ = value;
            return this;
          }
          public float ModerateMisplacementThreshold {
            get { return result.ModerateMisplacementThreshold; }
            set { SetModerateMisplacementThreshold(value); }
          }
          public Builder SetModerateMisplacementThreshold(float value) {
            PrepareBuilder();
            result.hasModerateMisplacementThreshold = true;
            result.moderateMisplacementThreshold_ = value;
            return this;
          }
          public float SevereMisplacementThreshold {
            get { return result.SevereMisplacementThreshold; }
            set { SetSevereMisplacementThreshold(value); }
          }
          public Builder SetSevereMisplacementThreshold(float value) {
            PrepareBuilder();
            result.hasSevereMisplacementThreshold = true;
            result.severeMisplacementThreshold_ = value;
            return this;
          }
          public float PopulationAlertDeviation {
            get { return result.PopulationAlertDeviation; }
            set { SetPopulationAlertDeviation(value); }
          }
          public Builder SetPopulationAlertDeviation(float value) {
            PrepareBuilder();
            result.hasPopulationAlertDeviation = true;
            result.populationAlertDeviation_ = value;
            return this;
          }
          public float PopulationAlarmLowPct {
            get { return result.PopulationAlarmLowPct; }
            set { SetPopulationAlarmLowPct(value); }
          }
          public Builder SetPopulationAlarmLowPct(float value) {
            PrepareBuilder();
            result.hasPopulationAlarmLowPct = true;
            result.populationAlarmLowPct_ = value;
            return this;
          }
          public float SingulationAlertLimit {
            get { return result.SingulationAlertLimit; }
            set { SetSingulationAlertLimit(value); }
          }
          public Builder SetSingulationAlertLimit(float value) {
            PrepareBuilder();
            result.hasSingulationAlertLimit = true;
            result.singulationAlertLimit_ = value;
            return this;
          }
          public float SingulationAlarmLimit {
            get { return result.SingulationAlarmLimit; }
            set { SetSingulationAlarmLimit(value); }
          }
          public Builder SetSingulationAlarmLimit(float value) {
            PrepareBuilder();
            result.hasSingulationAlarmLimit = true;
            result.singulationAlarmLimit_ = value;
            return this;
          }
          public float SriAlertThreshold {
            get { return result.SriAlertThreshold; }
            set { SetSriAlertThreshold(value); }
          }
          public Builder SetSriAlertThreshold(float value) {
            PrepareBuilder();
            result.hasSriAlertThreshold = true;
            result.sriAlertThreshold_ = value;
            return this;
          }
          public float SpacingAlertLimit {
            get { return result.SpacingAlertLimit; }
            set { SetSpacingAlertLimit(value); }
          }
          public Builder SetSpacingAlertLimit(float value) {
            PrepareBuilder();
            result.hasSpacingAlertLimit = true;
            result.spacingAlertLimit_ = value;
            return this;
          }
          public float RideQualityAlertLimit {
            get { return result.RideQualityAlertLimit; }
            set { SetRideQualityAlertLimit(value); }
          }
          public Builder SetRideQualityAlertLimit(float value) {
            PrepareBuilder();
            result.hasRideQualityAlertLimit = true;
            result.rideQualityAlertLimit_ = value;
            return this;
          }
          public float GroundContactAlertLimit {
            get { return result.GroundContactAlertLimit; }
            set { SetGroundContactAlertLimit(value); }
          }
          public Builder SetGroundContactAlertLimit(float value) {
            PrepareBuilder();
            result.hasGroundContactAlertLimit = true;
            result.groundContactAlertLimit_ = value;
            return this;
          }
          public float EarLossPerSkip {
            get { return result.EarLossPerSkip; }
            set { SetEarLossPerSkip(value); }
          }
          public Builder SetEarLossPerSkip(float value) {
            PrepareBuilder();
            result.hasEarLossPerSkip = true;
            result.earLossPerSkip_ = value;
            return this;
          }
          public float EarLossPerDouble {
            get { return result.EarLossPerDouble; }
            set { SetEarLossPerDouble(value); }
          }
          public Builder SetEarLossPerDouble(float value) {
            PrepareBuilder();
            result.hasEarLossPerDouble = true;
            result.earLossPerDouble_ = value;
            return this;
          }
          public float EarLossPerSevereMisplacement {
            get { return result.EarLossPerSevereMisplacement; }
            set { SetEarLossPerSevereMisplacement(value); }
          }
          public Builder SetEarLossPerSevereMisplacement(float value) {
            PrepareBuilder();
            result.hasEarLossPerSevereMisplacement = true;
            result.earLossPerSevereMisplacement_ = value;
            return this;
          }
          public float EarLossPerModerateMisplacement {
            get { return result.EarLossPerModerateMisplacement; }
            set { SetEarLossPerModerateMisplacement(value); }
          }
          public Builder SetEarLossPerModerateMisplacement(float value) {
            PrepareBuilder();
            result.hasEarLossPerModerateMisplacement = true;
            result.earLossPerModerateMisplacement_ = value;
            return this;
          }
          public float EarsPerBushel {
            get { return result.EarsPerBushel; }
            set { SetEarsPerBushel(value); }
          }
          public Builder SetEarsPerBushel(float value) {
            PrepareBuilder();
            result.hasEarsPerBushel = true;
            result.earsPerBushel_ = value;
            return this;
          }
          public float PricePerBushel {
            get { return result.PricePerBushel; }
            set { SetPricePerBushel(value); }
          }
          public Builder SetPricePerBushel(float value) {
            PrepareBuilder();
            result.hasPricePerBushel = true;
            result.pricePerBushel_ = value;
            return this;
          }
          public float LossGoodThreshold {
            get { return result.LossGoodThreshold; }
            set { SetLossGoodThreshold(value); }
          }
          public Builder SetLossGoodThreshold(float value) {
            PrepareBuilder();
            result.hasLossGoodThreshold = true;
            result.lossGoodThreshold_ = value;
            return this;
          }
          public float LossAlertThreshold {
            get { return result.LossAlertThreshold; }
            set { SetLossAlertThreshold(value); }
          }
          public Builder SetLossAlertThreshold(float value) {
            PrepareBuilder();
            result.hasLossAlertThreshold = true;
            result.lossAlertThreshold_ = value;
            return this;
          }
          public float LossAlarmThreshold {
            get { return result.LossAlarmThreshold; }
            set { SetLossAlarmThreshold(value); }
          }
          public Builder SetLossAlarmThreshold(float value) {
            PrepareBuilder();
            result.hasLossAlarmThreshold = true;
            result.lossAlarmThreshold_ = value;
            return this;
          }
          public float LiquidPressureThresholdMax {
            get { return result.LiquidPressureThresholdMax; }
            set { SetLiquidPressureThresholdMax(value); }
          }
          public Builder SetLiquidPressureThresholdMax(float value) {
            PrepareBuilder();
            result.hasLiquidPressureThresholdMax = true;
            result.liquidPressureThresholdMax_ = value;
            return this;
          }
          public float LiquidPressureThresholdMin {
            get { return result.LiquidPressureThresholdMin; }
            set { SetLiquidPressureThresholdMin(value); }
          }
          public Builder SetLiquidPressureThresholdMin(float value) {
            PrepareBuilder();
            result.hasLiquidPressureThresholdMin = true;
            result.liquidPressureThresholdMin_ = value;
            return this;
          }
          public float LiquidFlowDeviationLimit {
            get { return result.LiquidFlowDeviationLimit; }
            set { SetLiquidFlowDeviationLimit(value); }
          }
          public Builder SetLiquidFlowDeviationLimit(float value) {
            PrepareBuilder();
            result.hasLiquidFlowDeviationLimit = true;
            result.liquidFlowDeviationLimit_ = value;
            return this;
          }
          public bool PopulationAutoTargetEnabled {
            get { return result.PopulationAutoTargetEnabled; }
            set { SetPopulationAutoTargetEnabled(value); }
          }
          public Builder SetPopulationAutoTargetEnabled(bool value) {
            PrepareBuilder();
            result.hasPopulationAutoTargetEnabled = true;
            result.populationAutoTargetEnabled_ = value;
            return this;
          }
        }
      }

      public sealed partial class Sidedress : pb::GeneratedMessage<Sidedress, Sidedress.Builder> {
        private Sidedress() { }
        private static readonly Sidedress defaultInstance = new Sidedress().MakeReadOnly();
        private static readonly string[] _sidedressFieldNames = new string[] { "effective_width", "exit_offset", "frame_type", "hitch_type", "wheel_offset" };
        private static readonly uint[] _sidedressFieldTags = new uint[] { 45, 34, 16, 8, 26 };
        public static Sidedress DefaultInstance {
          get { return defaultInstance; }
        }

        public override Sidedress DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override Sidedress ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Sidedress__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<Sidedress, Sidedress.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Sidedress__FieldAccessorTable; }
        }

        private bool hasHitchType;
        private global::precision.config.PlanterConfig.Types.Tractor.Types.HitchType hitchType_ = global::precision.config.PlanterConfig.Types.Tractor.Types.HitchType.HITCH_TYPE_DRAWN;
        public bool HasHitchType {
          get { return hasHitchType; }
        }
        public global::precision.config.PlanterConfig.Types.Tractor.Types.HitchType HitchType {
          get { return hitchType_; }
        }

        private bool hasFrameType;
        private global::precision.config.PlanterConfig.Types.Planter.Types.FrameType frameType_ = global::precision.config.PlanterConfig.Types.Planter.Types.FrameType.FRAME_TYPE_SINGLE;
        public bool HasFrameType {
          get { return hasFrameType; }
        }
        public global::precision.config.PlanterConfig.Types.Planter.Types.FrameType FrameType {
          get { return frameType_; }
        }

        private bool hasWheelOffset;
        private global::precision.config.PlanterConfig.Types.Offset wheelOffset_;
        public bool HasWheelOffset {
          get { return hasWheelOffset; }
        }
        public global::precision.config.PlanterConfig.Types.Offset WheelOffset {
          get { return wheelOffset_ ?? global::precision.config.PlanterConfig.Types.Offset.DefaultInstance; }
        }

        private bool hasExitOffset;
        private global::precision.config.PlanterConfig.Types.Offset exitOffset_;
        public bool HasExitOffset {
          get { return hasExitOffset; }
        }
        public global::precision.config.PlanterConfig.Types.Offset ExitOffset {
          get { return exitOffset_ ?? global::precision.config.PlanterConfig.Types.Offset.DefaultInstance; }
        }

        private bool hasEffectiveWidth;
        private float effectiveWidth_ = 4E+01F;
        public bool HasEffectiveWidth {
          get { return hasEffectiveWidth; }
        }
        public float EffectiveWidth {
          get { return effectiveWidth_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _sidedressFieldNames;
          if (hasHitchType) {
            output.WriteEnum(1, field_names[3], (int) HitchType, HitchType);
          }
          if (hasFrameType) {
            output.WriteEnum(2, field_names[2], (int) FrameType, FrameType);
          }
          if (hasWheelOffset) {
            output.WriteMessage(3, field_names[4], WheelOffset);
          }
          if (hasExitOffset) {
            output.WriteMessage(4, field_names[1], ExitOffset);
          }
          if (hasEffectiveWidth) {
            output.WriteFloat(5, field_names[0], EffectiveWidth);
          }
          UnknownFields.WriteTo(output);
        }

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
          if (hasHitchType) {
            size += pb::CodedOutputStream.ComputeEnumSize(1, (int) HitchType);
          }
          if (hasFrameType) {
            size += pb::CodedOutputStream.ComputeEnumSize(2, (int) FrameType);
          }
          if (hasWheelOffset) {
            size += pb::CodedOutputStream.ComputeMessageSize(3, WheelOffset);
          }
          if (hasExitOffset) {
            size += pb::CodedOutputStream.ComputeMessageSize(4, ExitOffset);
          }
          if (hasEffectiveWidth) {
            size += pb::CodedOutputStream.ComputeFloatSize(5, EffectiveWidth);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        static Sidedress() {
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
      }

      public sealed partial class HealthCheckTimestamps : pb::GeneratedMessage<HealthCheckTimestamps, HealthCheckTimestamps.Builder> {
        private HealthCheckTimestamps() { }
        private static readonly HealthCheckTimestamps defaultInstance = new HealthCheckTimestamps().MakeReadOnly();
        private static readonly string[] _healthCheckTimestampsFieldNames = new string[] { "airforce", "deltaforce", "deltaforce_advanced", "deltaforce_airpurge", "deltaforce_applied_force", "gps", "gyro", "rowflow", "speedtube", "system", "vdrive", "vdrive_insecticide", "vdrive_noload" };
        private static readonly uint[] _healthCheckTimestampsFieldTags = new uint[] { 48, 40, 88, 96, 80, 56, 64, 8, 24, 32, 16, 104, 72 };
        public static HealthCheckTimestamps DefaultInstance {
          get { return defaultInstance; }
        }

        public override HealthCheckTimestamps DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override HealthCheckTimestamps ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_HealthCheckTimestamps__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<HealthCheckTimestamps, HealthCheckTimestamps.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_HealthCheckTimestamps__FieldAccessorTable; }
        }

        private bool hasRowflow;
        private uint rowflow_ = 0;
        public bool HasRowflow {
          get { return hasRowflow; }
        }
        public uint Rowflow {
          get { return rowflow_; }
        }

        private bool hasVdrive;
        private uint vdrive_ = 0;
        public bool HasVdrive {
          get { return hasVdrive; }
        }
        public uint Vdrive {
          get { return vdrive_; }
        }

        private bool hasSpeedtube;
        private uint speedtube_ = 0;
        public bool HasSpeedtube {
          get { return hasSpeedtube; }
        }
        public uint Speedtube {
          get { return speedtube_; }
        }

        private bool hasSystem;
        private uint system_ = 0;
        public bool HasSystem {
          get { return hasSystem; }
        }
        public uint System {
          get { return system_; }
        }

        private bool hasDeltaforce;
        private uint deltaforce_ = 0;
        public bool HasDeltaforce {
          get { return hasDeltaforce; }
        }
        public uint Deltaforce {
          get { return deltaforce_; }
        }

        private bool hasAirforce;
        private uint airforce_ = 0;
        public bool HasAirforce {
          get { return hasAirforce; }
        }
        public uint Airforce {
          get { return airforce_; }
        }

        private bool hasGps;
        private uint gps_ = 0;
        public bool HasGps {
          get { return hasGps; }
        }
        public uint Gps {
          get { return gps_; }
        }

        private bool hasGyro;
        private uint gyro_ = 0;
        public bool HasGyro {
          get { return hasGyro; }
        }
        public uint Gyro {
          get { return gyro_; }
        }

        private bool hasVdriveNoload;
        private uint vdriveNoload_ = 0;
        public bool HasVdriveNoload {
          get { return hasVdriveNoload; }
        }
        public uint VdriveNoload {
          get { return vdriveNoload_; }
        }

        private bool hasDeltaforceAppliedForce;
        private uint deltaforceAppliedForce_ = 0;
        public bool HasDeltaforceAppliedForce {
          get { return hasDeltaforceAppliedForce; }
        }
        public uint DeltaforceAppliedForce {
          get { return deltaforceAppliedForce_; }
        }

        private bool hasDeltaforceAdvanced;
        private uint deltaforceAdvanced_ = 0;
        public bool HasDeltaforceAdvanced {
          get { return hasDeltaforceAdvanced; }
        }
        public uint DeltaforceAdvanced {
          get { return deltaforceAdvanced_; }
        }

        private bool hasDeltaforceAirpurge;
        private uint deltaforceAirpurge_ = 0;
        public bool HasDeltaforceAirpurge {
          get { return hasDeltaforceAirpurge; }
        }
        public uint DeltaforceAirpurge {
          get { return deltaforceAirpurge_; }
        }

        private bool hasVdriveInsecticide;
        private uint vdriveInsecticide_ = 0;
        public bool HasVdriveInsecticide {
          get { return hasVdriveInsecticide; }
        }
        public uint VdriveInsecticide {
          get { return vdriveInsecticide_; }
        }

        public override bool IsInitialized {
          get {
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _healthCheckTimestampsFieldNames;
          if (hasRowflow) {
            output.WriteUInt32(1, field_names[7], Rowflow);
          }
          if (hasVdrive) {
            output.WriteUInt32(2, field_names[10], Vdrive);
          }
          if (hasSpeedtube) {
            output.WriteUInt32(3, field_names[8], Speedtube);
          }
          if (hasSystem) {
            output.WriteUInt32(4, field_names[9], System);
          }
          if (hasDeltaforce) {
            output.WriteUInt32(5, field_names[1], Deltaforce);
          }
          if (hasAirforce) {
            output.WriteUInt32(6, field_names[0], Airforce);
          }
          if (hasGps) {
            output.WriteUInt32(7, field_names[5], Gps);
          }
          if (hasGyro) {
            output.WriteUInt32(8, field_names[6], Gyro);
          }
          if (hasVdriveNoload) {
            output.WriteUInt32(9, field_names[12], VdriveNoload);
          }
          if (hasDeltaforceAppliedForce) {
            output.WriteUInt32(10, field_names[4], DeltaforceAppliedForce);
          }
          if (hasDeltaforceAdvanced) {
            output.WriteUInt32(11, field_names[2], DeltaforceAdvanced);
          }
          if (hasDeltaforceAirpurge) {
            output.WriteUInt32(12, field_names[3], DeltaforceAirpurge);
          }
          if (hasVdriveInsecticide) {
            output.WriteUInt32(13, field_names[11], VdriveInsecticide);
          }
          UnknownFields.WriteTo(output);
        }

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
          if (hasRowflow) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, Rowflow);
          }
          if (hasVdrive) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Vdrive);
          }
          if (hasSpeedtube) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, Speedtube);
          }
          if (hasSystem) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, System);
          }
          if (hasDeltaforce) {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, Deltaforce);
          }
          if (hasAirforce) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, Airforce);
          }
          if (hasGps) {
            size += pb::CodedOutputStream.ComputeUInt32Size(7, Gps);
          }
          if (hasGyro) {
            size += pb::CodedOutputStream.ComputeUInt32Size(8, Gyro);
          }
          if (hasVdriveNoload) {
            size += pb::CodedOutputStream.ComputeUInt32Size(9, VdriveNoload);
          }
          if (hasDeltaforceAppliedForce) {
            size += pb::CodedOutputStream.ComputeUInt32Size(10, DeltaforceAppliedForce);
          }
          if (hasDeltaforceAdvanced) {
            size += pb::CodedOutputStream.ComputeUInt32Size(11, DeltaforceAdvanced);
          }
          if (hasDeltaforceAirpurge) {
            size += pb::CodedOutputStream.ComputeUInt32Size(12, DeltaforceAirpurge);
          }
          if (hasVdriveInsecticide) {
            size += pb::CodedOutputStream.ComputeUInt32Size(13, VdriveInsecticide);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        private HealthCheckTimestamps MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(HealthCheckTimestamps prototype) {
          return new Builder(prototype);
        }

        public sealed partial class Builder : pb::GeneratedBuilder<HealthCheckTimestamps, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(HealthCheckTimestamps cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          private bool resultIsReadOnly;
          private HealthCheckTimestamps result;

          private HealthCheckTimestamps PrepareBuilder() {
            if (resultIsReadOnly) {
              HealthCheckTimestamps original = result;
              result = new HealthCheckTimestamps();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override HealthCheckTimestamps MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.HealthCheckTimestamps.Descriptor; }
          }

          public override HealthCheckTimestamps DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.HealthCheckTimestamps.DefaultInstance; }
          }

          public override HealthCheckTimestamps BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is HealthCheckTimestamps) {
              return MergeFrom((HealthCheckTimestamps) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          public override Builder MergeFrom(HealthCheckTimestamps other) {
            if (other == global::precision.config.PlanterConfig.Types.HealthCheckTimestamps.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasRowflow) {
              Rowflow = other.Rowflow;
            }
            if (other.HasVdrive) {
              Vdrive = other.Vdrive;
            }
            if (other.HasSpeedtube) {
              Speedtube = other.Speedtube;
            }
            if (other.HasSystem) {
              System = other.System;
            }
            if (other.HasDeltaforce) {
              Deltaforce = other.Deltaforce;
            }
            if (other.HasAirforce) {
              Airforce = other.Airforce;
            }
            if (other.HasGps) {
              Gps = other.Gps;
            }
            if (other.HasGyro) {
              Gyro = other.Gyro;
            }
            if (other.HasVdriveNoload) {
              VdriveNoload = other.VdriveNoload;
            }
            if (other.HasDeltaforceAppliedForce) {
              DeltaforceAppliedForce = other.DeltaforceAppliedForce;
            }
            if (other.HasDeltaforceAdvanced) {
              DeltaforceAdvanced = other.DeltaforceAdvanced;
            }
            if (other.HasDeltaforceAirpurge) {
              DeltaforceAirpurge = other.DeltaforceAirpurge;
            }
            if (other.HasVdriveInsecticide) {
              VdriveInsecticide = other.VdriveInsecticide;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_healthCheckTimestampsFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _healthCheckTimestampsFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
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
                case 8: {
                  result.hasRowflow = input.ReadUInt32(ref result.rowflow_);
                  break;
                }
                case 16: {
                  result.hasVdrive = input.ReadUInt32(ref result.vdrive_);
                  break;
                }
                case 24: {
                  result.hasSpeedtube = input.ReadUInt32(ref result.speedtube_);
                  break;
                }
                case 32: {
                  result.hasSystem = input.ReadUInt32(ref result.system_);
                  break;
                }
                case 40: {
                  result.hasDeltaforce = input.ReadUInt32(ref result.deltaforce_);
                  break;
                }
                case 48: {
                  result.hasAirforce = input.ReadUInt32(ref result.airforce_);
                  break;
                }
                case 56: {
                  result.hasGps = input.ReadUInt32(ref result.gps_);
                  break;
                }
                case 64: {
                  result.hasGyro = input.ReadUInt32(ref result.gyro_);
                  break;
                }
                case 72: {
                  result.hasVdriveNoload = input.ReadUInt32(ref result.vdriveNoload_);
                  break;
                }
                case 80: {
                  result.hasDeltaforceAppliedForce = input.ReadUInt32(ref result.deltaforceAppliedForce_);
                  break;
                }
                case 88: {
                  result.hasDeltaforceAdvanced = input.ReadUInt32(ref result.deltaforceAdvanced_);
                  break;
                }
                case 96: {
                  result.hasDeltaforceAirpurge = input.ReadUInt32(ref result.deltaforceAirpurge_);
                  break;
                }
                case 104: {
                  result.hasVdriveInsecticide = input.ReadUInt32(ref result.vdriveInsecticide_);
                  break;
                }
              }
            }

            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          public uint Rowflow {
            get { return result.Rowflow; }
            set { SetRowflow(value); }
          }
          public Builder SetRowflow(uint value) {
            PrepareBuilder();
            result.hasRowflow = true;
            result.rowflow_ = value;
            return this;
          }
          public uint Vdrive {
            get { return result.Vdrive; }
            set { SetVdrive(value); }
          }
          public Builder SetVdrive(uint value) {
            PrepareBuilder();
            result.hasVdrive = true;
            result.vdrive_ = value;
            return this;
          }
          public uint Speedtube {
            get { return result.Speedtube; }
            set { SetSpeedtube(value); }
          }
          public Builder SetSpeedtube(uint value) {
            PrepareBuilder();
            result.hasSpeedtube = true;
            result.speedtube_ = value;
            return this;
          }
          public uint System {
            get { return result.System; }
            set { SetSystem(value); }
          }
          public Builder SetSystem(uint value) {
            PrepareBuilder();
            result.hasSystem = true;
            result.system_ = value;
            return this;
          }
          public uint Deltaforce {
            get { return result.Deltaforce; }
            set { SetDeltaforce(value); }
          }
          public Builder SetDeltaforce(uint value) {
            PrepareBuilder();
            result.hasDeltaforce = true;
            result.deltaforce_ = value;
            return this;
          }
          public uint Airforce {
            get { return result.Airforce; }
            set { SetAirforce(value); }
          }
          public Builder SetAirforce(uint value) {
            PrepareBuilder();
            result.hasAirforce = true;
            result.airforce_ = value;
            return this;
          }
          public uint Gps {
            get { return result.Gps; }
            set { SetGps(value); }
          }
          public Builder SetGps(uint value) {
            PrepareBuilder();
            result.hasGps = true;
            result.gps_ = value;
            return this;
          }
          public uint Gyro {
            get { return result.Gyro; }
            set { SetGyro(value); }
          }
          public Builder SetGyro(uint value) {
            PrepareBuilder();
            result.hasGyro = true;
            result.gyro_ = value;
            return this;
          }
        }
        static HealthCheckTimestamps() {
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
      }

      public sealed partial class FieldView : pb::GeneratedMessage<FieldView, FieldView.Builder> {
        #region Nested types
        public static partial class Types {
          public sealed partial class SeederTankSelection : pb::GeneratedMessage<SeederTankSelection, SeederTankSelection.Builder> {
            private SeederTankSelection() { }
            private static readonly SeederTankSelection defaultInstance = new SeederTankSelection().MakeReadOnly();
            private static readonly string[] _seederTankSelectionFieldNames = new string[] { "seeding_tanks" };
            private static readonly uint[] _seederTankSelectionFieldTags = new uint[] { 10 };
            public static SeederTankSelection DefaultInstance {
              get { return defaultInstance; }
            }

            public override SeederTankSelection DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override SeederTankSelection ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_FieldView_SeederTankSelection__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<SeederTankSelection, SeederTankSelection.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_FieldView_SeederTankSelection__FieldAccessorTable; }
            }

            private pbc::PopsicleList<uint> seedingTanks_ = new pbc::PopsicleList<uint>();
            public scg::IList<uint> SeedingTanksList {
              get { return pbc::Lists.AsReadOnly(seedingTanks_); }
            }
            private int seedingTanksMemoizedSerializedSize;

            public override bool IsInitialized {
              get {
                return true;
              }
            }

            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _seederTankSelectionFieldNames;
              if (seedingTanks_.Count > 0) {
                output.WritePackedUInt32Array(1, field_names[0], seedingTanksMemoizedSerializedSize, seedingTanks_);
              }
              UnknownFields.WriteTo(output);
            }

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
              {
                int dataSize = 0;
                foreach (uint element in SeedingTanksList) {
                  dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
                }
                size += dataSize;
                if (seedingTanks_.Count != 0) {
                  size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
                }
                seedingTanksMemoizedSerializedSize = dataSize;
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            private SeederTankSelection MakeReadOnly() {
              seedingTanks_.MakeReadOnly();
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(SeederTankSelection prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<SeederTankSelection, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(SeederTankSelection cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private SeederTankSelection result;

              private SeederTankSelection PrepareBuilder() {
                if (resultIsReadOnly) {
                  SeederTankSelection original = result;
                  result = new SeederTankSelection();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override SeederTankSelection MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.FieldView.Types.SeederTankSelection.Descriptor; }
              }

              public override SeederTankSelection DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.FieldView.Types.SeederTankSelection.DefaultInstance; }
              }

              public override SeederTankSelection BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is SeederTankSelection) {
                  return MergeFrom((SeederTankSelection) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(SeederTankSelection other) {
                if (other == global::precision.config.PlanterConfig.Types.FieldView.Types.SeederTankSelection.DefaultInstance) return this;
                PrepareBuilder();
                if (other.seedingTanks_.Count != 0) {
                  result.seedingTanks_.Add(other.seedingTanks_);
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_seederTankSelectionFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _seederTankSelectionFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 8:
                    case 10: {
                      input.ReadUInt32Array(tag, field_name, result.seedingTanks_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

            }
            static SeederTankSelection() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

          public sealed partial class EquipmentRegistryInfo : pb::GeneratedMessage<EquipmentRegistryInfo, EquipmentRegistryInfo.Builder> {
            private EquipmentRegistryInfo() { }
            private static readonly EquipmentRegistryInfo defaultInstance = new EquipmentRegistryInfo().MakeReadOnly();
            private static readonly string[] _equipmentRegistryInfoFieldNames = new string[] { "make_id", "model_id", "series_id" };
            private static readonly uint[] _equipmentRegistryInfoFieldTags = new uint[] { 8, 24, 16 };
            public static EquipmentRegistryInfo DefaultInstance {
              get { return defaultInstance; }
            }

            public override EquipmentRegistryInfo DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override EquipmentRegistryInfo ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_FieldView_EquipmentRegistryInfo__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<EquipmentRegistryInfo, EquipmentRegistryInfo.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_FieldView_EquipmentRegistryInfo__FieldAccessorTable; }
            }

            private bool hasMakeId;
            private int makeId_ = -1;
            public bool HasMakeId {
              get { return hasMakeId; }
            }
            public int MakeId {
              get { return makeId_; }
            }

            private bool hasSeriesId;
            private int seriesId_ = -1;
            public bool HasSeriesId {
              get { return hasSeriesId; }
            }
            public int SeriesId {
              get { return seriesId_; }
            }

            private bool hasModelId;
            private int modelId_ = -1;
            public bool HasModelId {
              get { return hasModelId; }
            }
            public int ModelId {
              get { return modelId_; }
            }

            public override bool IsInitialized {
              get {
                return true;
              }
            }

            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _equipmentRegistryInfoFieldNames;
              if (hasMakeId) {
                output.WriteInt32(1, field_names[0], MakeId);
              }
              if (hasSeriesId) {
                output.WriteInt32(2, field_names[2], SeriesId);
              }
              if (hasModelId) {
                output.WriteInt32(3, field_names[1], ModelId);
              }
              UnknownFields.WriteTo(output);
            }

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
              if (hasMakeId) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, MakeId);
              }
              if (hasSeriesId) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, SeriesId);
              }
              if (hasModelId) {
                size += pb::CodedOutputStream.ComputeInt32Size(3, ModelId);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }

            private EquipmentRegistryInfo MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(EquipmentRegistryInfo prototype) {
              return new Builder(prototype);
            }

            public sealed partial class Builder : pb::GeneratedBuilder<EquipmentRegistryInfo, Builder> {
              protected override Builder ThisBuilder {
                get { return this; }
              }
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              internal Builder(EquipmentRegistryInfo cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              private bool resultIsReadOnly;
              private EquipmentRegistryInfo result;

              private EquipmentRegistryInfo PrepareBuilder() {
                if (resultIsReadOnly) {
                  EquipmentRegistryInfo original = result;
                  result = new EquipmentRegistryInfo();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              protected override EquipmentRegistryInfo MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.FieldView.Types.EquipmentRegistryInfo.Descriptor; }
              }

              public override EquipmentRegistryInfo DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.FieldView.Types.EquipmentRegistryInfo.DefaultInstance; }
              }

              public override EquipmentRegistryInfo BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              public override Builder MergeFrom(pb::IMessage other) {
                if (other is EquipmentRegistryInfo) {
                  return MergeFrom((EquipmentRegistryInfo) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              public override Builder MergeFrom(EquipmentRegistryInfo other) {
                if (other == global::precision.config.PlanterConfig.Types.FieldView.Types.EquipmentRegistryInfo.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasMakeId) {
                  MakeId = other.MakeId;
                }
                if (other.HasSeriesId) {
                  SeriesId = other.SeriesId;
                }
                if (other.HasModelId) {
                  ModelId = other.ModelId;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_equipmentRegistryInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _equipmentRegistryInfoFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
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
                    case 8: {
                      result.hasMakeId = input.ReadInt32(ref result.makeId_);
                      break;
                    }
                    case 16: {
                      result.hasSeriesId = input.ReadInt32(ref result.seriesId_);
                      break;
                    }
                    case 24: {
                      result.hasModelId = input.ReadInt32(ref result.modelId_);
                      break;
                    }
                  }
                }

                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }

              public int MakeId {
                get { return result.MakeId; }
                set { SetMakeId(value); }
              }
              public Builder SetMakeId(int value) {
                PrepareBuilder();
                result.hasMakeId = true;
                result.makeId_ = value;
                return this;
              }
              public int SeriesId {
                get { return result.SeriesId; }
                set { SetSeriesId(value); }
              }
              public Builder SetSeriesId(int value) {
                PrepareBuilder();
                result.hasSeriesId = true;
                result.seriesId_ = value;
                return this;
              }
              public int ModelId {
                get { return result.ModelId; }
                set { SetModelId(value); }
              }
              public Builder SetModelId(int value) {
                PrepareBuilder();
                result.hasModelId = true;
                result.modelId_ = value;
                return this;
              }
            }
            static EquipmentRegistryInfo() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }

        }
        #endregion





      }

    }
    #endregion



























    public sealed partial class Builder : pb::GeneratedBuilder<PlanterConfig, Builder> {
      public override Builder MergeFrom(PlanterConfig other) {
        if (other == global::precision.config.PlanterConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGps) {
          MergeGps(other.Gps);
        }
        if (other.HasTractor) {
          MergeTractor(other.Tractor);
        }
        if (other.HasPlanter) {
          MergePlanter(other.Planter);
        }
        if (other.HasPopulation) {
          MergePopulation(other.Population);
        }
        if (other.HasVariableRate) {
          MergeVariableRate(other.VariableRate);
        }
        if (other.HasSwathControl) {
          MergeSwathControl(other.SwathControl);
        }
        if (other.HasSensors) {
          MergeSensors(other.Sensors);
        }
        if (other.HasPdm) {
          MergePdm(other.Pdm);
        }
        if (other.HasSrm) {
          MergeSrm(other.Srm);
        }
        if (other.HasRowFlow) {
          MergeRowFlow(other.RowFlow);
        }
        if (other.HasVdrive) {
          MergeVdrive(other.Vdrive);
        }
        if (other.HasDownForce) {
          MergeDownForce(other.DownForce);
        }
        if (other.HasAirForce) {
          MergeAirForce(other.AirForce);
        }
        if (other.HasDeltaForce) {
          MergeDeltaForce(other.DeltaForce);
        }
        if (other.HasSpeedTube) {
          MergeSpeedTube(other.SpeedTube);
        }
        if (other.HasWeightManagement) {
          MergeWeightManagement(other.WeightManagement);
        }
        if (other.HasPlanterControl) {
          MergePlanterControl(other.PlanterControl);
        }
        if (other.HasAdvanced) {
          MergeAdvanced(other.Advanced);
        }
        if (other.HasFertility) {
          MergeFertility(other.Fertility);
        }
        if (other.crop_.Count != 0) {
          result.crop_.Add(other.crop_);
        }
        if (other.HasCropActiveIndex) {
          CropActiveIndex = other.CropActiveIndex;
        }
        if (other.HasCropSelectedIndex) {
          CropSelectedIndex = other.CropSelectedIndex;
        }
        if (other.HasSidedress) {
          MergeSidedress(other.Sidedress);
        }
        if (other.HasInsecticide) {
          MergeInsecticide(other.Insecticide);
        }
        if (other.HasHealthcheckTimestamps) {
          MergeHealthcheckTimestamps(other.HealthcheckTimestamps);
        }
        if (other.HasFieldView) {
          MergeFieldView(other.FieldView);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_planterConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _planterConfigFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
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
            case 10: {
              global::precision.config.PlanterConfig.Types.GPS.Builder subBuilder = global::precision.config.PlanterConfig.Types.GPS.CreateBuilder();
              if (result.hasGps) {
                subBuilder.MergeFrom(Gps);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Gps = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              global::precision.config.PlanterConfig.Types.Tractor.Builder subBuilder = global::precision.config.PlanterConfig.Types.Tractor.CreateBuilder();
              if (result.hasTractor) {
                subBuilder.MergeFrom(Tractor);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Tractor = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::precision.config.PlanterConfig.Types.Planter.Builder subBuilder = global::precision.config.PlanterConfig.Types.Planter.CreateBuilder();
              if (result.hasPlanter) {
                subBuilder.MergeFrom(Planter);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Planter = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::precision.config.PlanterConfig.Types.Population.Builder subBuilder = global::precision.config.PlanterConfig.Types.Population.CreateBuilder();
              if (result.hasPopulation) {
                subBuilder.MergeFrom(Population);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Population = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::precision.config.PlanterConfig.Types.VariableRate.Builder subBuilder = global::precision.config.PlanterConfig.Types.VariableRate.CreateBuilder();
              if (result.hasVariableRate) {
                subBuilder.MergeFrom(VariableRate);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VariableRate = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::precision.config.PlanterConfig.Types.SwathControl.Builder subBuilder = global::precision.config.PlanterConfig.Types.SwathControl.CreateBuilder();
              if (result.hasSwathControl) {
                subBuilder.MergeFrom(SwathControl);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SwathControl = subBuilder.BuildPartial();
              break;
            }
            case 58: {
              global::precision.config.PlanterConfig.Types.PlanterSensors.Builder subBuilder = global::precision.config.PlanterConfig.Types.PlanterSensors.CreateBuilder();
              if (result.hasSensors) {
                subBuilder.MergeFrom(Sensors);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Sensors = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              global::precision.config.PlanterConfig.Types.PDM.Builder subBuilder = global::precision.config.PlanterConfig.Types.PDM.CreateBuilder();
              if (result.hasPdm) {
                subBuilder.MergeFrom(Pdm);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Pdm = subBuilder.BuildPartial();
              break;
            }
            case 74: {
              global::precision.config.PlanterConfig.Types.SRM.Builder subBuilder = global::precision.config.PlanterConfig.Types.SRM.CreateBuilder();
              if (result.hasSrm) {
                subBuilder.MergeFrom(Srm);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Srm = subBuilder.BuildPartial();
              break;
            }
            case 82: {
              global::precision.config.PlanterConfig.Types.RowFlow.Builder subBuilder = global::precision.config.PlanterConfig.Types.RowFlow.CreateBuilder();
              if (result.hasRowFlow) {
                subBuilder.MergeFrom(RowFlow);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RowFlow = subBuilder.BuildPartial();
              break;
            }
            case 90: {
              global::precision.config.PlanterConfig.Types.VDrive.Builder subBuilder = global::precision.config.PlanterConfig.Types.VDrive.CreateBuilder();
              if (result.hasVdrive) {
                subBuilder.MergeFrom(Vdrive);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Vdrive = subBuilder.BuildPartial();
              break;
            }
            case 98: {
              global::precision.config.PlanterConfig.Types.DownForce.Builder subBuilder = global::precision.config.PlanterConfig.Types.DownForce.CreateBuilder();
              if (result.hasDownForce) {
                subBuilder.MergeFrom(DownForce);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DownForce = subBuilder.BuildPartial();
              break;
            }
            case 106: {
              global::precision.config.PlanterConfig.Types.AirForce.Builder subBuilder = global::precision.config.PlanterConfig.Types.AirForce.CreateBuilder();
              if (result.hasAirForce) {
                subBuilder.MergeFrom(AirForce);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AirForce = subBuilder.BuildPartial();
              break;
            }
            case 114: {
              global::precision.config.PlanterConfig.Types.DeltaForce.Builder subBuilder = global::precision.config.PlanterConfig.Types.DeltaForce.CreateBuilder();
              if (result.hasDeltaForce) {
                subBuilder.MergeFrom(DeltaForce);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DeltaForce = subBuilder.BuildPartial();
              break;
            }
            case 122: {
              global::precision.config.PlanterConfig.Types.SpeedTube.Builder subBuilder = global::precision.config.PlanterConfig.Types.SpeedTube.CreateBuilder();
              if (result.hasSpeedTube) {
                subBuilder.MergeFrom(SpeedTube);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SpeedTube = subBuilder.BuildPartial();
              break;
            }
            case 130: {
              global::precision.config.PlanterConfig.Types.WeightManagement.Builder subBuilder = global::precision.config.PlanterConfig.Types.WeightManagement.CreateBuilder();
              if (result.hasWeightManagement) {
                subBuilder.MergeFrom(WeightManagement);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              WeightManagement = subBuilder.BuildPartial();
              break;
            }
            case 138: {
              global::precision.config.PlanterConfig.Types.PlanterControl.Builder subBuilder = global::precision.config.PlanterConfig.Types.PlanterControl.CreateBuilder();
              if (result.hasPlanterControl) {
                subBuilder.MergeFrom(PlanterControl);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PlanterControl = subBuilder.BuildPartial();
              break;
            }
            case 146: {
              global::precision.config.PlanterConfig.Types.Advanced.Builder subBuilder = global::precision.config.PlanterConfig.Types.Advanced.CreateBuilder();
              if (result.hasAdvanced) {
                subBuilder.MergeFrom(Advanced);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Advanced = subBuilder.BuildPartial();
              break;
            }
            case 154: {
              global::precision.config.PlanterConfig.Types.Fertility.Builder subBuilder = global::precision.config.PlanterConfig.Types.Fertility.CreateBuilder();
              if (result.hasFertility) {
                subBuilder.MergeFrom(Fertility);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Fertility = subBuilder.BuildPartial();
              break;
            }
            case 162: {
              input.ReadMessageArray(tag, field_name, result.crop_, global::precision.config.PlanterConfig.Types.Crop.DefaultInstance, extensionRegistry);
              break;
            }
            case 168: {
              result.hasCropActiveIndex = input.ReadUInt32(ref result.cropActiveIndex_);
              break;
            }
            case 176: {
              result.hasCropSelectedIndex = input.ReadUInt32(ref result.cropSelectedIndex_);
              break;
            }
            case 186: {
              global::precision.config.PlanterConfig.Types.Sidedress.Builder subBuilder = global::precision.config.PlanterConfig.Types.Sidedress.CreateBuilder();
              if (result.hasSidedress) {
                subBuilder.MergeFrom(Sidedress);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Sidedress = subBuilder.BuildPartial();
              break;
            }
            case 194: {
              global::precision.config.PlanterConfig.Types.Insecticide.Builder subBuilder = global::precision.config.PlanterConfig.Types.Insecticide.CreateBuilder();
              if (result.hasInsecticide) {
                subBuilder.MergeFrom(Insecticide);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Insecticide = subBuilder.BuildPartial();
              break;
            }
            case 202: {
              global::precision.config.PlanterConfig.Types.HealthCheckTimestamps.Builder subBuilder = global::precision.config.PlanterConfig.Types.HealthCheckTimestamps.CreateBuilder();
              if (result.hasHealthcheckTimestamps) {
                subBuilder.MergeFrom(HealthcheckTimestamps);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              HealthcheckTimestamps = subBuilder.BuildPartial();
              break;
            }
            case 8002: {
              global::precision.config.PlanterConfig.Types.FieldView.Builder subBuilder = global::precision.config.PlanterConfig.Types.FieldView.CreateBuilder();
              if (result.hasFieldView) {
                subBuilder.MergeFrom(FieldView);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              FieldView = subBuilder.BuildPartial();
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public global::precision.config.PlanterConfig.Types.GPS Gps {
        get { return result.Gps; }
        set { SetGps(value); }
      }
      public Builder SetGps(global::precision.config.PlanterConfig.Types.GPS value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGps = true;
        result.gps_ = value;
        return this;
      }
      public Builder SetGps(global::precision.config.PlanterConfig.Types.GPS.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGps = true;
        result.gps_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGps(global::precision.config.PlanterConfig.Types.GPS value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGps &&
            result.gps_ != global::precision.config.PlanterConfig.Types.GPS.DefaultInstance) {
            result.gps_ = global::precision.config.PlanterConfig.Types.GPS.CreateBuilder(result.gps_).MergeFrom(value).BuildPartial();
        } else {
          result.gps_ = value;
        }
        result.hasGps = true;
        return this;
      }
      public global::precision.config.PlanterConfig.Types.Tractor Tractor {
        get { return result.Tractor; }
        set { SetTractor(value); }
      }
      public Builder SetTractor(global::precision.config.PlanterConfig.Types.Tractor value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTractor = true;
        result.tractor_ = value;
        return this;
      }
      public Builder SetTractor(global::precision.config.PlanterConfig.Types.Tractor.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTractor = true;
        result.tractor_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTractor(global::precision.config.PlanterConfig.Types.Tractor value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTractor &&
            result.tractor_ != global::precision.config.PlanterConfig.Types.Tractor.DefaultInstance) {
            result.tractor_ = global::precision.config.PlanterConfig.Types.Tractor.CreateBuilder(result.tractor_).MergeFrom(value).BuildPartial();
        } else {
          result.tractor_ = value;
        }
        result.hasTractor = true;
        return this;
      }
      public global::precision.config.PlanterConfig.Types.Planter Planter {
        get { return result.Planter; }
        set { SetPlanter(value); }
      }
      public Builder SetPlanter(global::precision.config.PlanterConfig.Types.Planter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlanter = true;
        result.planter_ = value;
        return this;
      }
      public Builder SetPlanter(global::precision.config.PlanterConfig.Types.Planter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlanter = true;
        result.planter_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlanter(global::precision.config.PlanterConfig.Types.Planter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlanter &&
            result.planter_ != global::precision.config.PlanterConfig.Types.Planter.DefaultInstance) {
            result.planter_ = global::precision.config.PlanterConfig.Types.Planter.CreateBuilder(result.planter_).MergeFrom(value).BuildPartial();
        } else {
          result.planter_ = value;
        }
        result.hasPlanter = true;
        return this;
      }
      public global::precision.config.PlanterConfig.Types.Population Population {
        get { return result.Population; }
        set { SetPopulation(value); }
      }
      public Builder SetPopulation(global::precision.config.PlanterConfig.Types.Population value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPopulation = true;
        result.population_ = value;
        return this;
      }
      public Builder SetPopulation(global::precision.config.PlanterConfig.Types.Population.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPopulation = true;
        result.population_ = builderForValue.Build();
        return this;
      }
      public Builder MergePopulation(global::precision.config.PlanterConfig.Types.Population value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPopulation &&
            result.population_ != global::precision.config.PlanterConfig.Types.Population.DefaultInstance) {
            result.population_ = global::precision.config.PlanterConfig.Types.Population.CreateBuilder(result.population_).MergeFrom(value).BuildPartial();
        } else {
          result.population_ = value;
        }
        result.hasPopulation = true;
        return this;
      }
      public global::precision.config.PlanterConfig.Types.VariableRate VariableRate {
        get { return result.VariableRate; }
        set { SetVariableRate(value); }
      }
      public Builder SetVariableRate(global::precision.config.PlanterConfig.Types.VariableRate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVariableRate = true;
        result.variableRate_ = value;
        return this;
      }
      public Builder SetVariableRate(global::precision.config.PlanterConfig.Types.VariableRate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVariableRate = true;
        result.variableRate_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVariableRate(global::precision.config.PlanterConfig.Types.VariableRate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVariableRate &&
            result.variableRate_ != global::precision.config.PlanterConfig.Types.VariableRate.DefaultInstance) {
            result.variableRate_ = global::precision.config.PlanterConfig.Types.VariableRate.CreateBuilder(result.variableRate_).MergeFrom(value).BuildPartial();
        } else {
          result.variableRate_ = value;
        }
        result.hasVariableRate = true;
        return this;
      }
      public uint CropActiveIndex {
        get { return result.CropActiveIndex; }
        set { SetCropActiveIndex(value); }
      }
      public Builder SetCropActiveIndex(uint value) {
        PrepareBuilder();
        result.hasCropActiveIndex = true;
        result.cropActiveIndex_ = value;
        return this;
      }
      public uint CropSelectedIndex {
        get { return result.CropSelectedIndex; }
        set { SetCropSelectedIndex(value); }
      }
      public Builder SetCropSelectedIndex(uint value) {
        PrepareBuilder();
        result.hasCropSelectedIndex = true;
        result.cropSelectedIndex_ = value;
        return this;
      }
      public global::precision.config.PlanterConfig.Types.Sidedress Sidedress {
        get { return result.Sidedress; }
        set { SetSidedress(value); }
      }
      public Builder SetSidedress(global::precision.config.PlanterConfig.Types.Sidedress value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSidedress = true;
        result.sidedress_ = value;
        return this;
      }
      public Builder SetSidedress(global::precision.config.PlanterConfig.Types.Sidedress.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSidedress = true;
        result.sidedress_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSidedress(global::precision.config.PlanterConfig.Types.Sidedress value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSidedress &&
            result.sidedress_ != global::precision.config.PlanterConfig.Types.Sidedress.DefaultInstance) {
            result.sidedress_ = global::precision.config.PlanterConfig.Types.Sidedress.CreateBuilder(result.sidedress_).MergeFrom(value).BuildPartial();
        } else {
          result.sidedress_ = value;
        }
        result.hasSidedress = true;
        return this;
      }
      public global::precision.config.PlanterConfig.Types.Insecticide Insecticide {
        get { return result.Insecticide; }
        set { SetInsecticide(value); }
      }
      public Builder SetInsecticide(global::precision.config.PlanterConfig.Types.Insecticide value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInsecticide = true;
        result.insecticide_ = value;
        return this;
      }
      public Builder SetInsecticide(global::precision.config.PlanterConfig.Types.Insecticide.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasInsecticide = true;
        result.insecticide_ = builderForValue.Build();
        return this;
      }
      public Builder MergeInsecticide(global::precision.config.PlanterConfig.Types.Insecticide value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasInsecticide &&
            result.insecticide_ != global::precision.config.PlanterConfig.Types.Insecticide.DefaultInstance) {
            result.insecticide_ = global::precision.config.PlanterConfig.Types.Insecticide.CreateBuilder(result.insecticide_).MergeFrom(value).BuildPartial();
        } else {
          result.insecticide_ = value;
        }
        result.hasInsecticide = true;
        return this;
      }
      public global::precision.config.PlanterConfig.Types.HealthCheckTimestamps HealthcheckTimestamps {
        get { return result.HealthcheckTimestamps; }
        set { SetHealthcheckTimestamps(value); }
      }
      public Builder SetHealthcheckTimestamps(global::precision.config.PlanterConfig.Types.HealthCheckTimestamps value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHealthcheckTimestamps = true;
        result.healthcheckTimestamps_ = value;
        return this;
      }
      public Builder SetHealthcheckTimestamps(global::precision.config.PlanterConfig.Types.HealthCheckTimestamps.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHealthcheckTimestamps = true;
        result.healthcheckTimestamps_ = builderForValue.Build();
        return this;
      }
      public Builder MergeHealthcheckTimestamps(global::precision.config.PlanterConfig.Types.HealthCheckTimestamps value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasHealthcheckTimestamps &&
            result.healthcheckTimestamps_ != global::precision.config.PlanterConfig.Types.HealthCheckTimestamps.DefaultInstance) {
            result.healthcheckTimestamps_ = global::precision.config.PlanterConfig.Types.HealthCheckTimestamps.CreateBuilder(result.healthcheckTimestamps_).MergeFrom(value).BuildPartial();
        } else {
          result.healthcheckTimestamps_ = value;
        }
        result.hasHealthcheckTimestamps = true;
        return this;
      }
      public global::precision.config.PlanterConfig.Types.FieldView FieldView {
        get { return result.FieldView; }
        set { SetFieldView(value); }
      }
      public Builder SetFieldView(global::precision.config.PlanterConfig.Types.FieldView value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFieldView = true;
        result.fieldView_ = value;
        return this;
      }
      public Builder SetFieldView(global::precision.config.PlanterConfig.Types.FieldView.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFieldView = true;
        result.fieldView_ = builderForValue.Build();
        return this;
      }
      public Builder MergeFieldView(global::precision.config.PlanterConfig.Types.FieldView value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFieldView &&
            result.fieldView_ != global::precision.config.PlanterConfig.Types.FieldView.DefaultInstance) {
            result.fieldView_ = global::precision.config.PlanterConfig.Types.FieldView.CreateBuilder(result.fieldView_).MergeFrom(value).BuildPartial();
        } else {
          result.fieldView_ = value;
        }
        result.hasFieldView = true;
        return this;
      }
    }
  }

  #endregion

}
