// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AgXInsecticide : pb::GeneratedMessage<AgXInsecticide, AgXInsecticide.Builder> {
    /// <summary>
    /// The constructor is private, so instances come from a builder, a parse or DefaultInstance.
    /// </summary>
    private AgXInsecticide() { }
    private static readonly AgXInsecticide defaultInstance = new AgXInsecticide().MakeReadOnly();
    /// <summary>
    /// The message has no declared fields. Both arrays are empty, so any field in the input ends up
    /// among the unknown fields.
    /// </summary>
    private static readonly string[] _agXInsecticideFieldNames = new string[] {  };
    private static readonly uint[] _agXInsecticideFieldTags = new uint[] {  };
    public static AgXInsecticide DefaultInstance {
      get { return defaultInstance; }
    }

    public override AgXInsecticide DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override AgXInsecticide ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Taken from AgXConfig; the static constructor at the bottom makes sure that class is set up
    /// first.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.config.AgXConfig.internal__static_precision_config_AgXInsecticide__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<AgXInsecticide, AgXInsecticide.Builder> InternalFieldAccessors {
      get { return global::precision.config.AgXConfig.internal__static_precision_config_AgXInsecticide__FieldAccessorTable; }
    }

    /// <summary>
    /// Nothing is required, so a built or parsed AgXInsecticide is always complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Only unknown fields exist to write. A message that was never given data produces no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _agXInsecticideFieldNames;
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// Holds -1 until the size is first computed. The cached value stays valid because a built
    /// message does not change.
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
    /// With no list to freeze, making it read-only needs no work.
    /// </summary>
    private AgXInsecticide MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AgXInsecticide prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AgXInsecticide, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AgXInsecticide cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private AgXInsecticide result;

      /// <summary>
      /// The builder keeps using the shared default or prototype until something changes. It then
      /// takes its own fresh message and merges the old one in, so neither source is altered.
      /// </summary>
      private AgXInsecticide PrepareBuilder() {
        if (resultIsReadOnly) {
          AgXInsecticide original = result;
          result = new AgXInsecticide();
          // This must be set before MergeFrom runs. Otherwise the PrepareBuilder call inside it
          // would see a shared result and copy again.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override AgXInsecticide MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A clone of a still-shared builder shares the same message. A clone of an owning builder
      /// gets a merged copy, so edits on one never reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.config.AgXInsecticide.Descriptor; }
      }

      public override AgXInsecticide DefaultInstanceForType {
        get { return global::precision.config.AgXInsecticide.DefaultInstance; }
      }

      /// <summary>
      /// Marks the result as shared. The next change to this builder copies first, so the message
      /// returned here stays fixed.
      /// </summary>
      public override AgXInsecticide BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is AgXInsecticide) {
          return MergeFrom((AgXInsecticide) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(AgXInsecticide other) {
        // A reference check: the default carries nothing to merge, so this returns without
        // copying.
        if (other == global::precision.config.AgXInsecticide.DefaultInstance) return this;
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
          // Inputs that name fields give tag 0 plus a name. With an empty name array there is
          // never a match, so the field is parsed as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_agXInsecticideFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _agXInsecticideFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is invalid, so an error is thrown.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Reaching an end-group tag finishes this message when it is nested as a group.
              // Unknown fields collected so far are saved first.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Seeded from the current unknown fields, so data merged earlier is kept alongside
              // the new fields.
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
    /// Touching AgXConfig.Descriptor initializes that class before this type's descriptor or
    /// accessor table is needed.
    /// </summary>
    static AgXInsecticide() {
      object.ReferenceEquals(global::precision.config.AgXConfig.Descriptor, null);
    }
  }

  #endregion

}
