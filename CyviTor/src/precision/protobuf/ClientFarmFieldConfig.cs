// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ClientFarmFieldConfig : pb::GeneratedMessage<ClientFarmFieldConfig, ClientFarmFieldConfig.Builder> {
    private ClientFarmFieldConfig() { }
    private static readonly ClientFarmFieldConfig defaultInstance = new ClientFarmFieldConfig().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser looks names up with BinarySearch. Each name's
    /// wire tag sits at the same index of the tag array, so a new field must be inserted into both
    /// arrays at the same position.
    /// </summary>
    private static readonly string[] _clientFarmFieldConfigFieldNames = new string[] { "client", "file_format", "file_revision" };
    /// <summary>
    /// A tag is the field number shifted left three bits, plus the wire type: 26 = 3&lt;&lt;3|2
    /// (length-delimited client), 8 = 1&lt;&lt;3|0 and 16 = 2&lt;&lt;3|0 (varints).
    /// </summary>
    private static readonly uint[] _clientFarmFieldConfigFieldTags = new uint[] { 26, 8, 16 };
    public static ClientFarmFieldConfig DefaultInstance {
      get { return defaultInstance; }
    }

    public override ClientFarmFieldConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override ClientFarmFieldConfig ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_ClientFarmFieldConfig__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<ClientFarmFieldConfig, ClientFarmFieldConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_ClientFarmFieldConfig__FieldAccessorTable; }
    }

    private bool hasFileFormat;
    /// <summary>
    /// An unset field still reads as 1, so only HasFileFormat tells an explicit value from the
    /// default.
    /// </summary>
    private uint fileFormat_ = 1;
    public bool HasFileFormat {
      get { return hasFileFormat; }
    }
    public uint FileFormat {
      get { return fileFormat_; }
    }

    private bool hasFileRevision;
    private uint fileRevision_ = 1;
    public bool HasFileRevision {
      get { return hasFileRevision; }
    }
    public uint FileRevision {
      get { return fileRevision_; }
    }

    private pbc::PopsicleList<global::precision.protobuf.ClientConfig> client_ = new pbc::PopsicleList<global::precision.protobuf.ClientConfig>();
    public scg::IList<global::precision.protobuf.ClientConfig> ClientList {
      get { return client_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before writing. ComputeMessageSize also asks each client
      // element for its size, and the length prefixes need those sizes.
      CalcSerializedSize();
      string[] field_names = _clientFarmFieldConfigFieldNames;
      // Fields are written in field-number order. The names array is alphabetical, so the indexes
      // look shuffled: file_format is names[1].
      if (hasFileFormat) {
        output.WriteUInt32(1, field_names[1], FileFormat);
      }
      if (hasFileRevision) {
        output.WriteUInt32(2, field_names[2], FileRevision);
      }
      if (client_.Count > 0) {
        output.WriteMessageArray(3, field_names[0], client_);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means the size is not yet computed. Caching is valid only because a built message never
    /// changes afterwards.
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
      if (hasFileFormat) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, FileFormat);
      }
      if (hasFileRevision) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, FileRevision);
      }
      foreach (global::precision.protobuf.ClientConfig element in ClientList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Freezes the client list, so the shared default and every built message reject edits to it.
    /// </summary>
    private ClientFarmFieldConfig MakeReadOnly() {
      client_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ClientFarmFieldConfig prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ClientFarmFieldConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ClientFarmFieldConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private ClientFarmFieldConfig result;

      /// <summary>
      /// Copy-on-write. The builder shares a frozen instance until its first change, then copies it
      /// into a fresh one. The flag is cleared before MergeFrom because MergeFrom calls back into
      /// PrepareBuilder and would otherwise copy again without end.
      /// </summary>
      private ClientFarmFieldConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          ClientFarmFieldConfig original = result;
          result = new ClientFarmFieldConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override ClientFarmFieldConfig MessageBeingBuilt {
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
        get { return global::precision.protobuf.ClientFarmFieldConfig.Descriptor; }
      }

      public override ClientFarmFieldConfig DefaultInstanceForType {
        get { return global::precision.protobuf.ClientFarmFieldConfig.DefaultInstance; }
      }

      public override ClientFarmFieldConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result read-only makes the next edit copy it, so the message just handed out
        // stays unchanged.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ClientFarmFieldConfig) {
          return MergeFrom((ClientFarmFieldConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(ClientFarmFieldConfig other) {
        // The default instance has nothing set, so merging it is skipped. This also keeps the copy
        // in PrepareBuilder cheap when it starts from the default.
        if (other == global::precision.protobuf.ClientFarmFieldConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFileFormat) {
          FileFormat = other.FileFormat;
        }
        if (other.HasFileRevision) {
          FileRevision = other.FileRevision;
        }
        // Clients from other are appended to the existing list, never replaced. Scalars are
        // overwritten only when set in other.
        if (other.client_.Count != 0) {
          result.client_.Add(other.client_);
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
          // A zero tag with a name comes from name-keyed input. The name is mapped to its wire
          // tag; a name not in the list is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_clientFarmFieldConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _clientFarmFieldConfigFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Seeded from the current unknown fields, so ones already held survive this merge.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so parsing
              // stops here and leaves the rest of the stream to the caller.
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
              result.hasFileFormat = input.ReadUInt32(ref result.fileFormat_);
              break;
            }
            case 16: {
              result.hasFileRevision = input.ReadUInt32(ref result.fileRevision_);
              break;
            }
            case 26: {
              // Each occurrence on the wire adds to client_, so repeated or split lists
              // accumulate.
              input.ReadMessageArray(tag, field_name, result.client_, global::precision.protobuf.ClientConfig.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public uint FileFormat {
        get { return result.FileFormat; }
        set { SetFileFormat(value); }
      }
      public Builder SetFileFormat(uint value) {
        PrepareBuilder();
        result.hasFileFormat = true;
        result.fileFormat_ = value;
        return this;
      }
      public uint FileRevision {
        get { return result.FileRevision; }
        set { SetFileRevision(value); }
      }
      public Builder SetFileRevision(uint value) {
        PrepareBuilder();
        result.hasFileRevision = true;
        result.fileRevision_ = value;
        return this;
      }
    }
    static ClientFarmFieldConfig() {
      // Reading the umbrella descriptor runs its static setup, so Descriptor and the accessor
      // table are filled before first use. The comparison result is discarded on purpose.
      object.ReferenceEquals(global::precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor, null);
    }
  }

  #endregion

}
