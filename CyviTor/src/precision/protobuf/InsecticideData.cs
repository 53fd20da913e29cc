// Generated-style message written for part 007: no file of the first commit holds it or its schema;
// field names and numbers were chosen from what the CyviTor readers call (see README).
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class InsecticideData : pb::GeneratedMessage<InsecticideData, InsecticideData.Builder> {
    /// <summary>
    /// Instances are built only through Builder or taken from DefaultInstance. The private
    /// constructor keeps callers from making one that has not been frozen.
    /// </summary>
    private InsecticideData() { }
    /// <summary>
    /// This is the shared empty message, and its list is frozen during type setup. Builders point
    /// at it until their first edit, so it is never changed.
    /// </summary>
    private static readonly InsecticideData defaultInstance = new InsecticideData().MakeReadOnly();
    /// <summary>
    /// The names and tags are parallel arrays used when input is keyed by field name. The names
    /// must stay in ordinal order for the binary search in MergeFrom. Tag 10 is field 1 with wire
    /// type 2, which is the packed form.
    /// </summary>
    private static readonly string[] _insecticideDataFieldNames = new string[] { "row_rate_x100" };
    private static readonly uint[] _insecticideDataFieldTags = new uint[] { 10 };
    public static InsecticideData DefaultInstance {
      get { return defaultInstance; }
    }

    public override InsecticideData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override InsecticideData ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_InsecticideData__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<InsecticideData, InsecticideData.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_InsecticideData__FieldAccessorTable; }
    }

    private pbc::PopsicleList<uint> rowRateX100_ = new pbc::PopsicleList<uint>();
    public scg::IList<uint> RowRateX100List {
      get { return pbc::Lists.AsReadOnly(rowRateX100_); }
    }
    /// <summary>
    /// This holds the byte length of the packed values alone, without the tag and length prefix.
    /// CalcSerializedSize sets it and WriteTo reads it.
    /// </summary>
    private int rowRateX100MemoizedSerializedSize;

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // This must run first, so that the payload length the packed writer puts before the values
      // is already set.
      CalcSerializedSize();
      string[] field_names = _insecticideDataFieldNames;
      // An empty list writes nothing at all, not an empty packed field.
      if (rowRateX100_.Count > 0) {
        output.WritePackedUInt32Array(1, field_names[0], rowRateX100MemoizedSerializedSize, rowRateX100_);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means the size is not yet computed, since any real size is zero or more.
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
    /// A packed field's size is its payload, plus one tag byte, plus the length prefix. For values
    /// 1, 200 and 70000 the payload is 1+2+3 = 6 bytes, so the field takes 6+1+1 = 8 bytes. Unknown
    /// fields are added to that. The total is cached on first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      {
        int dataSize = 0;
        foreach (uint element in RowRateX100List) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        if (rowRateX100_.Count != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
        }
        rowRateX100MemoizedSerializedSize = dataSize;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private InsecticideData MakeReadOnly() {
      rowRateX100_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InsecticideData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<InsecticideData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(InsecticideData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private InsecticideData result;

      /// <summary>
      /// This is copy-on-write. The first edit swaps the shared result for a fresh instance holding
      /// the same contents.
      /// </summary>
      private InsecticideData PrepareBuilder() {
        if (resultIsReadOnly) {
          InsecticideData original = result;
          result = new InsecticideData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override InsecticideData MessageBeingBuilt {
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
        get { return global::precision.protobuf.InsecticideData.Descriptor; }
      }

      public override InsecticideData DefaultInstanceForType {
        get { return global::precision.protobuf.InsecticideData.DefaultInstance; }
      }

      /// <summary>
      /// After this, the next edit copies the result first, so the returned message does not
      /// change.
      /// </summary>
      public override InsecticideData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is InsecticideData) {
          return MergeFrom((InsecticideData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(InsecticideData other) {
        if (other == global::precision.protobuf.InsecticideData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.rowRateX100_.Count != 0) {
          // Repeated values are appended, not replaced: [3] merged with [1, 2] gives [3, 1, 2].
          result.rowRateX100_.Add(other.rowRateX100_);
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
          if(tag == 0 && field_name != null) {
            // When a field name comes without a number, it is mapped to its tag through the sorted
            // names. Names that do not match are kept as unknown fields.
            int field_ordinal = global::System.Array.BinarySearch(_insecticideDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _insecticideDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // The builder is seeded from the existing unknown fields, so ones kept earlier are
                // not lost.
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
              // An end-group tag ends this message inside an enclosing group. The rest of the
              // input belongs to the caller.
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
            case 8:
            // Both encodings are accepted. Tag 8 is one unpacked varint and tag 10 is a packed
            // run, and either way the values are appended.
            case 10: {
              input.ReadUInt32Array(tag, field_name, result.rowRateX100_);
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
    static InsecticideData() {
      // Reading FieldMapData.Descriptor forces that class's static setup. That setup fills the
      // descriptor and accessor table this type returns. The comparison's result is discarded.
      object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
    }
  }

  #endregion

}
