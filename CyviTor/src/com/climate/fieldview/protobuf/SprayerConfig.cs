// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.climate.fieldview.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SprayerConfig : pb::GeneratedMessage<SprayerConfig, SprayerConfig.Builder> {
    private SprayerConfig() { }
    private static readonly SprayerConfig defaultInstance = new SprayerConfig().MakeReadOnly();
    /// <summary>
    /// Ordinal order for the binary search, not field-number order. WriteTo therefore picks
    /// field_names[5] for make, which is field 1. _sprayerConfigFieldTags must stay index-aligned
    /// with this list.
    /// </summary>
    private static readonly string[] _sprayerConfigFieldNames = new string[] { "boom_style_forward", "can_messaging_protocol", "gps_offset_x", "gps_offset_y", "gps_offset_z", "make", "model", "row_count", "series", "sprayer_offset_x", "sprayer_offset_y", "sprayer_offset_z", "sprayer_width", "start_delay", "stop_delay" };
    /// <summary>
    /// Field number &lt;&lt; 3 | wire type. Strings use type 2 (make, field 1: 10), doubles type 1
    /// (gps_offset_x, field 4: 33), varints type 0 (row_count, field 11: 88) and floats type 5
    /// (start_delay, field 14: 117).
    /// </summary>
    private static readonly uint[] _sprayerConfigFieldTags = new uint[] { 104, 96, 33, 41, 49, 10, 26, 88, 18, 57, 65, 73, 81, 117, 125 };
    public static SprayerConfig DefaultInstance {
      get { return defaultInstance; }
    }

    public override SprayerConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override SprayerConfig ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_SprayerConfig__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<SprayerConfig, SprayerConfig.Builder> InternalFieldAccessors {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_SprayerConfig__FieldAccessorTable; }
    }

    private bool hasMake;
    /// <summary>
    /// Strings start empty and every string setter rejects null, so Make, Series and Model never
    /// return null.
    /// </summary>
    private string make_ = "";
    public bool HasMake {
      get { return hasMake; }
    }
    public string Make {
      get { return make_; }
    }

    private bool hasSeries;
    private string series_ = "";
    public bool HasSeries {
      get { return hasSeries; }
    }
    public string Series {
      get { return series_; }
    }

    private bool hasModel;
    private string model_ = "";
    public bool HasModel {
      get { return hasModel; }
    }
    public string Model {
      get { return model_; }
    }

    private bool hasGpsOffsetX;
    private double gpsOffsetX_ = 0D;
    public bool HasGpsOffsetX {
      get { return hasGpsOffsetX; }
    }
    public double GpsOffsetX {
      get { return gpsOffsetX_; }
    }

    private bool hasGpsOffsetY;
    private double gpsOffsetY_ = 0D;
    public bool HasGpsOffsetY {
      get { return hasGpsOffsetY; }
    }
    public double GpsOffsetY {
      get { return gpsOffsetY_; }
    }

    private bool hasGpsOffsetZ;
    private double gpsOffsetZ_ = 0D;
    public bool HasGpsOffsetZ {
      get { return hasGpsOffsetZ; }
    }
    public double GpsOffsetZ {
      get { return gpsOffsetZ_; }
    }

    private bool hasSprayerOffsetX;
    private double sprayerOffsetX_ = 0D;
    public bool HasSprayerOffsetX {
      get { return hasSprayerOffsetX; }
    }
    public double SprayerOffsetX {
      get { return sprayerOffsetX_; }
    }

    private bool hasSprayerOffsetY;
    private double sprayerOffsetY_ = 0D;
    public bool HasSprayerOffsetY {
      get { return hasSprayerOffsetY; }
    }
    public double SprayerOffsetY {
      get { return sprayerOffsetY_; }
    }

    private bool hasSprayerOffsetZ;
    private double sprayerOffsetZ_ = 0D;
    public bool HasSprayerOffsetZ {
      get { return hasSprayerOffsetZ; }
    }
    public double SprayerOffsetZ {
      get { return sprayerOffsetZ_; }
    }

    private bool hasSprayerWidth;
    private double sprayerWidth_ = 0D;
    public bool HasSprayerWidth {
      get { return hasSprayerWidth; }
    }
    public double SprayerWidth {
      get { return sprayerWidth_; }
    }

    private bool hasRowCount;
    private uint rowCount_ = 0;
    public bool HasRowCount {
      get { return hasRowCount; }
    }
    public uint RowCount {
      get { return rowCount_; }
    }

    private bool hasCanMessagingProtocol;
    /// <summary>
    /// This value is returned while HasCanMessagingProtocol is false, but it is written only once
    /// set. A set value of -1 costs 11 bytes: a 1-byte tag plus a negative int32 encoded as a
    /// 10-byte varint.
    /// </summary>
    private int canMessagingProtocol_ = -1;
    public bool HasCanMessagingProtocol {
      get { return hasCanMessagingProtocol; }
    }
    public int CanMessagingProtocol {
      get { return canMessagingProtocol_; }
    }

    private bool hasBoomStyleForward;
    private bool boomStyleForward_ = false;
    public bool HasBoomStyleForward {
      get { return hasBoomStyleForward; }
    }
    public bool BoomStyleForward {
      get { return boomStyleForward_; }
    }

    private bool hasStartDelay;
    /// <summary>
    /// Unset delays read as 0.5 but are not serialized. Use HasStartDelay and HasStopDelay to tell
    /// a default from a value that was sent.
    /// </summary>
    private float startDelay_ = 0.5F;
    public bool HasStartDelay {
      get { return hasStartDelay; }
    }
    public float StartDelay {
      get { return startDelay_; }
    }

    private bool hasStopDelay;
    private float stopDelay_ = 0.5F;
    public bool HasStopDelay {
      get { return hasStopDelay; }
    }
    public float StopDelay {
      get { return stopDelay_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _sprayerConfigFieldNames;
      if (hasMake) {
        output.WriteString(1, field_names[5], Make);
      }
      if (hasSeries) {
        output.WriteString(2, field_names[8], Series);
      }
      if (hasModel) {
        output.WriteString(3, field_names[6], Model);
      }
      if (hasGpsOffsetX) {
        output.WriteDouble(4, field_names[2], GpsOffsetX);
      }
      if (hasGpsOffsetY) {
        output.WriteDouble(5, field_names[3], GpsOffsetY);
      }
      if (hasGpsOffsetZ) {
        output.WriteDouble(6, field_names[4], GpsOffsetZ);
      }
      if (hasSprayerOffsetX) {
        output.WriteDouble(7, field_names[9], SprayerOffsetX);
      }
      if (hasSprayerOffsetY) {
        output.WriteDouble(8, field_names[10], SprayerOffsetY);
      }
      if (hasSprayerOffsetZ) {
        output.WriteDouble(9, field_names[11], SprayerOffsetZ);
      }
      if (hasSprayerWidth) {
        output.WriteDouble(10, field_names[12], SprayerWidth);
      }
      if (hasRowCount) {
        output.WriteUInt32(11, field_names[7], RowCount);
      }
      if (hasCanMessagingProtocol) {
        output.WriteInt32(12, field_names[1], CanMessagingProtocol);
      }
      if (hasBoomStyleForward) {
        output.WriteBool(13, field_names[0], BoomStyleForward);
      }
      if (hasStartDelay) {
        output.WriteFloat(14, field_names[13], StartDelay);
      }
      if (hasStopDelay) {
        output.WriteFloat(15, field_names[14], StopDelay);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means the size has not been computed yet. The cached value is valid only once the message
    /// is built and no longer changes.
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

      // Every tag here is below 128 and takes one byte. Each double field therefore costs 9 bytes,
      // each float 5 and the bool 2. A message holding only make = "AB" is 1 tag + 1 length + 2
      // data = 4 bytes.
      size = 0;
      if (hasMake) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Make);
      }
      if (hasSeries) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Series);
      }
      if (hasModel) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Model);
      }
      if (hasGpsOffsetX) {
        size += pb::CodedOutputStream.ComputeDoubleSize(4, GpsOffsetX);
      }
      if (hasGpsOffsetY) {
        size += pb::CodedOutputStream.ComputeDoubleSize(5, GpsOffsetY);
      }
      if (hasGpsOffsetZ) {
        size += pb::CodedOutputStream.ComputeDoubleSize(6, GpsOffsetZ);
      }
      if (hasSprayerOffsetX) {
        size += pb::CodedOutputStream.ComputeDoubleSize(7, SprayerOffsetX);
      }
      if (hasSprayerOffsetY) {
        size += pb::CodedOutputStream.ComputeDoubleSize(8, SprayerOffsetY);
      }
      if (hasSprayerOffsetZ) {
        size += pb::CodedOutputStream.ComputeDoubleSize(9, SprayerOffsetZ);
      }
      if (hasSprayerWidth) {
        size += pb::CodedOutputStream.ComputeDoubleSize(10, SprayerWidth);
      }
      if (hasRowCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, RowCount);
      }
      if (hasCanMessagingProtocol) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, CanMessagingProtocol);
      }
      if (hasBoomStyleForward) {
        size += pb::CodedOutputStream.ComputeBoolSize(13, BoomStyleForward);
      }
      if (hasStartDelay) {
        size += pb::CodedOutputStream.ComputeFloatSize(14, StartDelay);
      }
      if (hasStopDelay) {
        size += pb::CodedOutputStream.ComputeFloatSize(15, StopDelay);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Every field is a scalar or a string, so there is no collection to freeze.
    /// </summary>
    private SprayerConfig MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SprayerConfig prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<SprayerConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the read-only default instance. Nothing is copied until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SprayerConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private SprayerConfig result;

      /// <summary>
      /// Copy-on-write: the shared instance is never edited. Its set fields are copied into a fresh
      /// one, and clearing the flag first stops MergeFrom's own PrepareBuilder call from copying
      /// again.
      /// </summary>
      private SprayerConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          SprayerConfig original = result;
          result = new SprayerConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override SprayerConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one must be copied, or edits
      /// through one builder would show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.climate.fieldview.protobuf.SprayerConfig.Descriptor; }
      }

      public override SprayerConfig DefaultInstanceForType {
        get { return global::com.climate.fieldview.protobuf.SprayerConfig.DefaultInstance; }
      }

      /// <summary>
      /// Marking the result read-only makes the next setter copy it, so a message once returned is
      /// never changed. Calling this again with no changes in between returns the same instance.
      /// </summary>
      public override SprayerConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is SprayerConfig) {
          return MergeFrom((SprayerConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(SprayerConfig other) {
        // This is a reference test only. A separately built message with no fields set still
        // passes and copies nothing but its unknown fields.
        if (other == global::com.climate.fieldview.protobuf.SprayerConfig.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present on the other message overwrite. Fields it lacks keep this builder's
        // values.
        if (other.HasMake) {
          Make = other.Make;
        }
        if (other.HasSeries) {
          Series = other.Series;
        }
        if (other.HasModel) {
          Model = other.Model;
        }
        if (other.HasGpsOffsetX) {
          GpsOffsetX = other.GpsOffsetX;
        }
        if (other.HasGpsOffsetY) {
          GpsOffsetY = other.GpsOffsetY;
        }
        if (other.HasGpsOffsetZ) {
          GpsOffsetZ = other.GpsOffsetZ;
        }
        if (other.HasSprayerOffsetX) {
          SprayerOffsetX = other.SprayerOffsetX;
        }
        if (other.HasSprayerOffsetY) {
          SprayerOffsetY = other.SprayerOffsetY;
        }
        if (other.HasSprayerOffsetZ) {
          SprayerOffsetZ = other.SprayerOffsetZ;
        }
        if (other.HasSprayerWidth) {
          SprayerWidth = other.SprayerWidth;
        }
        if (other.HasRowCount) {
          RowCount = other.RowCount;
        }
        if (other.HasCanMessagingProtocol) {
          CanMessagingProtocol = other.CanMessagingProtocol;
        }
        if (other.HasBoomStyleForward) {
          BoomStyleForward = other.BoomStyleForward;
        }
        if (other.HasStartDelay) {
          StartDelay = other.StartDelay;
        }
        if (other.HasStopDelay) {
          StopDelay = other.StopDelay;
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
          // Streams that report fields by name give tag 0 plus the name. The name is mapped to its
          // numeric tag, and unrecognised names are stored as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sprayerConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sprayerConfigFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is nested as a group, and control
              // returns to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                // Created only on first need and seeded with the existing unknown fields, so a
                // merge keeps earlier ones.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // If a field occurs more than once on the wire, the last value read wins. The
              // presence flag comes from the read, so an empty string that was sent still counts
              // as set.
              result.hasMake = input.ReadString(ref result.make_);
              break;
            }
            case 18: {
              result.hasSeries = input.ReadString(ref result.series_);
              break;
            }
            case 26: {
              result.hasModel = input.ReadString(ref result.model_);
              break;
            }
            case 33: {
              result.hasGpsOffsetX = input.ReadDouble(ref result.gpsOffsetX_);
              break;
            }
            case 41: {
              result.hasGpsOffsetY = input.ReadDouble(ref result.gpsOffsetY_);
              break;
            }
            case 49: {
              result.hasGpsOffsetZ = input.ReadDouble(ref result.gpsOffsetZ_);
              break;
            }
            case 57: {
              result.hasSprayerOffsetX = input.ReadDouble(ref result.sprayerOffsetX_);
              break;
            }
            case 65: {
              result.hasSprayerOffsetY = input.ReadDouble(ref result.sprayerOffsetY_);
              break;
            }
            case 73: {
              result.hasSprayerOffsetZ = input.ReadDouble(ref result.sprayerOffsetZ_);
              break;
            }
            case 81: {
              result.hasSprayerWidth = input.ReadDouble(ref result.sprayerWidth_);
              break;
            }
            case 88: {
              result.hasRowCount = input.ReadUInt32(ref result.rowCount_);
              break;
            }
            case 96: {
              result.hasCanMessagingProtocol = input.ReadInt32(ref result.canMessagingProtocol_);
              break;
            }
            case 104: {
              result.hasBoomStyleForward = input.ReadBool(ref result.boomStyleForward_);
              break;
            }
            case 117: {
              result.hasStartDelay = input.ReadFloat(ref result.startDelay_);
              break;
            }
            case 125: {
              result.hasStopDelay = input.ReadFloat(ref result.stopDelay_);
              break;
            }
          }
        }

        // The unknown-field set is replaced only when something unknown was seen. Otherwise the
        // current set stays as it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public string Make {
        get { return result.Make; }
        set { SetMake(value); }
      }
      public Builder SetMake(string value) {
        // Null is rejected before PrepareBuilder runs, so a failed call neither copies nor changes
        // the builder.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMake = true;
        result.make_ = value;
        return this;
      }
      public string Series {
        get { return result.Series; }
        set { SetSeries(value); }
      }
      public Builder SetSeries(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSeries = true;
        result.series_ = value;
        return this;
      }
      public string Model {
        get { return result.Model; }
        set { SetModel(value); }
      }
      public Builder SetModel(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasModel = true;
        result.model_ = value;
        return this;
      }
      public double GpsOffsetX {
        get { return result.GpsOffsetX; }
        set { SetGpsOffsetX(value); }
      }
      public Builder SetGpsOffsetX(double value) {
        PrepareBuilder();
        result.hasGpsOffsetX = true;
        result.gpsOffsetX_ = value;
        return this;
      }
      public double GpsOffsetY {
        get { return result.GpsOffsetY; }
        set { SetGpsOffsetY(value); }
      }
      public Builder SetGpsOffsetY(double value) {
        PrepareBuilder();
        result.hasGpsOffsetY = true;
        result.gpsOffsetY_ = value;
        return this;
      }
      public double GpsOffsetZ {
        get { return result.GpsOffsetZ; }
        set { SetGpsOffsetZ(value); }
      }
      public Builder SetGpsOffsetZ(double value) {
        PrepareBuilder();
        result.hasGpsOffsetZ = true;
        result.gpsOffsetZ_ = value;
        return this;
      }
      public double SprayerOffsetX {
        get { return result.SprayerOffsetX; }
        set { SetSprayerOffsetX(value); }
      }
      public Builder SetSprayerOffsetX(double value) {
        PrepareBuilder();
        result.hasSprayerOffsetX = true;
        result.sprayerOffsetX_ = value;
        return this;
      }
      public double SprayerOffsetY {
        get { return result.SprayerOffsetY; }
        set { SetSprayerOffsetY(value); }
      }
      public Builder SetSprayerOffsetY(double value) {
        PrepareBuilder();
        result.hasSprayerOffsetY = true;
        result.sprayerOffsetY_ = value;
        return this;
      }
      public double SprayerOffsetZ {
        get { return result.SprayerOffsetZ; }
        set { SetSprayerOffsetZ(value); }
      }
      public Builder SetSprayerOffsetZ(double value) {
        PrepareBuilder();
        result.hasSprayerOffsetZ = true;
        result.sprayerOffsetZ_ = value;
        return this;
      }
      public double SprayerWidth {
        get { return result.SprayerWidth; }
        set { SetSprayerWidth(value); }
      }
      public Builder SetSprayerWidth(double value) {
        PrepareBuilder();
        result.hasSprayerWidth = true;
        result.sprayerWidth_ = value;
        return this;
      }
      public uint RowCount {
        get { return result.RowCount; }
        set { SetRowCount(value); }
      }
      public Builder SetRowCount(uint value) {
        PrepareBuilder();
        result.hasRowCount = true;
        result.rowCount_ = value;
        return this;
      }
      public int CanMessagingProtocol {
        get { return result.CanMessagingProtocol; }
        set { SetCanMessagingProtocol(value); }
      }
      public Builder SetCanMessagingProtocol(int value) {
        PrepareBuilder();
        result.hasCanMessagingProtocol = true;
        result.canMessagingProtocol_ = value;
        return this;
      }
      public bool BoomStyleForward {
        get { return result.BoomStyleForward; }
        set { SetBoomStyleForward(value); }
      }
      public Builder SetBoomStyleForward(bool value) {
        PrepareBuilder();
        result.hasBoomStyleForward = true;
        result.boomStyleForward_ = value;
        return this;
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
    }
    static SprayerConfig() {
      // Forces the umbrella class's static setup before this type's descriptor or accessor table
      // is first read.
      object.ReferenceEquals(global::com.climate.fieldview.protobuf.Proto.LiquidData.Descriptor, null);
    }
  }

  #endregion

}
