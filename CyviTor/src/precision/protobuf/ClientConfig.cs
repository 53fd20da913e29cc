// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ClientConfig : pb::GeneratedMessage<ClientConfig, ClientConfig.Builder> {
    private ClientConfig() { }
    private static readonly ClientConfig defaultInstance = new ClientConfig().MakeReadOnly();
    /// <summary>
    /// Ordinal order for BinarySearch differs from field-number order. "name" at index 2 is field 1
    /// with tag 10 (1*8 plus wire type 2), "farm" is tag 18, and "deleted" is tag 24 (3*8, varint).
    /// </summary>
    private static readonly string[] _clientConfigFieldNames = new string[] { "deleted", "farm", "name" };
    private static readonly uint[] _clientConfigFieldTags = new uint[] { 24, 18, 10 };
    public static ClientConfig DefaultInstance {
      get { return defaultInstance; }
    }

    public override ClientConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override ClientConfig ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_ClientConfig__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<ClientConfig, ClientConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_ClientConfig__FieldAccessorTable; }
    }

    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    /// <summary>
    /// A repeated field has no presence flag: an empty list means absent, and it is written only
    /// when it holds entries.
    /// </summary>
    private pbc::PopsicleList<global::precision.protobuf.FarmConfig> farm_ = new pbc::PopsicleList<global::precision.protobuf.FarmConfig>();
    public scg::IList<global::precision.protobuf.FarmConfig> FarmList {
      get { return farm_; }
    }
    public int FarmCount {
      get { return farm_.Count; }
    }

    private bool hasDeleted;
    private bool deleted_ = false;
    public bool HasDeleted {
      get { return hasDeleted; }
    }
    public bool Deleted {
      get { return deleted_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Sizes are cached before writing. The cache stays valid only because built messages,
    /// including their frozen farm list, are not changed.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _clientConfigFieldNames;
      if (hasName) {
        // field_names is indexed by alphabetical position, not field number, hence index 2 for
        // field 1.
        output.WriteString(1, field_names[2], Name);
      }
      if (farm_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], farm_);
      }
      if (hasDeleted) {
        output.WriteBool(3, field_names[0], Deleted);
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
      if (hasName) {
        // A length-delimited string of "ab" costs 4 bytes: one for the tag, one for the length and
        // two for the UTF-8 characters.
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      // Each farm entry is counted with its own tag and length prefix; entries are not packed
      // together.
      foreach (global::precision.protobuf.FarmConfig element in FarmList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasDeleted) {
        // A set bool costs 2 bytes, even when false.
        size += pb::CodedOutputStream.ComputeBoolSize(3, Deleted);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private ClientConfig MakeReadOnly() {
      // Freezes the list so that a built message's FarmList cannot be changed.
      farm_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ClientConfig prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ClientConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ClientConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private ClientConfig result;

      /// <summary>
      /// The copy is made on the first edit, so a message shared through the constructors or Clear
      /// is never changed.
      /// </summary>
      private ClientConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          ClientConfig original = result;
          result = new ClientConfig();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again;
          // left true, this would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override ClientConfig MessageBeingBuilt {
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
        get { return global::precision.protobuf.ClientConfig.Descriptor; }
      }

      public override ClientConfig DefaultInstanceForType {
        get { return global::precision.protobuf.ClientConfig.DefaultInstance; }
      }

      public override ClientConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Later edits copy first, so the returned message and its frozen list stay as they are.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ClientConfig) {
          return MergeFrom((ClientConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(ClientConfig other) {
        // This is a reference test only: merging the shared empty message is skipped.
        if (other == global::precision.protobuf.ClientConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        // Entries are appended, not replaced, so merging the same config twice doubles FarmList.
        // Name and Deleted are overwritten only when set in other.
        if (other.farm_.Count != 0) {
          result.farm_.Add(other.farm_);
        }
        if (other.HasDeleted) {
          Deleted = other.Deleted;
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
          // A tag of 0 with a name comes from readers that give field names. A known name is
          // mapped to its tag; an unknown one is kept among the unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_clientConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _clientConfigFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is nested as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unknown tags are kept on top of those already held, so WriteTo writes them out
              // again.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // For scalars, a later occurrence in the stream overwrites an earlier one.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 18: {
              // Each occurrence of field 2 appends one FarmConfig, so entries spread across the
              // stream collect in the order they were read.
              input.ReadMessageArray(tag, field_name, result.farm_, global::precision.protobuf.FarmConfig.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              result.hasDeleted = input.ReadBool(ref result.deleted_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Null is rejected here; an absent name is shown only through HasName.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder AddFarm(global::precision.protobuf.FarmConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.farm_.Add(value);
        return this;
      }
      public Builder AddFarm(global::precision.protobuf.FarmConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.farm_.Add(builderForValue.Build());
        return this;
      }
      public bool Deleted {
        get { return result.Deleted; }
        set { SetDeleted(value); }
      }
      public Builder SetDeleted(bool value) {
        PrepareBuilder();
        result.hasDeleted = true;
        result.deleted_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading the umbrella Descriptor forces its static setup to run before this message's
    /// descriptor or accessor table is used.
    /// </summary>
    static ClientConfig() {
      object.ReferenceEquals(global::precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor, null);
    }
  }

  #endregion

}
