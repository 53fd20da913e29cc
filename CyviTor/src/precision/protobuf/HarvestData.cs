// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class HarvestData : pb::GeneratedMessage<HarvestData, HarvestData.Builder> {
    /// <summary>
    /// Holds an optional HarvestConfiguration (field 1) and a repeated list of HarvestDataRecord
    /// (field 2). It counts as initialized when its configuration, if present, is.
    /// </summary>
    private HarvestData() { }
    private static readonly HarvestData defaultInstance = new HarvestData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order for the binary search. That order puts "data" first, so index 0
    /// is field 2 and index 1 is field 1. WriteTo indexes field_names to match.
    /// </summary>
    private static readonly string[] _harvestDataFieldNames = new string[] { "data", "harvest_configuration" };
    /// <summary>
    /// Embedded messages use wire type 2 (length-delimited), so data is 2&lt;&lt;3|2 = 18 and
    /// harvest_configuration is 1&lt;&lt;3|2 = 10.
    /// </summary>
    private static readonly uint[] _harvestDataFieldTags = new uint[] { 18, 10 };
    public static HarvestData DefaultInstance {
      get { return defaultInstance; }
    }

    public override HarvestData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override HarvestData ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestdata.internal__static_precision_protobuf_HarvestData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<HarvestData, HarvestData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestdata.internal__static_precision_protobuf_HarvestData__FieldAccessorTable; }
    }

    private bool hasHarvestConfiguration;
    private global::precision.protobuf.HarvestConfiguration harvestConfiguration_;
    public bool HasHarvestConfiguration {
      get { return hasHarvestConfiguration; }
    }
    public global::precision.protobuf.HarvestConfiguration HarvestConfiguration {
      // Never returns null: an unset configuration reads as the shared default instance. Use
      // HasHarvestConfiguration to tell the two apart.
      get { return harvestConfiguration_ ?? global::precision.protobuf.HarvestConfiguration.DefaultInstance; }
    }

    /// <summary>
    /// An empty list means no records, and the field is then not written at all.
    /// </summary>
    private pbc::PopsicleList<global::precision.protobuf.HarvestDataRecord> data_ = new pbc::PopsicleList<global::precision.protobuf.HarvestDataRecord>();
    public scg::IList<global::precision.protobuf.HarvestDataRecord> DataList {
      get { return data_; }
    }
    public int DataCount {
      get { return data_.Count; }
    }

    public override bool IsInitialized {
      get {
        // Only a configuration that is present is checked. The records are not checked here.
        if (HasHarvestConfiguration) {
          if (!HarvestConfiguration.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches all nested sizes first, because each embedded message is written after
      // its length.
      CalcSerializedSize();
      string[] field_names = _harvestDataFieldNames;
      if (hasHarvestConfiguration) {
        // Fields are written in field-number order, configuration first, whatever their index in
        // field_names.
        output.WriteMessage(1, field_names[1], HarvestConfiguration);
      }
      if (data_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], data_);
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
      if (hasHarvestConfiguration) {
        // Each embedded message costs its tag, a varint length and its body. For example, a 5-byte
        // configuration adds 1 + 1 + 5 = 7 bytes, and every record in DataList adds the same kind
        // of overhead again.
        size += pb::CodedOutputStream.ComputeMessageSize(1, HarvestConfiguration);
      }
      foreach (global::precision.protobuf.HarvestDataRecord element in DataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    public static HarvestData ParseFrom(pb::ByteString data) {
      // Each overload starts from an empty builder, so the parsed message holds only what the
      // input carries.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HarvestData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HarvestData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HarvestData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HarvestData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HarvestData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HarvestData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HarvestData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private HarvestData MakeReadOnly() {
      // Freezes the list so that a built message's DataList cannot change. A builder works on a
      // copy made in PrepareBuilder.
      data_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HarvestData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<HarvestData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(HarvestData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private HarvestData result;

      /// <summary>
      /// Copy-on-write: a read-only result is replaced by a fresh instance, with a new list, before
      /// the first change. The flag is cleared before MergeFrom, which calls PrepareBuilder itself
      /// and would otherwise recurse.
      /// </summary>
      private HarvestData PrepareBuilder() {
        if (resultIsReadOnly) {
          HarvestData original = result;
          result = new HarvestData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override HarvestData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result is shared. A mutable one is copied so that the clones do not share
        // one list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.HarvestData.Descriptor; }
      }

      public override HarvestData DefaultInstanceForType {
        get { return global::precision.protobuf.HarvestData.DefaultInstance; }
      }

      public override HarvestData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Later changes through this builder copy first, so the returned message and its frozen
        // list stay as they are.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is HarvestData) {
          return MergeFrom((HarvestData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(HarvestData other) {
        // The default instance has no configuration and no records, so merging it is skipped.
        if (other == global::precision.protobuf.HarvestData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHarvestConfiguration) {
          MergeHarvestConfiguration(other.HarvestConfiguration);
        }
        if (other.data_.Count != 0) {
          // Appends every record of other after the existing ones. Repeated fields are joined, not
          // replaced.
          result.data_.Add(other.data_);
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
          // field rather than dropped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_harvestDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _harvestDataFieldTags[field_ordinal];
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
              global::precision.protobuf.HarvestConfiguration.Builder subBuilder = global::precision.protobuf.HarvestConfiguration.CreateBuilder();
              // If the configuration appears more than once in the input, later occurrences merge
              // into the earlier value instead of replacing it.
              if (result.hasHarvestConfiguration) {
                subBuilder.MergeFrom(HarvestConfiguration);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial does not check IsInitialized. The whole message is checked through
              // its own IsInitialized.
              HarvestConfiguration = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // Each occurrence of tag 18 adds records to the end of the list, in input order.
              input.ReadMessageArray(tag, field_name, result.data_, global::precision.protobuf.HarvestDataRecord.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public global::precision.protobuf.HarvestConfiguration HarvestConfiguration {
        get { return result.HarvestConfiguration; }
        set { SetHarvestConfiguration(value); }
      }
      public Builder SetHarvestConfiguration(global::precision.protobuf.HarvestConfiguration value) {
        // Null is rejected. An unset field reads as the default instance instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHarvestConfiguration = true;
        result.harvestConfiguration_ = value;
        return this;
      }
      public Builder SetHarvestConfiguration(global::precision.protobuf.HarvestConfiguration.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHarvestConfiguration = true;
        result.harvestConfiguration_ = builderForValue.Build();
        return this;
      }
      public Builder MergeHarvestConfiguration(global::precision.protobuf.HarvestConfiguration value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // If a non-default configuration is already set, value is merged into a copy of it.
        // Otherwise value is stored as it is, with no copy.
        if (result.hasHarvestConfiguration &&
            result.harvestConfiguration_ != global::precision.protobuf.HarvestConfiguration.DefaultInstance) {
            result.harvestConfiguration_ = global::precision.protobuf.HarvestConfiguration.CreateBuilder(result.harvestConfiguration_).MergeFrom(value).BuildPartial();
        } else {
          result.harvestConfiguration_ = value;
        }
        result.hasHarvestConfiguration = true;
        return this;
      }
      public Builder AddData(global::precision.protobuf.HarvestDataRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.data_.Add(value);
        return this;
      }
      public Builder AddData(global::precision.protobuf.HarvestDataRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.data_.Add(builderForValue.Build());
        return this;
      }
    }
    /// <summary>
    /// The descriptor is read only for its side effect: it makes the static setup behind Descriptor
    /// and InternalFieldAccessors run before this type is used.
    /// </summary>
    static HarvestData() {
      object.ReferenceEquals(global::precision.protobuf.Harvestdata.Descriptor, null);
    }
  }

  #endregion

}
