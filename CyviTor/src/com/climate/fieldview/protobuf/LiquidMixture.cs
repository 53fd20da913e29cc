// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.climate.fieldview.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LiquidMixture : pb::GeneratedMessage<LiquidMixture, LiquidMixture.Builder> {
    private LiquidMixture() { }
    private static readonly LiquidMixture defaultInstance = new LiquidMixture().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order because MergeFrom looks names up with Array.BinarySearch.
    /// _liquidMixtureFieldTags is parallel to it, index for index.
    /// </summary>
    private static readonly string[] _liquidMixtureFieldNames = new string[] { "liquid_product" };
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited): 1 &lt;&lt; 3
    /// | 2 = 10.
    /// </summary>
    private static readonly uint[] _liquidMixtureFieldTags = new uint[] { 10 };
    public static LiquidMixture DefaultInstance {
      get { return defaultInstance; }
    }

    public override LiquidMixture DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override LiquidMixture ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidMixture__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<LiquidMixture, LiquidMixture.Builder> InternalFieldAccessors {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidMixture__FieldAccessorTable; }
    }

    /// <summary>
    /// MakeReadOnly freezes this list when the message is built, so the list exposed by
    /// LiquidProductList can't be changed afterwards.
    /// </summary>
    private pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidProduct> liquidProduct_ = new pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidProduct>();
    public scg::IList<global::com.climate.fieldview.protobuf.LiquidProduct> LiquidProductList {
      get { return liquidProduct_; }
    }
    public int LiquidProductCount {
      get { return liquidProduct_.Count; }
    }

    /// <summary>
    /// The message has no required fields, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before any bytes are written, so later SerializedSize reads return
      // the cached value.
      CalcSerializedSize();
      string[] field_names = _liquidMixtureFieldNames;
      // An empty list writes nothing, so an empty list and an absent field look the same on the
      // wire.
      if (liquidProduct_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], liquidProduct_);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means the size is not yet computed. The cache stays valid because a built message is not
    /// mutated again: PrepareBuilder copies it before any further change.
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
      foreach (global::com.climate.fieldview.protobuf.LiquidProduct element in LiquidProductList) {
        // Each element costs one tag byte, a length varint and its body, so a 3-byte product adds
        // 1 + 1 + 3 = 5.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    public static LiquidMixture ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LiquidMixture ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LiquidMixture ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LiquidMixture ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LiquidMixture ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LiquidMixture ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LiquidMixture ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LiquidMixture ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private LiquidMixture MakeReadOnly() {
      liquidProduct_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LiquidMixture prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<LiquidMixture, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares DefaultInstance until the first change, when PrepareBuilder copies it.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LiquidMixture cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private LiquidMixture result;

      /// <summary>
      /// Copy-on-write. resultIsReadOnly must be cleared before MergeFrom(original), because
      /// MergeFrom calls PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private LiquidMixture PrepareBuilder() {
        if (resultIsReadOnly) {
          LiquidMixture original = result;
          result = new LiquidMixture();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override LiquidMixture MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared. A mutable one is copied so that the two builders never
      /// edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.climate.fieldview.protobuf.LiquidMixture.Descriptor; }
      }

      public override LiquidMixture DefaultInstanceForType {
        get { return global::com.climate.fieldview.protobuf.LiquidMixture.DefaultInstance; }
      }

      /// <summary>
      /// Freezes and returns the current result. The next change on this builder works on a fresh
      /// copy.
      /// </summary>
      public override LiquidMixture BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is LiquidMixture) {
          return MergeFrom((LiquidMixture) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LiquidMixture other) {
        // This is a reference check only. An equal but distinct empty message still goes through
        // the merge.
        if (other == global::com.climate.fieldview.protobuf.LiquidMixture.DefaultInstance) return this;
        PrepareBuilder();
        if (other.liquidProduct_.Count != 0) {
          // Appends other's elements. Merging never replaces or removes existing entries.
          result.liquidProduct_.Add(other.liquidProduct_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when first needed and seeded with the fields already held, so earlier
        // unknown fields survive the merge.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that names its fields. The name is mapped to
          // its tag, and a name not in the table is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_liquidMixtureFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _liquidMixtureFieldTags[field_ordinal];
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
              // Tag 0 without a name is never valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at the end of a group when this message is read as one. The unknown fields
              // gathered so far are still kept.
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
              // Each occurrence of field 1 appends, so repeated occurrences in the input
              // accumulate onto any existing list.
              input.ReadMessageArray(tag, field_name, result.liquidProduct_, global::com.climate.fieldview.protobuf.LiquidProduct.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public Builder AddLiquidProduct(global::com.climate.fieldview.protobuf.LiquidProduct value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.liquidProduct_.Add(value);
        return this;
      }
      public Builder AddLiquidProduct(global::com.climate.fieldview.protobuf.LiquidProduct.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds builderForValue now. Later changes to that builder do not reach this list.
        result.liquidProduct_.Add(builderForValue.Build());
        return this;
      }
    }
    static LiquidMixture() {
      // Only forces the umbrella class's static initializer to run, so the descriptor and accessor
      // tables exist before first use. The comparison result is discarded.
      object.ReferenceEquals(global::com.climate.fieldview.protobuf.Proto.LiquidData.Descriptor, null);
    }
  }

  #endregion

}
