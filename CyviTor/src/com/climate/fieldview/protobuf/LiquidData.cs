// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.climate.fieldview.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LiquidData : pb::GeneratedMessage<LiquidData, LiquidData.Builder> {
    /// <summary>
    /// Top-level message holding one optional LiquidConfig, a list of LiquidApplicationRecord and
    /// two optional strings. Presence, merging and parsing follow the same rules as LiquidConfig.
    /// </summary>
    private LiquidData() { }
    private static readonly LiquidData defaultInstance = new LiquidData().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order for Array.BinarySearch, with tags in the same order:
    /// app_version is 3&lt;&lt;3|2 = 26, data_identification 4&lt;&lt;3|2 = 34, liquid_config 10
    /// and records 18.
    /// </summary>
    private static readonly string[] _liquidDataFieldNames = new string[] { "app_version", "data_identification", "liquid_config", "records" };
    private static readonly uint[] _liquidDataFieldTags = new uint[] { 26, 34, 10, 18 };
    public static LiquidData DefaultInstance {
      get { return defaultInstance; }
    }

    public override LiquidData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override LiquidData ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<LiquidData, LiquidData.Builder> InternalFieldAccessors {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidData__FieldAccessorTable; }
    }

    private bool hasLiquidConfig;
    private global::com.climate.fieldview.protobuf.LiquidConfig liquidConfig_;
    public bool HasLiquidConfig {
      get { return hasLiquidConfig; }
    }
    public global::com.climate.fieldview.protobuf.LiquidConfig LiquidConfig {
      // Never null. An unset config reads as the empty default, so use HasLiquidConfig to tell the
      // two apart.
      get { return liquidConfig_ ?? global::com.climate.fieldview.protobuf.LiquidConfig.DefaultInstance; }
    }

    private pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidApplicationRecord> records_ = new pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidApplicationRecord>();
    public scg::IList<global::com.climate.fieldview.protobuf.LiquidApplicationRecord> RecordsList {
      // Not wrapped here. Changes are blocked only once MakeReadOnly has frozen the list.
      get { return records_; }
    }
    public int RecordsCount {
      get { return records_.Count; }
    }

    private bool hasAppVersion;
    private string appVersion_ = "";
    public bool HasAppVersion {
      get { return hasAppVersion; }
    }
    public string AppVersion {
      get { return appVersion_; }
    }

    private bool hasDataIdentification;
    private string dataIdentification_ = "";
    public bool HasDataIdentification {
      get { return hasDataIdentification; }
    }
    public string DataIdentification {
      get { return dataIdentification_; }
    }

    /// <summary>
    /// Always true, so parsing never fails for a missing field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches sizes first, so the length prefixes of the nested config and of each record are
      // known before writing.
      CalcSerializedSize();
      string[] field_names = _liquidDataFieldNames;
      if (hasLiquidConfig) {
        output.WriteMessage(1, field_names[2], LiquidConfig);
      }
      if (records_.Count > 0) {
        output.WriteMessageArray(2, field_names[3], records_);
      }
      if (hasAppVersion) {
        output.WriteString(3, field_names[0], AppVersion);
      }
      if (hasDataIdentification) {
        output.WriteString(4, field_names[1], DataIdentification);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means not yet computed. Nothing resets this cache once it is set.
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
      if (hasLiquidConfig) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, LiquidConfig);
      }
      // Each record costs one tag byte, a length varint and its body. An empty list adds nothing.
      foreach (global::com.climate.fieldview.protobuf.LiquidApplicationRecord element in RecordsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasAppVersion) {
        size += pb::CodedOutputStream.ComputeStringSize(3, AppVersion);
      }
      if (hasDataIdentification) {
        size += pb::CodedOutputStream.ComputeStringSize(4, DataIdentification);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Each overload starts from an empty builder, so the result holds only what the input
    /// contains, including unknown fields.
    /// </summary>
    public static LiquidData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LiquidData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LiquidData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LiquidData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LiquidData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LiquidData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LiquidData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LiquidData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the record list needs freezing. The other fields have getters only and are written only
    /// by the Builder.
    /// </summary>
    private LiquidData MakeReadOnly() {
      records_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LiquidData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<LiquidData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LiquidData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private LiquidData result;

      /// <summary>
      /// Copy-on-write, as in LiquidConfig. The flag is cleared before MergeFrom, which calls this
      /// method again.
      /// </summary>
      private LiquidData PrepareBuilder() {
        if (resultIsReadOnly) {
          LiquidData original = result;
          result = new LiquidData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override LiquidData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Releases the working copy. Messages already built keep their contents.
      /// </summary>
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
        get { return global::com.climate.fieldview.protobuf.LiquidData.Descriptor; }
      }

      public override LiquidData DefaultInstanceForType {
        get { return global::com.climate.fieldview.protobuf.LiquidData.DefaultInstance; }
      }

      /// <summary>
      /// Later edits on this builder copy the result rather than changing the returned message.
      /// </summary>
      public override LiquidData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is LiquidData) {
          return MergeFrom((LiquidData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Records are appended after the existing ones, a set config is merged field by field, and
      /// set strings overwrite.
      /// </summary>
      public override Builder MergeFrom(LiquidData other) {
        // Merging the default instance changes nothing, so no copy is made.
        if (other == global::com.climate.fieldview.protobuf.LiquidData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLiquidConfig) {
          MergeLiquidConfig(other.LiquidConfig);
        }
        if (other.records_.Count != 0) {
          result.records_.Add(other.records_);
        }
        if (other.HasAppVersion) {
          AppVersion = other.AppVersion;
        }
        if (other.HasDataIdentification) {
          DataIdentification = other.DataIdentification;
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
          // Name-based readers give tag 0 and a field name, which is mapped to its tag through the
          // sorted name array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_liquidDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _liquidDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message, after saving unknown fields gathered so far.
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
              global::com.climate.fieldview.protobuf.LiquidConfig.Builder subBuilder = global::com.climate.fieldview.protobuf.LiquidConfig.CreateBuilder();
              // A repeated liquid_config in the input merges into the earlier one.
              if (result.hasLiquidConfig) {
                subBuilder.MergeFrom(LiquidConfig);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LiquidConfig = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // Each occurrence appends a record; order follows the input.
              input.ReadMessageArray(tag, field_name, result.records_, global::com.climate.fieldview.protobuf.LiquidApplicationRecord.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              result.hasAppVersion = input.ReadString(ref result.appVersion_);
              break;
            }
            case 34: {
              result.hasDataIdentification = input.ReadString(ref result.dataIdentification_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public global::com.climate.fieldview.protobuf.LiquidConfig LiquidConfig {
        get { return result.LiquidConfig; }
        set { SetLiquidConfig(value); }
      }
      public Builder SetLiquidConfig(global::com.climate.fieldview.protobuf.LiquidConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLiquidConfig = true;
        result.liquidConfig_ = value;
        return this;
      }
      public Builder SetLiquidConfig(global::com.climate.fieldview.protobuf.LiquidConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLiquidConfig = true;
        result.liquidConfig_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLiquidConfig(global::com.climate.fieldview.protobuf.LiquidConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a non-default config is already set; otherwise the given
        // instance is stored as is.
        if (result.hasLiquidConfig &&
            result.liquidConfig_ != global::com.climate.fieldview.protobuf.LiquidConfig.DefaultInstance) {
            result.liquidConfig_ = global::com.climate.fieldview.protobuf.LiquidConfig.CreateBuilder(result.liquidConfig_).MergeFrom(value).BuildPartial();
        } else {
          result.liquidConfig_ = value;
        }
        result.hasLiquidConfig = true;
        return this;
      }
      /// <summary>
      /// Appends, so duplicate records are kept.
      /// </summary>
      public Builder AddRecords(global::com.climate.fieldview.protobuf.LiquidApplicationRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.records_.Add(value);
        return this;
      }
      public Builder AddRecords(global::com.climate.fieldview.protobuf.LiquidApplicationRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.records_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// PrepareBuilder copies a shared result first, so only this builder's list is emptied.
      /// Messages built earlier keep their records.
      /// </summary>
      public Builder ClearRecords() {
        PrepareBuilder();
        result.records_.Clear();
        return this;
      }

      public string AppVersion {
        get { return result.AppVersion; }
        set { SetAppVersion(value); }
      }
      public Builder SetAppVersion(string value) {
        // Null is rejected with an exception. An empty string is stored and marked present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAppVersion = true;
        result.appVersion_ = value;
        return this;
      }
      public string DataIdentification {
        get { return result.DataIdentification; }
        set { SetDataIdentification(value); }
      }
      public Builder SetDataIdentification(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataIdentification = true;
        result.dataIdentification_ = value;
        return this;
      }
    }
    static LiquidData() {
      object.ReferenceEquals(global::com.climate.fieldview.protobuf.Proto.LiquidData.Descriptor, null);
    }
  }

  #endregion

}
