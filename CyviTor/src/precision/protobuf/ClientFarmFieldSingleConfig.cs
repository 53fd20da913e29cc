/*
 * Defines a Protocol Buffers message with two unsigned numbers, file_format and file_revision,
 * each defaulting to 1, and three optional nested messages: a ClientConfig, a FarmConfig and a
 * FieldConfig. Messages are read-only once built and are made through the nested Builder. The
 * Builder shares a read-only message until its first change, then copies it before editing.
 * Parsing goes through the Builder's stream MergeFrom, which maps wire tags or field names to
 * fields and keeps unrecognised ones as unknown fields. Writing emits the set fields in
 * field-number order, followed by those unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClientFarmFieldSingleConfig : pb::GeneratedMessage<ClientFarmFieldSingleConfig, ClientFarmFieldSingleConfig.Builder> {
    private ClientFarmFieldSingleConfig() { }
    /// <summary>
    /// Shared empty instance with every has-flag false, so its getters return defaults. New
    /// builders start from it, and MergeFrom compares against it by reference to skip work.
    /// </summary>
    private static readonly ClientFarmFieldSingleConfig defaultInstance = new ClientFarmFieldSingleConfig().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal-sorted order so MergeFrom can binary-search them, and
    /// _clientFarmFieldSingleConfigFieldTags is parallel by index: "farm" at index 1 maps to tag
    /// 34. WriteTo also picks names by position, so reordering either array breaks both paths.
    /// </summary>
    private static readonly string[] _clientFarmFieldSingleConfigFieldNames = new string[] { "client", "farm", "field_config", "file_format", "file_revision" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. For example,
    /// file_format is 1&lt;&lt;3|0 = 8 (varint), and client is 3&lt;&lt;3|2 = 26
    /// (length-delimited).
    /// </summary>
    private static readonly uint[] _clientFarmFieldSingleConfigFieldTags = new uint[] { 26, 34, 42, 8, 16 };
    
    /// <summary>
    /// Reading the file-level descriptor forces ClientFarmFieldConfig's static initialization
    /// before this type reads the internal descriptor and accessor-table fields it exposes.
    /// </summary>
    static ClientFarmFieldSingleConfig() {
      object descriptor = global::precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor;
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_ClientFarmFieldSingleConfig__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ClientFarmFieldSingleConfig, ClientFarmFieldSingleConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.ClientFarmFieldConfig.internal__static_precision_protobuf_ClientFarmFieldSingleConfig__FieldAccessorTable; }
    }
    
    public static ClientFarmFieldSingleConfig DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ClientFarmFieldSingleConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ClientFarmFieldSingleConfig ThisMessage {
      get { return this; }
    }
    
    public const int FileFormatFieldNumber = 1;
    private bool hasFileFormat;
    /// <summary>
    /// FileFormat returns this default of 1 while HasFileFormat is false, and ClearFileFormat puts
    /// it back.
    /// </summary>
    private uint fileFormat_ = 1;
    public bool HasFileFormat {
      get { return hasFileFormat; }
    }
    [global::System.CLSCompliant(false)]
    public uint FileFormat {
      get { return fileFormat_; }
    }
    
    public const int FileRevisionFieldNumber = 2;
    private bool hasFileRevision;
    private uint fileRevision_ = 1;
    public bool HasFileRevision {
      get { return hasFileRevision; }
    }
    [global::System.CLSCompliant(false)]
    public uint FileRevision {
      get { return fileRevision_; }
    }
    
    public const int ClientFieldNumber = 3;
    private bool hasClient;
    /// <summary>
    /// Stays null until set. The Client getter substitutes ClientConfig.DefaultInstance, so callers
    /// never see null and must use HasClient to tell an absent client from an empty one.
    /// </summary>
    private global::precision.protobuf.ClientConfig client_;
    public bool HasClient {
      get { return hasClient; }
    }
    public global::precision.protobuf.ClientConfig Client {
      get { return client_ ?? global::precision.protobuf.ClientConfig.DefaultInstance; }
    }
    
    public const int FarmFieldNumber = 4;
    private bool hasFarm;
    private global::precision.protobuf.FarmConfig farm_;
    public bool HasFarm {
      get { return hasFarm; }
    }
    public global::precision.protobuf.FarmConfig Farm {
      get { return farm_ ?? global::precision.protobuf.FarmConfig.DefaultInstance; }
    }
    
    public const int FieldConfigFieldNumber = 5;
    private bool hasFieldConfig;
    private global::precision.protobuf.FieldConfig fieldConfig_;
    public bool HasFieldConfig {
      get { return hasFieldConfig; }
    }
    public global::precision.protobuf.FieldConfig FieldConfig {
      get { return fieldConfig_ ?? global::precision.protobuf.FieldConfig.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns true unconditionally; nested messages are not checked here.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in ascending field number, each paired with its name from the sorted array
    /// (index 3 is file_format, index 0 is client). Unknown fields kept from parsing are appended
    /// last.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _clientFarmFieldSingleConfigFieldNames;
      if (hasFileFormat) {
        output.WriteUInt32(1, field_names[3], FileFormat);
      }
      if (hasFileRevision) {
        output.WriteUInt32(2, field_names[4], FileRevision);
      }
      if (hasClient) {
        output.WriteMessage(3, field_names[0], Client);
      }
      if (hasFarm) {
        output.WriteMessage(4, field_names[1], Farm);
      }
      if (hasFieldConfig) {
        output.WriteMessage(5, field_names[2], FieldConfig);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. After the first calculation the size is cached and
    /// never recomputed, so it is only correct if the message does not change afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Sums the encoded size of each present field plus the unknown fields. For example, with only
    /// file_format = 1 set, there is one tag byte and one varint byte, for 2 bytes in total.
    /// </summary>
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
      if (hasClient) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Client);
      }
      if (hasFarm) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Farm);
      }
      if (hasFieldConfig) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, FieldConfig);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the input into it and calls
    /// BuildParsed. The ExtensionRegistry variants pass the registry through for extension lookup.
    /// </summary>
    public static ClientFarmFieldSingleConfig ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static ClientFarmFieldSingleConfig ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ClientFarmFieldSingleConfig ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static ClientFarmFieldSingleConfig ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ClientFarmFieldSingleConfig ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static ClientFarmFieldSingleConfig ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first, so several messages can follow one another
    /// on the same stream.
    /// </summary>
    public static ClientFarmFieldSingleConfig ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static ClientFarmFieldSingleConfig ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ClientFarmFieldSingleConfig ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static ClientFarmFieldSingleConfig ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private ClientFarmFieldSingleConfig MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) wrap the existing instance by reference. The copy is
    /// made only on the builder's first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ClientFarmFieldSingleConfig prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Mutable builder around a single message instance. When resultIsReadOnly is true, result may
    /// be shared (the default instance, a prototype or an already built message), so PrepareBuilder
    /// must copy it before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<ClientFarmFieldSingleConfig, Builder> {
      private bool resultIsReadOnly;
      private ClientFarmFieldSingleConfig result;

      

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        // Starting from the shared default keeps a fresh builder allocation-free until something
        // is set.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(ClientFarmFieldSingleConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run before every mutation. It swaps in a new message and replays the
      /// old one into it through MergeFrom. The flag is cleared before that MergeFrom call because
      /// MergeFrom calls PrepareBuilder again and would otherwise loop.
      /// </summary>
      private ClientFarmFieldSingleConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          ClientFarmFieldSingleConfig original = result;
          result = new ClientFarmFieldSingleConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this property, so it always works on a
      /// private, writable copy.
      /// </summary>
      protected override ClientFarmFieldSingleConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the shared default instance. Nothing is allocated
      /// until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can safely be shared with the clone. A writable one is copied through
      /// MergeFrom so the two builders do not see each other's edits.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.ClientFarmFieldSingleConfig.Descriptor; }
      }
      
      public override ClientFarmFieldSingleConfig DefaultInstanceForType {
        get { return global::precision.protobuf.ClientFarmFieldSingleConfig.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the current result read-only and returns it. A later change on this builder then
      /// copies through PrepareBuilder instead of altering the message already handed out.
      /// </summary>
      public override ClientFarmFieldSingleConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ClientFarmFieldSingleConfig) {
          return MergeFrom((ClientFarmFieldSingleConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges by protobuf rules: set scalars from other overwrite, set nested messages are merged
      /// through the Merge methods, and unknown fields are combined. The reference check against
      /// DefaultInstance avoids a needless copy when other carries nothing.
      /// </summary>
      public override Builder MergeFrom(ClientFarmFieldSingleConfig other) {
        if (other == global::precision.protobuf.ClientFarmFieldSingleConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFileFormat) {
          FileFormat = other.FileFormat;
        }
        if (other.HasFileRevision) {
          FileRevision = other.FileRevision;
        }
        if (other.HasClient) {
          MergeClient(other.Client);
        }
        if (other.HasFarm) {
          MergeFarm(other.Farm);
        }
        if (other.HasFieldConfig) {
          MergeFieldConfig(other.FieldConfig);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Some readers report tag 0
      /// together with a field name. That name is binary-searched in the sorted array, so
      /// "field_config" gives index 2 and tag 42, and names not found are kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created lazily from the current unknown fields the first time an unrecognised field
        // appears, and stored back before returning.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_clientFarmFieldSingleConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _clientFarmFieldSingleConfigFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a field name is rejected as invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group. Unknown fields
              // collected so far are saved before the early return.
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
              // ReadUInt32 fills the field by reference, and its return value becomes the
              // has-flag.
              result.hasFileFormat = input.ReadUInt32(ref result.fileFormat_);
              break;
            }
            case 16: {
              result.hasFileRevision = input.ReadUInt32(ref result.fileRevision_);
              break;
            }
            // A nested message that appears again is merged into the one already held rather than
            // replacing it. So a client sent in two pieces keeps the fields from both.
            case 26: {
              global::precision.protobuf.ClientConfig.Builder subBuilder = global::precision.protobuf.ClientConfig.CreateBuilder();
              if (result.hasClient) {
                subBuilder.MergeFrom(Client);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Client = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // Follows the same repeat-and-merge rule as client, for tag 34.
              global::precision.protobuf.FarmConfig.Builder subBuilder = global::precision.protobuf.FarmConfig.CreateBuilder();
              if (result.hasFarm) {
                subBuilder.MergeFrom(Farm);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Farm = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              // Follows the same repeat-and-merge rule as client, for tag 42.
              global::precision.protobuf.FieldConfig.Builder subBuilder = global::precision.protobuf.FieldConfig.CreateBuilder();
              if (result.hasFieldConfig) {
                subBuilder.MergeFrom(FieldConfig);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              FieldConfig = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly without PrepareBuilder, so reading never triggers a
      /// copy.
      /// </summary>
      public bool HasFileFormat {
        get { return result.hasFileFormat; }
      }
       [global::System.CLSCompliant(false)]
      public uint FileFormat {
        get { return result.FileFormat; }
        set { SetFileFormat(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFileFormat(uint value) {
        PrepareBuilder();
        result.hasFileFormat = true;
        result.fileFormat_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the default of 1 with the has-flag false, so the field is omitted when writing
      /// but still reads as 1.
      /// </summary>
      public Builder ClearFileFormat() {
        PrepareBuilder();
        result.hasFileFormat = false;
        result.fileFormat_ = 1;
        return this;
      }
      
      public bool HasFileRevision {
        get { return result.hasFileRevision; }
      }
       [global::System.CLSCompliant(false)]
      public uint FileRevision {
        get { return result.FileRevision; }
        set { SetFileRevision(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFileRevision(uint value) {
        PrepareBuilder();
        result.hasFileRevision = true;
        result.fileRevision_ = value;
        return this;
      }
      public Builder ClearFileRevision() {
        PrepareBuilder();
        result.hasFileRevision = false;
        result.fileRevision_ = 1;
        return this;
      }
      
      public bool HasClient {
        get { return result.hasClient; }
      }
      public global::precision.protobuf.ClientConfig Client {
        get { return result.Client; }
        set { SetClient(value); }
      }
      /// <summary>
      /// Null is rejected, and the given instance is stored by reference.
      /// </summary>
      public Builder SetClient(global::precision.protobuf.ClientConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasClient = true;
        result.client_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the supplied builder at this point and stores the message it returns.
      /// </summary>
      public Builder SetClient(global::precision.protobuf.ClientConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasClient = true;
        result.client_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a client other than the default instance is already present, a new merged message is
      /// built from it and value. Otherwise value simply becomes the client. Either way HasClient
      /// ends up true.
      /// </summary>
      public Builder MergeClient(global::precision.protobuf.ClientConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasClient &&
            result.client_ != global::precision.protobuf.ClientConfig.DefaultInstance) {
            result.client_ = global::precision.protobuf.ClientConfig.CreateBuilder(result.client_).MergeFrom(value).BuildPartial();
        } else {
          result.client_ = value;
        }
        result.hasClient = true;
        return this;
      }
      /// <summary>
      /// Nulls the field, so the Client getter falls back to ClientConfig.DefaultInstance and
      /// HasClient reads false.
      /// </summary>
      public Builder ClearClient() {
        PrepareBuilder();
        result.hasClient = false;
        result.client_ = null;
        return this;
      }
      
      public bool HasFarm {
        get { return result.hasFarm; }
      }
      public global::precision.protobuf.FarmConfig Farm {
        get { return result.Farm; }
        set { SetFarm(value); }
      }
      /// <summary>
      /// Follows the same null check and reference storage as SetClient.
      /// </summary>
      public Builder SetFarm(global::precision.protobuf.FarmConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFarm = true;
        result.farm_ = value;
        return this;
      }
      public Builder SetFarm(global::precision.protobuf.FarmConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFarm = true;
        result.farm_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default farm, or else takes value as is, as MergeClient does.
      /// </summary>
      public Builder MergeFarm(global::precision.protobuf.FarmConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFarm &&
            result.farm_ != global::precision.protobuf.FarmConfig.DefaultInstance) {
            result.farm_ = global::precision.protobuf.FarmConfig.CreateBuilder(result.farm_).MergeFrom(value).BuildPartial();
        } else {
          result.farm_ = value;
        }
        result.hasFarm = true;
        return this;
      }
      /// <summary>
      /// After clearing, Farm reads as FarmConfig.DefaultInstance.
      /// </summary>
      public Builder ClearFarm() {
        PrepareBuilder();
        result.hasFarm = false;
        result.farm_ = null;
        return this;
      }
      
      public bool HasFieldConfig {
        get { return result.hasFieldConfig; }
      }
      public global::precision.protobuf.FieldConfig FieldConfig {
        get { return result.FieldConfig; }
        set { SetFieldConfig(value); }
      }
      /// <summary>
      /// Follows the same null check and reference storage as SetClient.
      /// </summary>
      public Builder SetFieldConfig(global::precision.protobuf.FieldConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFieldConfig = true;
        result.fieldConfig_ = value;
        return this;
      }
      public Builder SetFieldConfig(global::precision.protobuf.FieldConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFieldConfig = true;
        result.fieldConfig_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default field config, or else takes value as is, as
      /// MergeClient does.
      /// </summary>
      public Builder MergeFieldConfig(global::precision.protobuf.FieldConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFieldConfig &&
            result.fieldConfig_ != global::precision.protobuf.FieldConfig.DefaultInstance) {
            result.fieldConfig_ = global::precision.protobuf.FieldConfig.CreateBuilder(result.fieldConfig_).MergeFrom(value).BuildPartial();
        } else {
          result.fieldConfig_ = value;
        }
        result.hasFieldConfig = true;
        return this;
      }
      /// <summary>
      /// After clearing, FieldConfig reads as FieldConfig.DefaultInstance and the field is left out
      /// of WriteTo and CalcSerializedSize.
      /// </summary>
      public Builder ClearFieldConfig() {
        PrepareBuilder();
        result.hasFieldConfig = false;
        result.fieldConfig_ = null;
        return this;
      }
    }
  }
  
  
  #endregion
  
}
#pragma warning restore 1591, 0612, 3021
