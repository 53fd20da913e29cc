// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.climate.fieldview.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LiquidProduct : pb::GeneratedMessage<LiquidProduct, LiquidProduct.Builder> {
    /// <summary>
    /// Eight optional fields, each with a has-flag that tells an unset field apart from one
    /// explicitly set to its default value.
    /// </summary>
    private LiquidProduct() { }
    private static readonly LiquidProduct defaultInstance = new LiquidProduct().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order for BinarySearch. "denominator" precedes "denominatorUnit"
    /// because a prefix sorts first. _liquidProductFieldTags is parallel to it.
    /// </summary>
    private static readonly string[] _liquidProductFieldNames = new string[] { "agx_id", "company_agx_id", "company_name", "denominator", "denominatorUnit", "numerator", "numeratorUnit", "product_name" };
    /// <summary>
    /// Each tag is field number &lt;&lt; 3 | wire type. For example, agx_id is 6 &lt;&lt; 3 | 0 =
    /// 48 (varint), denominator is 3 &lt;&lt; 3 | 1 = 25 (64-bit), and company_name is 8 &lt;&lt; 3
    /// | 2 = 66 (length-delimited).
    /// </summary>
    private static readonly uint[] _liquidProductFieldTags = new uint[] { 48, 56, 66, 25, 40, 17, 32, 10 };
    public static LiquidProduct DefaultInstance {
      get { return defaultInstance; }
    }

    public override LiquidProduct DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override LiquidProduct ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidProduct__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<LiquidProduct, LiquidProduct.Builder> InternalFieldAccessors {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidProduct__FieldAccessorTable; }
    }

    private bool hasProductName;
    private string productName_ = "";
    public bool HasProductName {
      get { return hasProductName; }
    }
    public string ProductName {
      get { return productName_; }
    }

    private bool hasNumerator;
    /// <summary>
    /// The value 1 is returned when the field is absent. HasNumerator tells whether it was actually
    /// set.
    /// </summary>
    private double numerator_ = 1D;
    public bool HasNumerator {
      get { return hasNumerator; }
    }
    public double Numerator {
      get { return numerator_; }
    }

    private bool hasDenominator;
    private double denominator_ = 1D;
    public bool HasDenominator {
      get { return hasDenominator; }
    }
    public double Denominator {
      get { return denominator_; }
    }

    private bool hasNumeratorUnit;
    /// <summary>
    /// GALLONS here, and ACRES for DenominatorUnit, are returned when the field is unset.
    /// </summary>
    private global::com.climate.fieldview.protobuf.ProductUnit numeratorUnit_ = global::com.climate.fieldview.protobuf.ProductUnit.GALLONS;
    public bool HasNumeratorUnit {
      get { return hasNumeratorUnit; }
    }
    public global::com.climate.fieldview.protobuf.ProductUnit NumeratorUnit {
      get { return numeratorUnit_; }
    }

    private bool hasDenominatorUnit;
    private global::com.climate.fieldview.protobuf.ProductUnit denominatorUnit_ = global::com.climate.fieldview.protobuf.ProductUnit.ACRES;
    public bool HasDenominatorUnit {
      get { return hasDenominatorUnit; }
    }
    public global::com.climate.fieldview.protobuf.ProductUnit DenominatorUnit {
      get { return denominatorUnit_; }
    }

    private bool hasAgxId;
    private int agxId_ = 0;
    public bool HasAgxId {
      get { return hasAgxId; }
    }
    public int AgxId {
      get { return agxId_; }
    }

    private bool hasCompanyAgxId;
    private int companyAgxId_ = 0;
    public bool HasCompanyAgxId {
      get { return hasCompanyAgxId; }
    }
    public int CompanyAgxId {
      get { return companyAgxId_; }
    }

    private bool hasCompanyName;
    private string companyName_ = "";
    public bool HasCompanyName {
      get { return hasCompanyName; }
    }
    public string CompanyName {
      get { return companyName_; }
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
      CalcSerializedSize();
      string[] field_names = _liquidProductFieldNames;
      // Fields are written in field-number order 1 to 8, but field_names is indexed by sorted
      // position: product_name, field 1, is index 7. A field is written whenever its has-flag is
      // set, even if it holds the default value.
      if (hasProductName) {
        output.WriteString(1, field_names[7], ProductName);
      }
      if (hasNumerator) {
        output.WriteDouble(2, field_names[5], Numerator);
      }
      if (hasDenominator) {
        output.WriteDouble(3, field_names[3], Denominator);
      }
      if (hasNumeratorUnit) {
        output.WriteEnum(4, field_names[6], (int) NumeratorUnit, NumeratorUnit);
      }
      if (hasDenominatorUnit) {
        output.WriteEnum(5, field_names[4], (int) DenominatorUnit, DenominatorUnit);
      }
      if (hasAgxId) {
        output.WriteInt32(6, field_names[0], AgxId);
      }
      if (hasCompanyAgxId) {
        output.WriteInt32(7, field_names[1], CompanyAgxId);
      }
      if (hasCompanyName) {
        output.WriteString(8, field_names[2], CompanyName);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means the size is not yet computed. The cache stays valid because PrepareBuilder copies a
    /// built message before any change.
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
      if (hasProductName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, ProductName);
      }
      if (hasNumerator) {
        // A double always costs 1 tag byte + 8 bytes = 9.
        size += pb::CodedOutputStream.ComputeDoubleSize(2, Numerator);
      }
      if (hasDenominator) {
        size += pb::CodedOutputStream.ComputeDoubleSize(3, Denominator);
      }
      if (hasNumeratorUnit) {
        size += pb::CodedOutputStream.ComputeEnumSize(4, (int) NumeratorUnit);
      }
      if (hasDenominatorUnit) {
        size += pb::CodedOutputStream.ComputeEnumSize(5, (int) DenominatorUnit);
      }
      if (hasAgxId) {
        // A negative int32 is sign-extended and takes 10 bytes plus the tag byte.
        size += pb::CodedOutputStream.ComputeInt32Size(6, AgxId);
      }
      if (hasCompanyAgxId) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, CompanyAgxId);
      }
      if (hasCompanyName) {
        size += pb::CodedOutputStream.ComputeStringSize(8, CompanyName);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    public static LiquidProduct ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LiquidProduct ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LiquidProduct ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LiquidProduct ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LiquidProduct ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LiquidProduct ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LiquidProduct ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LiquidProduct ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no collection fields to freeze. Immutability rests on the builder copying before
    /// any change.
    /// </summary>
    private LiquidProduct MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LiquidProduct prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<LiquidProduct, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LiquidProduct cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private LiquidProduct result;

      /// <summary>
      /// Copy-on-write. resultIsReadOnly must be cleared before MergeFrom(original), because
      /// MergeFrom calls PrepareBuilder again and would otherwise recurse.
      /// </summary>
      private LiquidProduct PrepareBuilder() {
        if (resultIsReadOnly) {
          LiquidProduct original = result;
          result = new LiquidProduct();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override LiquidProduct MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared. A mutable one is copied so that two builders never edit
      /// the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.climate.fieldview.protobuf.LiquidProduct.Descriptor; }
      }

      public override LiquidProduct DefaultInstanceForType {
        get { return global::com.climate.fieldview.protobuf.LiquidProduct.DefaultInstance; }
      }

      public override LiquidProduct BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is LiquidProduct) {
          return MergeFrom((LiquidProduct) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LiquidProduct other) {
        // This is a reference check only. A distinct empty message still goes through the merge,
        // which then changes nothing.
        if (other == global::com.climate.fieldview.protobuf.LiquidProduct.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other overwrite this builder's values. Fields unset in other leave
        // the current values alone.
        if (other.HasProductName) {
          ProductName = other.ProductName;
        }
        if (other.HasNumerator) {
          Numerator = other.Numerator;
        }
        if (other.HasDenominator) {
          Denominator = other.Denominator;
        }
        if (other.HasNumeratorUnit) {
          NumeratorUnit = other.NumeratorUnit;
        }
        if (other.HasDenominatorUnit) {
          DenominatorUnit = other.DenominatorUnit;
        }
        if (other.HasAgxId) {
          AgxId = other.AgxId;
        }
        if (other.HasCompanyAgxId) {
          CompanyAgxId = other.CompanyAgxId;
        }
        if (other.HasCompanyName) {
          CompanyName = other.CompanyName;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when first needed and seeded with the existing unknown fields, so they
        // survive the merge.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that names its fields. The name is mapped to
          // its tag, and an unknown name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_liquidProductFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _liquidProductFieldTags[field_ordinal];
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
              // Stops at the end of a group when this message is read as one, and keeps the
              // unknown fields gathered so far.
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
              // The has-flag takes the return value of ReadString.
              result.hasProductName = input.ReadString(ref result.productName_);
              break;
            }
            case 17: {
              result.hasNumerator = input.ReadDouble(ref result.numerator_);
              break;
            }
            case 25: {
              result.hasDenominator = input.ReadDouble(ref result.denominator_);
              break;
            }
            case 32: {
              object unknown;
              // A number outside ProductUnit leaves numeratorUnit_ and its has-flag untouched. It
              // is kept as unknown field 4, so writing the message out again preserves it.
              if(input.ReadEnum(ref result.numeratorUnit_, out unknown)) {
                result.hasNumeratorUnit = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // The (ulong)(int) cast sign-extends a negative number: -1 becomes
                // 0xFFFFFFFFFFFFFFFF, which matches how negative enum numbers are encoded.
                unknownFields.MergeVarintField(4, (ulong)(int)unknown);
              }
              break;
            }
            case 40: {
              object unknown;
              // Same handling as field 4, with an unrecognised number kept as unknown field 5.
              if(input.ReadEnum(ref result.denominatorUnit_, out unknown)) {
                result.hasDenominatorUnit = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(5, (ulong)(int)unknown);
              }
              break;
            }
            case 48: {
              result.hasAgxId = input.ReadInt32(ref result.agxId_);
              break;
            }
            case 56: {
              result.hasCompanyAgxId = input.ReadInt32(ref result.companyAgxId_);
              break;
            }
            case 66: {
              result.hasCompanyName = input.ReadString(ref result.companyName_);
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
      /// The builder getters read result directly and never trigger the copy.
      /// </summary>
      public string ProductName {
        get { return result.ProductName; }
        set { SetProductName(value); }
      }
      public Builder SetProductName(string value) {
        // Null is rejected. An empty string is stored and still marks the field as set.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProductName = true;
        result.productName_ = value;
        return this;
      }
      public double Numerator {
        get { return result.Numerator; }
        set { SetNumerator(value); }
      }
      public Builder SetNumerator(double value) {
        // There is no range check: 0, NaN and infinities are stored as given.
        PrepareBuilder();
        result.hasNumerator = true;
        result.numerator_ = value;
        return this;
      }
      public double Denominator {
        get { return result.Denominator; }
        set { SetDenominator(value); }
      }
      public Builder SetDenominator(double value) {
        PrepareBuilder();
        result.hasDenominator = true;
        result.denominator_ = value;
        return this;
      }
      public global::com.climate.fieldview.protobuf.ProductUnit NumeratorUnit {
        get { return result.NumeratorUnit; }
        set { SetNumeratorUnit(value); }
      }
      public Builder SetNumeratorUnit(global::com.climate.fieldview.protobuf.ProductUnit value) {
        PrepareBuilder();
        result.hasNumeratorUnit = true;
        result.numeratorUnit_ = value;
        return this;
      }
      public global::com.climate.fieldview.protobuf.ProductUnit DenominatorUnit {
        get { return result.DenominatorUnit; }
        set { SetDenominatorUnit(value); }
      }
      public Builder SetDenominatorUnit(global::com.climate.fieldview.protobuf.ProductUnit value) {
        PrepareBuilder();
        result.hasDenominatorUnit = true;
        result.denominatorUnit_ = value;
        return this;
      }
      public int AgxId {
        get { return result.AgxId; }
        set { SetAgxId(value); }
      }
      public Builder SetAgxId(int value) {
        PrepareBuilder();
        result.hasAgxId = true;
        result.agxId_ = value;
        return this;
      }
      public int CompanyAgxId {
        get { return result.CompanyAgxId; }
        set { SetCompanyAgxId(value); }
      }
      public Builder SetCompanyAgxId(int value) {
        PrepareBuilder();
        result.hasCompanyAgxId = true;
        result.companyAgxId_ = value;
        return this;
      }
      public string CompanyName {
        get { return result.CompanyName; }
        set { SetCompanyName(value); }
      }
      public Builder SetCompanyName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCompanyName = true;
        result.companyName_ = value;
        return this;
      }
    }
    static LiquidProduct() {
      object.ReferenceEquals(global::com.climate.fieldview.protobuf.Proto.LiquidData.Descriptor, null);
    }
  }

  #endregion

}
