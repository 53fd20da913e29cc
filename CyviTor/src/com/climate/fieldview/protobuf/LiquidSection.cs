// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.climate.fieldview.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LiquidSection : pb::GeneratedMessage<LiquidSection, LiquidSection.Builder> {
    private LiquidSection() { }
    private static readonly LiquidSection defaultInstance = new LiquidSection().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order because the parser binary-searches it by name. _liquidSectionFieldTags
    /// must stay index-aligned with it.
    /// </summary>
    private static readonly string[] _liquidSectionFieldNames = new string[] { "row_indexes", "spacing" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. row_indexes is
    /// field 2 as a varint, (2 &lt;&lt; 3) | 0 = 16. spacing is field 1 as a 64-bit value, (1
    /// &lt;&lt; 3) | 1 = 9.
    /// </summary>
    private static readonly uint[] _liquidSectionFieldTags = new uint[] { 16, 9 };
    public static LiquidSection DefaultInstance {
      get { return defaultInstance; }
    }

    public override LiquidSection DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override LiquidSection ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidSection__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<LiquidSection, LiquidSection.Builder> InternalFieldAccessors {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidSection__FieldAccessorTable; }
    }

    private bool hasSpacing;
    private double spacing_ = 0D;
    public bool HasSpacing {
      get { return hasSpacing; }
    }
    public double Spacing {
      get { return spacing_; }
    }

    /// <summary>
    /// MakeReadOnly freezes this list when the message is built, so the shared default instance can
    /// never gain elements.
    /// </summary>
    private pbc::PopsicleList<uint> rowIndexes_ = new pbc::PopsicleList<uint>();
    public scg::IList<uint> RowIndexesList {
      get { return pbc::Lists.AsReadOnly(rowIndexes_); }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _liquidSectionFieldNames;
      if (hasSpacing) {
        output.WriteDouble(1, field_names[1], Spacing);
      }
      if (rowIndexes_.Count > 0) {
        output.WriteUInt32Array(2, field_names[0], rowIndexes_);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means the size has not been computed yet. The cached value holds only while the message
    /// does not change.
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
      if (hasSpacing) {
        size += pb::CodedOutputStream.ComputeDoubleSize(1, Spacing);
      }
      {
        int dataSize = 0;
        foreach (uint element in RowIndexesList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // Elements are written unpacked, each with its own tag, and tag 16 fits in one byte. For
        // indexes {3, 300} the data is 1 + 2 = 3 bytes and the tags 2 bytes, 5 in total.
        size += 1 * rowIndexes_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private LiquidSection MakeReadOnly() {
      rowIndexes_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LiquidSection prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<LiquidSection, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LiquidSection cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private LiquidSection result;

      private LiquidSection PrepareBuilder() {
        if (resultIsReadOnly) {
          LiquidSection original = result;
          result = new LiquidSection();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again. In
          // the other order the copy would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override LiquidSection MessageBeingBuilt {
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
        get { return global::com.climate.fieldview.protobuf.LiquidSection.Descriptor; }
      }

      public override LiquidSection DefaultInstanceForType {
        get { return global::com.climate.fieldview.protobuf.LiquidSection.DefaultInstance; }
      }

      public override LiquidSection BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is LiquidSection) {
          return MergeFrom((LiquidSection) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LiquidSection other) {
        // Merging the default instance adds nothing, and returning here also skips the
        // copy-on-write step.
        if (other == global::com.climate.fieldview.protobuf.LiquidSection.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSpacing) {
          Spacing = other.Spacing;
        }
        if (other.rowIndexes_.Count != 0) {
          // Row indexes are appended, not replaced, so merging the same message twice doubles
          // them.
          result.rowIndexes_.Add(other.rowIndexes_);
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
          // A stream that reports fields by name yields tag 0 plus the name. The name is mapped to
          // its numeric tag, and names not in the list are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_liquidSectionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _liquidSectionFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is nested as a group. The rest of the
              // stream belongs to the enclosing message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                // Created only on first need and seeded with the current unknown fields, so
                // parsing adds to them instead of dropping them.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 9: {
              // Presence comes from the read itself, so an explicit 0.0 on the wire still reports
              // HasSpacing.
              result.hasSpacing = input.ReadDouble(ref result.spacing_);
              break;
            }
            case 16:
            // 18 is field 2 with wire type 2, the packed form. Both encodings land in the same
            // list.
            case 18: {
              input.ReadUInt32Array(tag, field_name, result.rowIndexes_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public double Spacing {
        get { return result.Spacing; }
        set { SetSpacing(value); }
      }
      public Builder SetSpacing(double value) {
        PrepareBuilder();
        result.hasSpacing = true;
        result.spacing_ = value;
        return this;
      }
    }
    static LiquidSection() {
      // Touches the umbrella descriptor so its static setup has run before this type's descriptor
      // or accessor table is used.
      object.ReferenceEquals(global::com.climate.fieldview.protobuf.Proto.LiquidData.Descriptor, null);
    }
  }

  #endregion

}
