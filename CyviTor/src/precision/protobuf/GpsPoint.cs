// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GpsPoint : pb::GeneratedMessage<GpsPoint, GpsPoint.Builder> {
    /// <summary>
    /// Immutable once built. All changes go through Builder, which copies before its first write.
    /// Both fields are optional doubles and none is required, so IsInitialized is always true.
    /// </summary>
    private GpsPoint() { }
    private static readonly GpsPoint defaultInstance = new GpsPoint().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order, because the parser binary-searches it. _gpsPointFieldTags
    /// is parallel to it, so index 0 of both is latitude.
    /// </summary>
    private static readonly string[] _gpsPointFieldNames = new string[] { "latitude", "longitude" };
    /// <summary>
    /// A tag is the field number shifted left three bits plus the wire type. Doubles use wire type
    /// 1 (fixed 64-bit), so latitude is 1&lt;&lt;3|1 = 9 and longitude is 2&lt;&lt;3|1 = 17.
    /// </summary>
    private static readonly uint[] _gpsPointFieldTags = new uint[] { 9, 17 };
    public static GpsPoint DefaultInstance {
      get { return defaultInstance; }
    }

    public override GpsPoint DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override GpsPoint ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_GpsPoint__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<GpsPoint, GpsPoint.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_GpsPoint__FieldAccessorTable; }
    }

    /// <summary>
    /// The has-flag, not the value, tells an unset latitude from an explicit 0.0. Only fields whose
    /// flag is set are written or merged.
    /// </summary>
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

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes go out, so the size an enclosing message used for
      // its length prefix matches what is written.
      CalcSerializedSize();
      string[] field_names = _gpsPointFieldNames;
      if (hasLatitude) {
        output.WriteDouble(1, field_names[0], Latitude);
      }
      if (hasLongitude) {
        output.WriteDouble(2, field_names[1], Longitude);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means not yet computed. The size is computed once and then reused.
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
      if (hasLatitude) {
        // Each double costs one tag byte plus eight value bytes, so with both fields set the body
        // is 18 bytes plus any unknown fields.
        size += pb::CodedOutputStream.ComputeDoubleSize(1, Latitude);
      }
      if (hasLongitude) {
        size += pb::CodedOutputStream.ComputeDoubleSize(2, Longitude);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private GpsPoint MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GpsPoint prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<GpsPoint, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GpsPoint cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private GpsPoint result;

      /// <summary>
      /// Copy-on-write: a read-only result (the shared default or a message already handed out) is
      /// replaced by a fresh instance before the first change. The flag is cleared before MergeFrom
      /// because MergeFrom calls PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private GpsPoint PrepareBuilder() {
        if (resultIsReadOnly) {
          GpsPoint original = result;
          result = new GpsPoint();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override GpsPoint MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by two builders. A mutable one is copied, so the two
      /// builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.GpsPoint.Descriptor; }
      }

      public override GpsPoint DefaultInstanceForType {
        get { return global::precision.protobuf.GpsPoint.DefaultInstance; }
      }

      /// <summary>
      /// Marking the result read-only means the next setter copies it first, so the message
      /// returned here is not changed afterwards.
      /// </summary>
      public override GpsPoint BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is GpsPoint) {
          return MergeFrom((GpsPoint) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GpsPoint other) {
        // The default instance has no field set, so merging it changes nothing and the copy is
        // skipped.
        if (other == global::precision.protobuf.GpsPoint.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLatitude) {
          Latitude = other.Latitude;
        }
        if (other.HasLongitude) {
          Longitude = other.Longitude;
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
          // Tag 0 with a name comes from input that identifies fields by name. The name is mapped
          // to its wire tag, and an unrecognised name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_gpsPointFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _gpsPointFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Created lazily and seeded with the current unknown fields, so earlier ones are
                // kept and nothing is allocated when every field is known.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is never a valid field, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group. Unknown fields
              // gathered so far are stored before returning.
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
            case 9: {
              // The has-flag takes the result of the read, so it is set only when a value was
              // read.
              result.hasLatitude = input.ReadDouble(ref result.latitude_);
              break;
            }
            case 17: {
              result.hasLongitude = input.ReadDouble(ref result.longitude_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
    }
    /// <summary>
    /// The descriptor is read only for its side effect: it forces the static setup behind
    /// Descriptor and InternalFieldAccessors to run before this type is used.
    /// </summary>
    static GpsPoint() {
      object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
    }
  }

  #endregion

}
