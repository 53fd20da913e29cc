// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GpsData : pb::GeneratedMessage<GpsData, GpsData.Builder> {
    /// <summary>
    /// An immutable message with twenty optional fields. Each value is paired with a Has flag, so
    /// an unset field and one set to its zero value stay distinguishable. Instances come only from
    /// the builder, the parser or the default instance.
    /// </summary>
    private GpsData() { }
    /// <summary>
    /// A single shared instance with no field set. Builders start from it and MergeFrom skips it by
    /// reference.
    /// </summary>
    private static readonly GpsData defaultInstance = new GpsData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order because the parser looks names up with Array.BinarySearch using
    /// StringComparer.Ordinal. An entry out of order makes lookups miss, and that field is then
    /// kept as unknown. Index i here pairs with index i of _gpsDataFieldTags.
    /// </summary>
    private static readonly string[] _gpsDataFieldNames = new string[] { "acres_distance", "acres_speed", "active_head_width", "active_sections", "altitude", "auto_swath", "data_frequency", "filtered_speed", "forward", "gps_heading", "hdop", "heading", "info", "latitude", "longitude", "monotonic_time", "speed", "time", "usable", "valid" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. For example, acres_distance is field 18
    /// written as a double (wire type 1): 18 * 8 + 1 = 145. filtered_speed is field 1 as a float
    /// (wire type 5): 8 + 5 = 13.
    /// </summary>
    private static readonly uint[] _gpsDataFieldTags = new uint[] { 145, 137, 152, 128, 48, 160, 96, 13, 112, 120, 24, 40, 105, 57, 65, 72, 37, 16, 88, 80 };
    public static GpsData DefaultInstance {
      get { return defaultInstance; }
    }

    public override GpsData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override GpsData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The descriptor and accessor table come from the Gps class, which the static constructor
    /// initialises first.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Gps.internal__static_precision_protobuf_GpsData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<GpsData, GpsData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Gps.internal__static_precision_protobuf_GpsData__FieldAccessorTable; }
    }

    private bool hasFilteredSpeed;
    private float filteredSpeed_ = 0F;
    public bool HasFilteredSpeed {
      get { return hasFilteredSpeed; }
    }
    public float FilteredSpeed {
      get { return filteredSpeed_; }
    }

    private bool hasTime;
    private long time_ = 0;
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }

    private bool hasHdop;
    private uint hdop_ = 0;
    public bool HasHdop {
      get { return hasHdop; }
    }
    public uint Hdop {
      get { return hdop_; }
    }

    private bool hasSpeed;
    private float speed_ = 0F;
    public bool HasSpeed {
      get { return hasSpeed; }
    }
    public float Speed {
      get { return speed_; }
    }

    private bool hasHeading;
    private uint heading_ = 0;
    public bool HasHeading {
      get { return hasHeading; }
    }
    public uint Heading {
      get { return heading_; }
    }

    private bool hasAltitude;
    private uint altitude_ = 0;
    public bool HasAltitude {
      get { return hasAltitude; }
    }
    public uint Altitude {
      get { return altitude_; }
    }

    private bool hasLatitude;
    private double latitude_ = 0D;
    public bool HasLatitude {
      get { return hasLatitude; }
    }
    public double Latitude {
      get { return latitude_; }
    }

    private bool hasLongitude;
    private double longitude_ = 0D;
    public bool HasLongitude {
      get { return hasLongitude; }
    }
    public double Longitude {
      get { return longitude_; }
    }

    private bool hasMonotonicTime;
    private long monotonicTime_ = 0;
    public bool HasMonotonicTime {
      get { return hasMonotonicTime; }
    }
    public long MonotonicTime {
      get { return monotonicTime_; }
    }

    private bool hasValid;
    private bool valid_ = false;
    public bool HasValid {
      get { return hasValid; }
    }
    public bool Valid {
      get { return valid_; }
    }

    private bool hasUsable;
    private bool usable_ = false;
    public bool HasUsable {
      get { return hasUsable; }
    }
    public bool Usable {
      get { return usable_; }
    }

    private bool hasDataFrequency;
    private uint dataFrequency_ = 0;
    public bool HasDataFrequency {
      get { return hasDataFrequency; }
    }
    public uint DataFrequency {
      get { return dataFrequency_; }
    }

    private bool hasInfo;
    private double info_ = 0D;
    public bool HasInfo {
      get { return hasInfo; }
    }
    public double Info {
      get { return info_; }
    }

    private bool hasForward;
    private bool forward_ = false;
    public bool HasForward {
      get { return hasForward; }
    }
    public bool Forward {
      get { return forward_; }
    }

    private bool hasGpsHeading;
    private uint gpsHeading_ = 0;
    public bool HasGpsHeading {
      get { return hasGpsHeading; }
    }
    public uint GpsHeading {
      get { return gpsHeading_; }
    }

    private bool hasActiveSections;
    private uint activeSections_ = 0;
    public bool HasActiveSections {
      get { return hasActiveSections; }
    }
    public uint ActiveSections {
      get { return activeSections_; }
    }

    private bool hasAcresSpeed;
    private double acresSpeed_ = 0D;
    public bool HasAcresSpeed {
      get { return hasAcresSpeed; }
    }
    public double AcresSpeed {
      get { return acresSpeed_; }
    }

    private bool hasAcresDistance;
    private double acresDistance_ = 0D;
    public bool HasAcresDistance {
      get { return hasAcresDistance; }
    }
    public double AcresDistance {
      get { return acresDistance_; }
    }

    private bool hasActiveHeadWidth;
    private uint activeHeadWidth_ = 0;
    public bool HasActiveHeadWidth {
      get { return hasActiveHeadWidth; }
    }
    public uint ActiveHeadWidth {
      get { return activeHeadWidth_; }
    }

    private bool hasAutoSwath;
    private bool autoSwath_ = false;
    public bool HasAutoSwath {
      get { return hasAutoSwath; }
    }
    public bool AutoSwath {
      get { return autoSwath_; }
    }

    /// <summary>
    /// No field is required, so any combination of set and unset fields counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing. The cache is computed once and never cleared, so it
      // is correct only while field values do not change after the first computation.
      CalcSerializedSize();
      string[] field_names = _gpsDataFieldNames;
      if (hasFilteredSpeed) {
        // field_names is indexed by sorted name position, not by field number. Field 1,
        // filtered_speed, sits at index 7.
        output.WriteFloat(1, field_names[7], FilteredSpeed);
      }
      if (hasTime) {
        output.WriteInt64(2, field_names[17], Time);
      }
      if (hasHdop) {
        output.WriteUInt32(3, field_names[10], Hdop);
      }
      if (hasSpeed) {
        output.WriteFloat(4, field_names[16], Speed);
      }
      if (hasHeading) {
        output.WriteUInt32(5, field_names[11], Heading);
      }
      if (hasAltitude) {
        output.WriteUInt32(6, field_names[4], Altitude);
      }
      if (hasLatitude) {
        output.WriteDouble(7, field_names[13], Latitude);
      }
      if (hasLongitude) {
        output.WriteDouble(8, field_names[14], Longitude);
      }
      if (hasMonotonicTime) {
        output.WriteInt64(9, field_names[15], MonotonicTime);
      }
      if (hasValid) {
        output.WriteBool(10, field_names[19], Valid);
      }
      if (hasUsable) {
        output.WriteBool(11, field_names[18], Usable);
      }
      if (hasDataFrequency) {
        output.WriteUInt32(12, field_names[6], DataFrequency);
      }
      if (hasInfo) {
        output.WriteDouble(13, field_names[12], Info);
      }
      if (hasForward) {
        output.WriteBool(14, field_names[8], Forward);
      }
      if (hasGpsHeading) {
        output.WriteUInt32(15, field_names[9], GpsHeading);
      }
      if (hasActiveSections) {
        output.WriteUInt32(16, field_names[3], ActiveSections);
      }
      if (hasAcresSpeed) {
        output.WriteDouble(17, field_names[1], AcresSpeed);
      }
      if (hasAcresDistance) {
        output.WriteDouble(18, field_names[0], AcresDistance);
      }
      if (hasActiveHeadWidth) {
        output.WriteUInt32(19, field_names[2], ActiveHeadWidth);
      }
      if (hasAutoSwath) {
        output.WriteBool(20, field_names[5], AutoSwath);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means the size is not yet computed. Zero is a real size, for a message with nothing set.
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
      if (hasFilteredSpeed) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, FilteredSpeed);
      }
      if (hasTime) {
        // An int64 is a varint. Any negative Time takes ten bytes plus its tag.
        size += pb::CodedOutputStream.ComputeInt64Size(2, Time);
      }
      if (hasHdop) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Hdop);
      }
      if (hasSpeed) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, Speed);
      }
      if (hasHeading) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Heading);
      }
      if (hasAltitude) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Altitude);
      }
      if (hasLatitude) {
        size += pb::CodedOutputStream.ComputeDoubleSize(7, Latitude);
      }
      if (hasLongitude) {
        size += pb::CodedOutputStream.ComputeDoubleSize(8, Longitude);
      }
      if (hasMonotonicTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(9, MonotonicTime);
      }
      if (hasValid) {
        size += pb::CodedOutputStream.ComputeBoolSize(10, Valid);
      }
      if (hasUsable) {
        size += pb::CodedOutputStream.ComputeBoolSize(11, Usable);
      }
      if (hasDataFrequency) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, DataFrequency);
      }
      if (hasInfo) {
        size += pb::CodedOutputStream.ComputeDoubleSize(13, Info);
      }
      if (hasForward) {
        size += pb::CodedOutputStream.ComputeBoolSize(14, Forward);
      }
      if (hasGpsHeading) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, GpsHeading);
      }
      if (hasActiveSections) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, ActiveSections);
      }
      if (hasAcresSpeed) {
        // Fields 16 and up need a two-byte tag. A double at field 17 therefore takes 2 + 8 = 10
        // bytes, against 1 + 8 = 9 for latitude at field 7.
        size += pb::CodedOutputStream.ComputeDoubleSize(17, AcresSpeed);
      }
      if (hasAcresDistance) {
        size += pb::CodedOutputStream.ComputeDoubleSize(18, AcresDistance);
      }
      if (hasActiveHeadWidth) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, ActiveHeadWidth);
      }
      if (hasAutoSwath) {
        size += pb::CodedOutputStream.ComputeBoolSize(20, AutoSwath);
      }
      // Unknown fields are counted too, so a message parsed with unrecognised fields writes them
      // back out.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Marking the message read-only needs no work because it has no collections to freeze.
    /// Read-only state is enforced by the builder's resultIsReadOnly flag.
    /// </summary>
    private GpsData MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GpsData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<GpsData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The builder starts on the shared default and copies it only on the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GpsData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private GpsData result;

      /// <summary>
      /// Copy-on-write. While resultIsReadOnly is set, result may be the shared DefaultInstance or
      /// a message already handed out by BuildPartial, so it is replaced by a fresh instance before
      /// any write. The flag is cleared before MergeFrom runs because MergeFrom calls
      /// PrepareBuilder again. With the flag still set, the two would recurse without end.
      /// </summary>
      private GpsData PrepareBuilder() {
        if (resultIsReadOnly) {
          GpsData original = result;
          result = new GpsData();
          resultIsReadOnly = false;
          // When original is DefaultInstance, MergeFrom returns at once, leaving the new instance
          // with nothing set.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override GpsData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by the clone. A mutable one is copied through MergeFrom,
      /// so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.GpsData.Descriptor; }
      }

      public override GpsData DefaultInstanceForType {
        get { return global::precision.protobuf.GpsData.DefaultInstance; }
      }

      /// <summary>
      /// Once the flag is set, the next setter copies result first instead of changing the message
      /// just returned.
      /// </summary>
      public override GpsData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of another type are merged through the base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is GpsData) {
          return MergeFrom((GpsData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GpsData other) {
        // This compares references only. A different instance with nothing set still goes through
        // the field-by-field path below.
        if (other == global::precision.protobuf.GpsData.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields marked as set in other are copied. A set field holding zero or false still
        // overwrites this builder's value, while unset fields leave it alone.
        if (other.HasFilteredSpeed) {
          FilteredSpeed = other.FilteredSpeed;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasHdop) {
          Hdop = other.Hdop;
        }
        if (other.HasSpeed) {
          Speed = other.Speed;
        }
        if (other.HasHeading) {
          Heading = other.Heading;
        }
        if (other.HasAltitude) {
          Altitude = other.Altitude;
        }
        if (other.HasLatitude) {
          Latitude = other.Latitude;
        }
        if (other.HasLongitude) {
          Longitude = other.Longitude;
        }
        if (other.HasMonotonicTime) {
          MonotonicTime = other.MonotonicTime;
        }
        if (other.HasValid) {
          Valid = other.Valid;
        }
        if (other.HasUsable) {
          Usable = other.Usable;
        }
        if (other.HasDataFrequency) {
          DataFrequency = other.DataFrequency;
        }
        if (other.HasInfo) {
          Info = other.Info;
        }
        if (other.HasForward) {
          Forward = other.Forward;
        }
        if (other.HasGpsHeading) {
          GpsHeading = other.GpsHeading;
        }
        if (other.HasActiveSections) {
          ActiveSections = other.ActiveSections;
        }
        if (other.HasAcresSpeed) {
          AcresSpeed = other.AcresSpeed;
        }
        if (other.HasAcresDistance) {
          AcresDistance = other.AcresDistance;
        }
        if (other.HasActiveHeadWidth) {
          ActiveHeadWidth = other.ActiveHeadWidth;
        }
        if (other.HasAutoSwath) {
          AutoSwath = other.AutoSwath;
        }
        // Unknown fields are merged as well, so they survive a merge between messages.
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
        // Some input streams report a field by name with a zero tag. The name is mapped back to
        // its numeric tag so both forms reach the same switch case.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_gpsDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _gpsDataFieldTags[field_ordinal];
            else {
              // Built lazily and only when an unknown field appears. It is seeded from the current
              // UnknownFields so fields from earlier merges are kept.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be mapped to any field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group. Collected unknown
              // fields must be committed before the early return or they would be lost.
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
            // Case values are full tags, not field numbers, and must stay in step with
            // _gpsDataFieldTags. If a field appears twice in the stream, the later value
            // overwrites the earlier one.
            case 13: {
              // The Has flag takes the reader's return value, so a field counts as set only when
              // its value was actually read.
              result.hasFilteredSpeed = input.ReadFloat(ref result.filteredSpeed_);
              break;
            }
            case 16: {
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
            case 24: {
              result.hasHdop = input.ReadUInt32(ref result.hdop_);
              break;
            }
            case 37: {
              result.hasSpeed = input.ReadFloat(ref result.speed_);
              break;
            }
            case 40: {
              result.hasHeading = input.ReadUInt32(ref result.heading_);
              break;
            }
            case 48: {
              result.hasAltitude = input.ReadUInt32(ref result.altitude_);
              break;
            }
            case 57: {
              result.hasLatitude = input.ReadDouble(ref result.latitude_);
              break;
            }
            case 65: {
              result.hasLongitude = input.ReadDouble(ref result.longitude_);
              break;
            }
            case 72: {
              result.hasMonotonicTime = input.ReadInt64(ref result.monotonicTime_);
              break;
            }
            case 80: {
              result.hasValid = input.ReadBool(ref result.valid_);
              break;
            }
            case 88: {
              result.hasUsable = input.ReadBool(ref result.usable_);
              break;
            }
            case 96: {
              result.hasDataFrequency = input.ReadUInt32(ref result.dataFrequency_);
              break;
            }
            case 105: {
              result.hasInfo = input.ReadDouble(ref result.info_);
              break;
            }
            case 112: {
              result.hasForward = input.ReadBool(ref result.forward_);
              break;
            }
            case 120: {
              result.hasGpsHeading = input.ReadUInt32(ref result.gpsHeading_);
              break;
            }
            case 128: {
              result.hasActiveSections = input.ReadUInt32(ref result.activeSections_);
              break;
            }
            case 137: {
              result.hasAcresSpeed = input.ReadDouble(ref result.acresSpeed_);
              break;
            }
            case 145: {
              result.hasAcresDistance = input.ReadDouble(ref result.acresDistance_);
              break;
            }
            case 152: {
              result.hasActiveHeadWidth = input.ReadUInt32(ref result.activeHeadWidth_);
              break;
            }
            case 160: {
              result.hasAutoSwath = input.ReadBool(ref result.autoSwath_);
              break;
            }
          }
        }

        // Unknown fields are committed only once the stream is exhausted. On a normal parse with
        // nothing unknown, UnknownFields is left untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public float FilteredSpeed {
        get { return result.FilteredSpeed; }
        set { SetFilteredSpeed(value); }
      }
      public Builder SetFilteredSpeed(float value) {
        // PrepareBuilder must come first so that neither the shared default nor a built message is
        // changed. The Has flag is set even for a zero or false value, which makes the field part
        // of the serialized output.
        PrepareBuilder();
        result.hasFilteredSpeed = true;
        result.filteredSpeed_ = value;
        return this;
      }
      public long Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public uint Hdop {
        get { return result.Hdop; }
        set { SetHdop(value); }
      }
      public Builder SetHdop(uint value) {
        PrepareBuilder();
        result.hasHdop = true;
        result.hdop_ = value;
        return this;
      }
      public float Speed {
        get { return result.Speed; }
        set { SetSpeed(value); }
      }
      public Builder SetSpeed(float value) {
        PrepareBuilder();
        result.hasSpeed = true;
        result.speed_ = value;
        return this;
      }
      public uint Heading {
        get { return result.Heading; }
        set { SetHeading(value); }
      }
      public Builder SetHeading(uint value) {
        PrepareBuilder();
        result.hasHeading = true;
        result.heading_ = value;
        return this;
      }
      public uint Altitude {
        get { return result.Altitude; }
        set { SetAltitude(value); }
      }
      public Builder SetAltitude(uint value) {
        PrepareBuilder();
        result.hasAltitude = true;
        result.altitude_ = value;
        return this;
      }
      public double Latitude {
        get { return result.Latitude; }
        set { SetLatitude(value); }
      }
      public Builder SetLatitude(double value) {
        PrepareBuilder();
        result.hasLatitude = true;
        result.latitude_ = value;
        return this;
      }
      public double Longitude {
        get { return result.Longitude; }
        set { SetLongitude(value); }
      }
      public Builder SetLongitude(double value) {
        PrepareBuilder();
        result.hasLongitude = true;
        result.longitude_ = value;
        return this;
      }
      public long MonotonicTime {
        get { return result.MonotonicTime; }
        set { SetMonotonicTime(value); }
      }
      public Builder SetMonotonicTime(long value) {
        PrepareBuilder();
        result.hasMonotonicTime = true;
        result.monotonicTime_ = value;
        return this;
      }
      public bool Valid {
        get { return result.Valid; }
        set { SetValid(value); }
      }
      public Builder SetValid(bool value) {
        PrepareBuilder();
        result.hasValid = true;
        result.valid_ = value;
        return this;
      }
      public bool Usable {
        get { return result.Usable; }
        set { SetUsable(value); }
      }
      public Builder SetUsable(bool value) {
        PrepareBuilder();
        result.hasUsable = true;
        result.usable_ = value;
        return this;
      }
      public uint DataFrequency {
        get { return result.DataFrequency; }
        set { SetDataFrequency(value); }
      }
      public Builder SetDataFrequency(uint value) {
        PrepareBuilder();
        result.hasDataFrequency = true;
        result.dataFrequency_ = value;
        return this;
      }
      public double Info {
        get { return result.Info; }
        set { SetInfo(value); }
      }
      public Builder SetInfo(double value) {
        PrepareBuilder();
        result.hasInfo = true;
        result.info_ = value;
        return this;
      }
      public bool Forward {
        get { return result.Forward; }
        set { SetForward(value); }
      }
      public Builder SetForward(bool value) {
        PrepareBuilder();
        result.hasForward = true;
        result.forward_ = value;
        return this;
      }
      public uint GpsHeading {
        get { return result.GpsHeading; }
        set { SetGpsHeading(value); }
      }
      public Builder SetGpsHeading(uint value) {
        PrepareBuilder();
        result.hasGpsHeading = true;
        result.gpsHeading_ = value;
        return this;
      }
      public uint ActiveSections {
        get { return result.ActiveSections; }
        set { SetActiveSections(value); }
      }
      public Builder SetActiveSections(uint value) {
        PrepareBuilder();
        result.hasActiveSections = true;
        result.activeSections_ = value;
        return this;
      }
      public double AcresSpeed {
        get { return result.AcresSpeed; }
        set { SetAcresSpeed(value); }
      }
      public Builder SetAcresSpeed(double value) {
        PrepareBuilder();
        result.hasAcresSpeed = true;
        result.acresSpeed_ = value;
        return this;
      }
      public double AcresDistance {
        get { return result.AcresDistance; }
        set { SetAcresDistance(value); }
      }
      public Builder SetAcresDistance(double value) {
        PrepareBuilder();
        result.hasAcresDistance = true;
        result.acresDistance_ = value;
        return this;
      }
      public uint ActiveHeadWidth {
        get { return result.ActiveHeadWidth; }
        set { SetActiveHeadWidth(value); }
      }
      public Builder SetActiveHeadWidth(uint value) {
        PrepareBuilder();
        result.hasActiveHeadWidth = true;
        result.activeHeadWidth_ = value;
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
    }
    /// <summary>
    /// Reading Gps.Descriptor forces the umbrella class's static setup to run, so the descriptor
    /// and accessor table are in place before this type uses them. The comparison result itself is
    /// discarded.
    /// </summary>
    static GpsData() {
      object.ReferenceEquals(global::precision.protobuf.Gps.Descriptor, null);
    }
  }

  #endregion

}
