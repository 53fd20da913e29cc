// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CombineData : pb::GeneratedMessage<CombineData, CombineData.Builder> {
    private CombineData() { }
    private static readonly CombineData defaultInstance = new CombineData().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order, because the parser looks names up with Array.BinarySearch
    /// and uses the hit index into the tag array.
    /// </summary>
    private static readonly string[] _combineDataFieldNames = new string[] { "active_sections", "width_head_active" };
    /// <summary>
    /// Parallel to the sorted names: each tag is the field number shifted left three bits plus wire
    /// type 0 (varint). So active_sections is 1&lt;&lt;3|0 = 8 and width_head_active is
    /// 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly uint[] _combineDataFieldTags = new uint[] { 8, 16 };
    public static CombineData DefaultInstance {
      get { return defaultInstance; }
    }

    public override CombineData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CombineData ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestdata.internal__static_precision_protobuf_CombineData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<CombineData, CombineData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestdata.internal__static_precision_protobuf_CombineData__FieldAccessorTable; }
    }

    private bool hasActiveSections;
    private uint activeSections_ = 0;
    public bool HasActiveSections {
      get { return hasActiveSections; }
    }
    public uint ActiveSections {
      get { return activeSections_; }
    }

    private bool hasWidthHeadActive;
    private uint widthHeadActive_ = 0;
    public bool HasWidthHeadActive {
      get { return hasWidthHeadActive; }
    }
    public uint WidthHeadActive {
      get { return widthHeadActive_; }
    }

    public override bool IsInitialized {
      get {
        // No field is required, so every instance counts as initialized.
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first fills the memoized value, which is never reset afterwards. A
      // message must therefore not change once it has been built or sized.
      CalcSerializedSize();
      string[] field_names = _combineDataFieldNames;
      if (hasActiveSections) {
        output.WriteUInt32(1, field_names[0], ActiveSections);
      }
      if (hasWidthHeadActive) {
        output.WriteUInt32(2, field_names[1], WidthHeadActive);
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
      if (hasActiveSections) {
        // For example ActiveSections = 300 costs 3 bytes: one tag byte and two varint bytes.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ActiveSections);
      }
      if (hasWidthHeadActive) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, WidthHeadActive);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private CombineData MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CombineData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<CombineData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CombineData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private CombineData result;

      /// <summary>
      /// Copy-on-write: the builder shares DefaultInstance or the prototype until its first change.
      /// It then copies that message into a new private one and writes only to the copy.
      /// </summary>
      private CombineData PrepareBuilder() {
        if (resultIsReadOnly) {
          CombineData original = result;
          result = new CombineData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CombineData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        if (resultIsReadOnly) {
          // Sharing the result is enough while it is read-only, since either builder copies before
          // its first change.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.CombineData.Descriptor; }
      }

      public override CombineData DefaultInstanceForType {
        get { return global::precision.protobuf.CombineData.DefaultInstance; }
      }

      public override CombineData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result read-only makes the next change copy it first, so the message
        // returned here stays as it is.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is CombineData) {
          return MergeFrom((CombineData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CombineData other) {
        // A reference check: the default instance has no field set, so merging it would change
        // nothing.
        if (other == global::precision.protobuf.CombineData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasActiveSections) {
          ActiveSections = other.ActiveSections;
        }
        if (other.HasWidthHeadActive) {
          WidthHeadActive = other.WidthHeadActive;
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
          // Tag 0 with a name comes from a reader that supplies field names instead of numbers.
          // Known names are turned into their wire tags, and the rest go to the unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_combineDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _combineDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Seeded with the existing unknown fields, so earlier ones survive the merge.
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
              // An end-group tag closes an enclosing group, so parsing stops here and keeps the
              // fields read so far.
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
              result.hasActiveSections = input.ReadUInt32(ref result.activeSections_);
              break;
            }
            case 16: {
              result.hasWidthHeadActive = input.ReadUInt32(ref result.widthHeadActive_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public uint ActiveSections {
        get { return result.ActiveSections; }
        set { SetActiveSections(value); }
      }
      public Builder SetActiveSections(uint value) {
        PrepareBuilder();
        result.hasActiveSections = true;
        result.activeSections_ = value;
        return this;
      }
      public uint WidthHeadActive {
        get { return result.WidthHeadActive; }
        set { SetWidthHeadActive(value); }
      }
      public Builder SetWidthHeadActive(uint value) {
        PrepareBuilder();
        result.hasWidthHeadActive = true;
        result.widthHeadActive_ = value;
        return this;
      }
    }
    static CombineData() {
      // Reading the umbrella Descriptor runs its static initializer, which sets up the descriptor
      // and accessor table this class returns.
      object.ReferenceEquals(global::precision.protobuf.Harvestdata.Descriptor, null);
    }
  }

  #endregion

}
