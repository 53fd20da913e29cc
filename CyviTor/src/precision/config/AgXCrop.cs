// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AgXCrop : pb::GeneratedMessage<AgXCrop, AgXCrop.Builder> {
    /// <summary>
    /// Private, so an instance comes only from the builder, from parsing, or from the shared
    /// default.
    /// </summary>
    private AgXCrop() { }
    private static readonly AgXCrop defaultInstance = new AgXCrop().MakeReadOnly();
    /// <summary>
    /// This message declares no fields, so both lookup arrays are empty and every field read in is
    /// kept as an unknown field.
    /// </summary>
    private static readonly string[] _agXCropFieldNames = new string[] {  };
    private static readonly uint[] _agXCropFieldTags = new uint[] {  };
    public static AgXCrop DefaultInstance {
      get { return defaultInstance; }
    }

    public override AgXCrop DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override AgXCrop ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.config.AgXConfig.internal__static_precision_config_AgXCrop__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<AgXCrop, AgXCrop.Builder> InternalFieldAccessors {
      get { return global::precision.config.AgXConfig.internal__static_precision_config_AgXCrop__FieldAccessorTable; }
    }

    /// <summary>
    /// There are no required fields, so this is always true and Build never fails for a missing
    /// value.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Only the kept unknown fields are written. A message that never held data writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _agXCropFieldNames;
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 marks the size as not yet computed. Reusing the stored value holds because a built
    /// message is not changed afterwards.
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// There is no repeated field to freeze, so the instance is returned as it is.
    /// </summary>
    private AgXCrop MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AgXCrop prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AgXCrop, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AgXCrop cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private AgXCrop result;

      /// <summary>
      /// Copy-on-write: the default or the prototype is shared until the first change. Then a fresh
      /// message is made and the old content is merged into it.
      /// </summary>
      private AgXCrop PrepareBuilder() {
        if (resultIsReadOnly) {
          AgXCrop original = result;
          result = new AgXCrop();
          // The flag is cleared before the merge. The PrepareBuilder call inside MergeFrom then
          // finds an owned result and does not copy again.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override AgXCrop MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be handed to the clone as it is. A result this builder owns is merged
      /// into a new builder, so the two never change the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.config.AgXCrop.Descriptor; }
      }

      public override AgXCrop DefaultInstanceForType {
        get { return global::precision.config.AgXCrop.DefaultInstance; }
      }

      /// <summary>
      /// After this the builder treats its result as shared. A later change copies first, and the
      /// returned message stays as it was built.
      /// </summary>
      public override AgXCrop BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is AgXCrop) {
          return MergeFrom((AgXCrop) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(AgXCrop other) {
        // This is a reference comparison. Merging the shared default adds nothing, so it returns
        // before any copy is made.
        if (other == global::precision.config.AgXCrop.DefaultInstance) return this;
        PrepareBuilder();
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
          // Tag 0 with a name comes from an input that identifies fields by name. The name array
          // is empty, so BinarySearch never finds a match and the field goes to the unknown set.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_agXCropFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _agXCropFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is not a valid field, so parsing stops with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group. The unknown fields
              // gathered so far are stored before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Built from the fields already held, so merging more data keeps the earlier unknown
              // fields.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

    }
    /// <summary>
    /// Reading AgXConfig.Descriptor makes that class initialize before this type's descriptor or
    /// accessor table is used.
    /// </summary>
    static AgXCrop() {
      object.ReferenceEquals(global::precision.config.AgXConfig.Descriptor, null);
    }
  }

  #endregion

}
