// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DashboardConfig : pb::GeneratedMessage<DashboardConfig, DashboardConfig.Builder> {
    private DashboardConfig() { }
    private static readonly DashboardConfig defaultInstance = new DashboardConfig().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so the parser can binary-search a field name. Index 0 is "items" and
    /// index 1 is "type", so positions do not follow field numbers.
    /// </summary>
    private static readonly string[] _dashboardConfigFieldNames = new string[] { "items", "type" };
    /// <summary>
    /// Parallel to the names above, with each tag being field number &lt;&lt; 3 | wire type. 18 is
    /// field 2 with wire type 2 (2 &lt;&lt; 3 | 2), and 10 is field 1 with wire type 2. Change both
    /// arrays together or named fields are misrouted.
    /// </summary>
    private static readonly uint[] _dashboardConfigFieldTags = new uint[] { 18, 10 };
    public static DashboardConfig DefaultInstance {
      get { return defaultInstance; }
    }

    public override DashboardConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override DashboardConfig ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_DashboardConfig__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<DashboardConfig, DashboardConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_DashboardConfig__FieldAccessorTable; }
    }

    private bool hasType;
    private string type_ = "";
    public bool HasType {
      get { return hasType; }
    }
    public string Type {
      get { return type_; }
    }

    private pbc::PopsicleList<string> items_ = new pbc::PopsicleList<string>();
    public scg::IList<string> ItemsList {
      get { return pbc::Lists.AsReadOnly(items_); }
    }

    /// <summary>
    /// Type is the only required field, so a message without it reports not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before anything is written. The returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _dashboardConfigFieldNames;
      if (hasType) {
        output.WriteString(1, field_names[1], Type);
      }
      if (items_.Count > 0) {
        output.WriteStringArray(2, field_names[0], items_);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 marks "not computed", since a real size is never negative. The value is written once and
    /// never reset.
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
      if (hasType) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Type);
      }
      {
        int dataSize = 0;
        foreach (string element in ItemsList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        // Each element carries its own one-byte tag, because 18 fits in one varint byte. For items
        // "ab" and "c", the data is 3 + 2 = 5 (length prefix plus bytes). Adding 2 tag bytes gives
        // 7.
        size += 1 * items_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private DashboardConfig MakeReadOnly() {
      // Freezes the list so the shared default instance and built messages cannot be changed
      // through it.
      items_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DashboardConfig prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<DashboardConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(DashboardConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private DashboardConfig result;

      /// <summary>
      /// Copy-on-write: while result is shared with a built or default message, the first change
      /// copies it into a fresh instance. resultIsReadOnly is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private DashboardConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          DashboardConfig original = result;
          result = new DashboardConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override DashboardConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied so the clone
      /// gets its own items list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.DashboardConfig.Descriptor; }
      }

      public override DashboardConfig DefaultInstanceForType {
        get { return global::precision.protobuf.DashboardConfig.DefaultInstance; }
      }

      public override DashboardConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Later changes through this builder copy first, so the returned message stays unchanged.
        // Repeated calls return the same instance.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is DashboardConfig) {
          return MergeFrom((DashboardConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(DashboardConfig other) {
        // This is a reference check only. Merging the default instance changes nothing, so the
        // copy is skipped.
        if (other == global::precision.protobuf.DashboardConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.items_.Count != 0) {
          // Repeated items are appended, not replaced, and duplicates are kept.
          result.items_.Add(other.items_);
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
          // A tag of 0 with a name comes from a reader that reports fields by name. The name is
          // mapped to its tag, and unknown names are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_dashboardConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _dashboardConfigFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Seeded from the current unknown fields so earlier ones survive the merge.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is never valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group. Parsing stops here
              // and leaves the rest of the stream to the caller.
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
              result.hasType = input.ReadString(ref result.type_);
              break;
            }
            case 18: {
              // Each occurrence adds to the list, so field 2 entries accumulate across the stream
              // and across merges.
              input.ReadStringArray(tag, field_name, result.items_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public string Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(string value) {
        // Null is rejected, so Type is never null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
    }
    static DashboardConfig() {
      // Touching the umbrella descriptor runs its static setup, so Descriptor and the accessor
      // table are filled before use. The comparison result is discarded.
      object.ReferenceEquals(global::precision.protobuf.Harvestconfiguration.Descriptor, null);
    }
  }

  #endregion

}
