// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class HarvestDataRecord : pb::GeneratedMessage<HarvestDataRecord, HarvestDataRecord.Builder> {
    /// <summary>
    /// One record with an int64 time_sec, two GpsData messages (gps and delayed), a CombineData and
    /// a FlowData, all optional. IsInitialized is always true, so nested messages are not checked.
    /// </summary>
    private HarvestDataRecord() { }
    private static readonly HarvestDataRecord defaultInstance = new HarvestDataRecord().MakeReadOnly();
    /// <summary>
    /// Ordinal sort order for the binary search. _harvestDataRecordFieldTags is parallel to it, so
    /// index 4 of both is time_sec.
    /// </summary>
    private static readonly string[] _harvestDataRecordFieldNames = new string[] { "combine", "delayed", "flow", "gps", "time_sec" };
    /// <summary>
    /// time_sec is a varint, 1&lt;&lt;3|0 = 8. The four messages are length-delimited, field
    /// number&lt;&lt;3|2: gps 18, delayed 26, combine 34, flow 42.
    /// </summary>
    private static readonly uint[] _harvestDataRecordFieldTags = new uint[] { 34, 26, 42, 18, 8 };
    public static HarvestDataRecord DefaultInstance {
      get { return defaultInstance; }
    }

    public override HarvestDataRecord DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override HarvestDataRecord ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestdata.internal__static_precision_protobuf_HarvestDataRecord__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<HarvestDataRecord, HarvestDataRecord.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestdata.internal__static_precision_protobuf_HarvestDataRecord__FieldAccessorTable; }
    }

    private bool hasTimeSec;
    /// <summary>
    /// Reads 0 when unset. HasTimeSec tells an unset time from an explicit 0.
    /// </summary>
    private long timeSec_ = 0;
    public bool HasTimeSec {
      get { return hasTimeSec; }
    }
    public long TimeSec {
      get { return timeSec_; }
    }

    private bool hasGps;
    private global::precision.protobuf.GpsData gps_;
    public bool HasGps {
      get { return hasGps; }
    }
    public global::precision.protobuf.GpsData Gps {
      // Never null: an unset field reads as the shared default instance. The same holds for
      // Delayed, Combine and Flow.
      get { return gps_ ?? global::precision.protobuf.GpsData.DefaultInstance; }
    }

    private bool hasDelayed;
    /// <summary>
    /// Has the same type as Gps but is a separate field, with its own has-flag, tag and merge path.
    /// </summary>
    private global::precision.protobuf.GpsData delayed_;
    public bool HasDelayed {
      get { return hasDelayed; }
    }
    public global::precision.protobuf.GpsData Delayed {
      get { return delayed_ ?? global::precision.protobuf.GpsData.DefaultInstance; }
    }

    private bool hasCombine;
    private global::precision.protobuf.CombineData combine_;
    public bool HasCombine {
      get { return hasCombine; }
    }
    public global::precision.protobuf.CombineData Combine {
      get { return combine_ ?? global::precision.protobuf.CombineData.DefaultInstance; }
    }

    private bool hasFlow;
    private global::precision.protobuf.FlowData flow_;
    public bool HasFlow {
      get { return hasFlow; }
    }
    public global::precision.protobuf.FlowData Flow {
      get { return flow_ ?? global::precision.protobuf.FlowData.DefaultInstance; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache first, because each embedded message is written after its length.
      CalcSerializedSize();
      string[] field_names = _harvestDataRecordFieldNames;
      if (hasTimeSec) {
        // Fields are written in field-number order. field_names follows sorted order, so time_sec
        // is field_names[4] and gps is field_names[3].
        output.WriteInt64(1, field_names[4], TimeSec);
      }
      if (hasGps) {
        output.WriteMessage(2, field_names[3], Gps);
      }
      if (hasDelayed) {
        output.WriteMessage(3, field_names[1], Delayed);
      }
      if (hasCombine) {
        output.WriteMessage(4, field_names[0], Combine);
      }
      if (hasFlow) {
        output.WriteMessage(5, field_names[2], Flow);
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
      if (hasTimeSec) {
        // A plain int64 varint: TimeSec 1 takes 1 tag byte + 1 value byte = 2 bytes, while any
        // negative value takes 10 value bytes, 11 bytes in all.
        size += pb::CodedOutputStream.ComputeInt64Size(1, TimeSec);
      }
      if (hasGps) {
        // Each message costs its tag, a varint length and its body. For example, a 20-byte Gps
        // adds 1 + 1 + 20 = 22 bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(2, Gps);
      }
      if (hasDelayed) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Delayed);
      }
      if (hasCombine) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Combine);
      }
      if (hasFlow) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Flow);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private HarvestDataRecord MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HarvestDataRecord prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<HarvestDataRecord, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(HarvestDataRecord cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private HarvestDataRecord result;

      /// <summary>
      /// Copy-on-write: a read-only result is replaced by a fresh instance before the first change.
      /// The flag is cleared before MergeFrom, which calls PrepareBuilder itself and would
      /// otherwise recurse.
      /// </summary>
      private HarvestDataRecord PrepareBuilder() {
        if (resultIsReadOnly) {
          HarvestDataRecord original = result;
          result = new HarvestDataRecord();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override HarvestDataRecord MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result is shared. A mutable one is copied so that two builders never write
        // to the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.HarvestDataRecord.Descriptor; }
      }

      public override HarvestDataRecord DefaultInstanceForType {
        get { return global::precision.protobuf.HarvestDataRecord.DefaultInstance; }
      }

      public override HarvestDataRecord BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Later setters copy first, so the returned record is not changed afterwards.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is HarvestDataRecord) {
          return MergeFrom((HarvestDataRecord) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(HarvestDataRecord other) {
        // The default instance has no field set, so merging it is skipped.
        if (other == global::precision.protobuf.HarvestDataRecord.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTimeSec) {
          // The scalar time replaces the current value. The message fields below are merged field
          // by field instead.
          TimeSec = other.TimeSec;
        }
        if (other.HasGps) {
          MergeGps(other.Gps);
        }
        if (other.HasDelayed) {
          MergeDelayed(other.Delayed);
        }
        if (other.HasCombine) {
          MergeCombine(other.Combine);
        }
        if (other.HasFlow) {
          MergeFlow(other.Flow);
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
          // A named field is mapped to its wire tag. An unrecognised name is kept as an unknown
          // field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_harvestDataRecordFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _harvestDataRecordFieldTags[field_ordinal];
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
              // The has-flag takes the result of the read, so it is set only when a value was
              // read.
              result.hasTimeSec = input.ReadInt64(ref result.timeSec_);
              break;
            }
            case 18: {
              global::precision.protobuf.GpsData.Builder subBuilder = global::precision.protobuf.GpsData.CreateBuilder();
              // A message field seen more than once in the input merges into the earlier value
              // rather than replacing it.
              if (result.hasGps) {
                subBuilder.MergeFrom(Gps);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property goes through SetGps, which marks the field present.
              Gps = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::precision.protobuf.GpsData.Builder subBuilder = global::precision.protobuf.GpsData.CreateBuilder();
              if (result.hasDelayed) {
                subBuilder.MergeFrom(Delayed);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Delayed = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::precision.protobuf.CombineData.Builder subBuilder = global::precision.protobuf.CombineData.CreateBuilder();
              if (result.hasCombine) {
                subBuilder.MergeFrom(Combine);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Combine = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::precision.protobuf.FlowData.Builder subBuilder = global::precision.protobuf.FlowData.CreateBuilder();
              if (result.hasFlow) {
                subBuilder.MergeFrom(Flow);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Flow = subBuilder.BuildPartial();
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public long TimeSec {
        get { return result.TimeSec; }
        set { SetTimeSec(value); }
      }
      public Builder SetTimeSec(long value) {
        PrepareBuilder();
        result.hasTimeSec = true;
        result.timeSec_ = value;
        return this;
      }
      public global::precision.protobuf.GpsData Gps {
        get { return result.Gps; }
        set { SetGps(value); }
      }
      public Builder SetGps(global::precision.protobuf.GpsData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGps = true;
        result.gps_ = value;
        return this;
      }
      public Builder SetGps(global::precision.protobuf.GpsData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGps = true;
        result.gps_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGps(global::precision.protobuf.GpsData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A non-default current value is merged with value into a new message. Otherwise value is
        // stored as it is, with no copy.
        if (result.hasGps &&
            result.gps_ != global::precision.protobuf.GpsData.DefaultInstance) {
            result.gps_ = global::precision.protobuf.GpsData.CreateBuilder(result.gps_).MergeFrom(value).BuildPartial();
        } else {
          result.gps_ = value;
        }
        result.hasGps = true;
        return this;
      }
      public global::precision.protobuf.GpsData Delayed {
        get { return result.Delayed; }
        set { SetDelayed(value); }
      }
      public Builder SetDelayed(global::precision.protobuf.GpsData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDelayed = true;
        result.delayed_ = value;
        return this;
      }
      public Builder SetDelayed(global::precision.protobuf.GpsData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDelayed = true;
        result.delayed_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDelayed(global::precision.protobuf.GpsData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same rule as Gps: merge into a non-default current value, otherwise store value as it
        // is.
        if (result.hasDelayed &&
            result.delayed_ != global::precision.protobuf.GpsData.DefaultInstance) {
            result.delayed_ = global::precision.protobuf.GpsData.CreateBuilder(result.delayed_).MergeFrom(value).BuildPartial();
        } else {
          result.delayed_ = value;
        }
        result.hasDelayed = true;
        return this;
      }
      public global::precision.protobuf.CombineData Combine {
        get { return result.Combine; }
        set { SetCombine(value); }
      }
      public Builder SetCombine(global::precision.protobuf.CombineData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCombine = true;
        result.combine_ = value;
        return this;
      }
      public Builder SetCombine(global::precision.protobuf.CombineData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCombine = true;
        result.combine_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCombine(global::precision.protobuf.CombineData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCombine &&
            result.combine_ != global::precision.protobuf.CombineData.DefaultInstance) {
            result.combine_ = global::precision.protobuf.CombineData.CreateBuilder(result.combine_).MergeFrom(value).BuildPartial();
        } else {
          result.combine_ = value;
        }
        result.hasCombine = true;
        return this;
      }
      public global::precision.protobuf.FlowData Flow {
        get { return result.Flow; }
        set { SetFlow(value); }
      }
      public Builder SetFlow(global::precision.protobuf.FlowData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFlow = true;
        result.flow_ = value;
        return this;
      }
      public Builder SetFlow(global::precision.protobuf.FlowData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFlow = true;
        result.flow_ = builderForValue.Build();
        return this;
      }
      public Builder MergeFlow(global::precision.protobuf.FlowData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFlow &&
            result.flow_ != global::precision.protobuf.FlowData.DefaultInstance) {
            result.flow_ = global::precision.protobuf.FlowData.CreateBuilder(result.flow_).MergeFrom(value).BuildPartial();
        } else {
          result.flow_ = value;
        }
        result.hasFlow = true;
        return this;
      }
    }
    /// <summary>
    /// The descriptor is read only for its side effect: it makes the static setup behind Descriptor
    /// and InternalFieldAccessors run before this type is used.
    /// </summary>
    static HarvestDataRecord() {
      object.ReferenceEquals(global::precision.protobuf.Harvestdata.Descriptor, null);
    }
  }

  #endregion

}
