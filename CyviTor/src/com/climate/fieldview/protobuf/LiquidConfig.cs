// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.climate.fieldview.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LiquidConfig : pb::GeneratedMessage<LiquidConfig, LiquidConfig.Builder> {
    /// <summary>
    /// Message whose instances are read-only once built. Every field is optional and carries its
    /// own presence flag, so a field set to its default value is still written.
    /// </summary>
    private LiquidConfig() { }
    /// <summary>
    /// Frozen when the type loads. Builders start by sharing this instance and copy it only on
    /// their first change.
    /// </summary>
    private static readonly LiquidConfig defaultInstance = new LiquidConfig().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order, because parsing looks names up with Array.BinarySearch.
    /// The tags in the next array follow this name order, not field-number order.
    /// </summary>
    private static readonly string[] _liquidConfigFieldNames = new string[] { "application_type", "baseRateDenominator", "baseRateNumerator", "client_farm_field", "denominatorUnit", "liquid_equipment", "liquid_mixtures", "numeratorUnit", "pass_name", "row_mixture_indexes" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: pass_name is
    /// 4&lt;&lt;3|2 = 34, baseRateNumerator is 7&lt;&lt;3|1 = 57 (a 64-bit double), and
    /// denominatorUnit is 10&lt;&lt;3|0 = 80 (a varint).
    /// </summary>
    private static readonly uint[] _liquidConfigFieldTags = new uint[] { 42, 65, 57, 50, 80, 10, 18, 72, 34, 24 };
    public static LiquidConfig DefaultInstance {
      get { return defaultInstance; }
    }

    public override LiquidConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override LiquidConfig ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidConfig__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<LiquidConfig, LiquidConfig.Builder> InternalFieldAccessors {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidConfig__FieldAccessorTable; }
    }

    private bool hasLiquidEquipment;
    private global::com.climate.fieldview.protobuf.LiquidEquipment liquidEquipment_;
    public bool HasLiquidEquipment {
      get { return hasLiquidEquipment; }
    }
    public global::com.climate.fieldview.protobuf.LiquidEquipment LiquidEquipment {
      // Never returns null. An unset field reads as the empty default message, so only
      // HasLiquidEquipment tells absent from empty.
      get { return liquidEquipment_ ?? global::com.climate.fieldview.protobuf.LiquidEquipment.DefaultInstance; }
    }

    private pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidMixture> liquidMixtures_ = new pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidMixture>();
    /// <summary>
    /// Not wrapped here. Changes are blocked only once MakeReadOnly has frozen the list, which
    /// BuildPartial does before handing out a result.
    /// </summary>
    public scg::IList<global::com.climate.fieldview.protobuf.LiquidMixture> LiquidMixturesList {
      get { return liquidMixtures_; }
    }
    public int LiquidMixturesCount {
      get { return liquidMixtures_.Count; }
    }

    private pbc::PopsicleList<uint> rowMixtureIndexes_ = new pbc::PopsicleList<uint>();
    public scg::IList<uint> RowMixtureIndexesList {
      // Wrapped read-only here, unlike LiquidMixturesList.
      get { return pbc::Lists.AsReadOnly(rowMixtureIndexes_); }
    }
    public int RowMixtureIndexesCount {
      get { return rowMixtureIndexes_.Count; }
    }

    private bool hasPassName;
    private string passName_ = "";
    public bool HasPassName {
      get { return hasPassName; }
    }
    public string PassName {
      get { return passName_; }
    }

    private bool hasApplicationType;
    private string applicationType_ = "";
    public bool HasApplicationType {
      get { return hasApplicationType; }
    }
    public string ApplicationType {
      get { return applicationType_; }
    }

    private bool hasClientFarmField;
    private global::precision.protobuf.ClientFarmFieldSingleConfig clientFarmField_;
    public bool HasClientFarmField {
      get { return hasClientFarmField; }
    }
    public global::precision.protobuf.ClientFarmFieldSingleConfig ClientFarmField {
      get { return clientFarmField_ ?? global::precision.protobuf.ClientFarmFieldSingleConfig.DefaultInstance; }
    }

    private bool hasBaseRateNumerator;
    /// <summary>
    /// Reads as 1 when absent, so an unset numerator and denominator give a rate of 1/1. Setting 1
    /// explicitly still marks the field present.
    /// </summary>
    private double baseRateNumerator_ = 1D;
    public bool HasBaseRateNumerator {
      get { return hasBaseRateNumerator; }
    }
    public double BaseRateNumerator {
      get { return baseRateNumerator_; }
    }

    private bool hasBaseRateDenominator;
    private double baseRateDenominator_ = 1D;
    public bool HasBaseRateDenominator {
      get { return hasBaseRateDenominator; }
    }
    public double BaseRateDenominator {
      get { return baseRateDenominator_; }
    }

    private bool hasNumeratorUnit;
    /// <summary>
    /// Reads as GALLONS when absent; the denominator unit below reads as ACRES.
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

    /// <summary>
    /// Always true, so Build and BuildParsed never reject this message for a missing field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Sizes are computed and cached first, including those of nested messages, whose length
      // prefixes the writer needs.
      CalcSerializedSize();
      // Names are passed next to field numbers and index the sorted name array. For example, field
      // 1 uses field_names[5].
      string[] field_names = _liquidConfigFieldNames;
      if (hasLiquidEquipment) {
        output.WriteMessage(1, field_names[5], LiquidEquipment);
      }
      if (liquidMixtures_.Count > 0) {
        output.WriteMessageArray(2, field_names[6], liquidMixtures_);
      }
      if (rowMixtureIndexes_.Count > 0) {
        // Written as one tagged value per element, not packed, which is what CalcSerializedSize
        // counts.
        output.WriteUInt32Array(3, field_names[9], rowMixtureIndexes_);
      }
      if (hasPassName) {
        output.WriteString(4, field_names[8], PassName);
      }
      if (hasApplicationType) {
        output.WriteString(5, field_names[0], ApplicationType);
      }
      if (hasClientFarmField) {
        output.WriteMessage(6, field_names[3], ClientFarmField);
      }
      if (hasBaseRateNumerator) {
        output.WriteDouble(7, field_names[2], BaseRateNumerator);
      }
      if (hasBaseRateDenominator) {
        output.WriteDouble(8, field_names[1], BaseRateDenominator);
      }
      if (hasNumeratorUnit) {
        output.WriteEnum(9, field_names[7], (int) NumeratorUnit, NumeratorUnit);
      }
      if (hasDenominatorUnit) {
        output.WriteEnum(10, field_names[4], (int) DenominatorUnit, DenominatorUnit);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means not yet computed. Only CalcSerializedSize assigns this field and nothing resets it,
    /// so the size reflects the fields as they were on the first call.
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
      if (hasLiquidEquipment) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, LiquidEquipment);
      }
      foreach (global::com.climate.fieldview.protobuf.LiquidMixture element in LiquidMixturesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      {
        int dataSize = 0;
        foreach (uint element in RowMixtureIndexesList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // Each element adds one tag byte, since tag 24 fits in a single varint byte. Indexes {0,
        // 5, 300} give 1+1+2 data bytes plus 3 tag bytes, 7 in all.
        size += 1 * rowMixtureIndexes_.Count;
      }
      if (hasPassName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, PassName);
      }
      if (hasApplicationType) {
        size += pb::CodedOutputStream.ComputeStringSize(5, ApplicationType);
      }
      if (hasClientFarmField) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, ClientFarmField);
      }
      if (hasBaseRateNumerator) {
        size += pb::CodedOutputStream.ComputeDoubleSize(7, BaseRateNumerator);
      }
      if (hasBaseRateDenominator) {
        size += pb::CodedOutputStream.ComputeDoubleSize(8, BaseRateDenominator);
      }
      if (hasNumeratorUnit) {
        size += pb::CodedOutputStream.ComputeEnumSize(9, (int) NumeratorUnit);
      }
      if (hasDenominatorUnit) {
        size += pb::CodedOutputStream.ComputeEnumSize(10, (int) DenominatorUnit);
      }
      // Unknown fields kept from parsing are counted here and written back by WriteTo, so a parse
      // and write round trip preserves them.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Freezes both lists. The message exposes only getters, and the Builder writes fields only on
    /// a result it has not yet handed out.
    /// </summary>
    private LiquidConfig MakeReadOnly() {
      liquidMixtures_.MakeReadOnly();
      rowMixtureIndexes_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LiquidConfig prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<LiquidConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the default instance until PrepareBuilder copies it before the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LiquidConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private LiquidConfig result;

      /// <summary>
      /// Copy-on-write step. resultIsReadOnly is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder itself; in the other order it would recurse without end.
      /// </summary>
      private LiquidConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          LiquidConfig original = result;
          result = new LiquidConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override LiquidConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops the working copy without touching any message already built from it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A working copy must be copied, or edits
      /// on one builder would show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.climate.fieldview.protobuf.LiquidConfig.Descriptor; }
      }

      public override LiquidConfig DefaultInstanceForType {
        get { return global::com.climate.fieldview.protobuf.LiquidConfig.DefaultInstance; }
      }

      /// <summary>
      /// Marks the result read-only, so later edits on this builder copy it instead of changing the
      /// message returned here.
      /// </summary>
      public override LiquidConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is LiquidConfig) {
          return MergeFrom((LiquidConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Repeated fields are appended, keeping duplicates and order. Set strings, numbers and enums
      /// overwrite, and set sub-messages merge field by field. Fields unset in other leave this
      /// builder's values unchanged.
      /// </summary>
      public override Builder MergeFrom(LiquidConfig other) {
        // Merging the default instance changes nothing, so this returns before any copy is made.
        if (other == global::com.climate.fieldview.protobuf.LiquidConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLiquidEquipment) {
          MergeLiquidEquipment(other.LiquidEquipment);
        }
        if (other.liquidMixtures_.Count != 0) {
          result.liquidMixtures_.Add(other.liquidMixtures_);
        }
        if (other.rowMixtureIndexes_.Count != 0) {
          result.rowMixtureIndexes_.Add(other.rowMixtureIndexes_);
        }
        if (other.HasPassName) {
          PassName = other.PassName;
        }
        if (other.HasApplicationType) {
          ApplicationType = other.ApplicationType;
        }
        if (other.HasClientFarmField) {
          MergeClientFarmField(other.ClientFarmField);
        }
        if (other.HasBaseRateNumerator) {
          BaseRateNumerator = other.BaseRateNumerator;
        }
        if (other.HasBaseRateDenominator) {
          BaseRateDenominator = other.BaseRateDenominator;
        }
        if (other.HasNumeratorUnit) {
          NumeratorUnit = other.NumeratorUnit;
        }
        if (other.HasDenominatorUnit) {
          DenominatorUnit = other.DenominatorUnit;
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
          // Name-based readers report a field with tag 0 and its name. The name is mapped to its
          // binary tag so the switch handles both forms.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_liquidConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _liquidConfigFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unknown names go to unknown fields, and continue skips the switch, where tag 0
              // would throw.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is never valid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message; unknown fields gathered so far are stored
              // before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                // Created lazily from the current unknown fields, so those already held are kept
                // rather than replaced.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.climate.fieldview.protobuf.LiquidEquipment.Builder subBuilder = global::com.climate.fieldview.protobuf.LiquidEquipment.CreateBuilder();
              // A second occurrence of this field merges into the first instead of replacing it.
              if (result.hasLiquidEquipment) {
                subBuilder.MergeFrom(LiquidEquipment);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LiquidEquipment = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.liquidMixtures_, global::com.climate.fieldview.protobuf.LiquidMixture.DefaultInstance, extensionRegistry);
              break;
            }
            case 24:
            // 24 is a single value and 26 a length-delimited packed run. Both forms are accepted
            // and appended.
            case 26: {
              input.ReadUInt32Array(tag, field_name, result.rowMixtureIndexes_);
              break;
            }
            case 34: {
              // ReadString reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasPassName = input.ReadString(ref result.passName_);
              break;
            }
            case 42: {
              result.hasApplicationType = input.ReadString(ref result.applicationType_);
              break;
            }
            case 50: {
              global::precision.protobuf.ClientFarmFieldSingleConfig.Builder subBuilder = global::precision.protobuf.ClientFarmFieldSingleConfig.CreateBuilder();
              if (result.hasClientFarmField) {
                subBuilder.MergeFrom(ClientFarmField);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ClientFarmField = subBuilder.BuildPartial();
              break;
            }
            case 57: {
              result.hasBaseRateNumerator = input.ReadDouble(ref result.baseRateNumerator_);
              break;
            }
            case 65: {
              result.hasBaseRateDenominator = input.ReadDouble(ref result.baseRateDenominator_);
              break;
            }
            case 72: {
              object unknown;
              // A number that is not a ProductUnit value leaves the field and its flag unchanged.
              // It is kept under field 9 in unknown fields, so writing the message out again
              // preserves it.
              if(input.ReadEnum(ref result.numeratorUnit_, out unknown)) {
                result.hasNumeratorUnit = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(9, (ulong)(int)unknown);
              }
              break;
            }
            case 80: {
              object unknown;
              if(input.ReadEnum(ref result.denominatorUnit_, out unknown)) {
                result.hasDenominatorUnit = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(10, (ulong)(int)unknown);
              }
              break;
            }
          }
        }

        // Unknown fields are stored once, after the input ends.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public global::com.climate.fieldview.protobuf.LiquidEquipment LiquidEquipment {
        get { return result.LiquidEquipment; }
        set { SetLiquidEquipment(value); }
      }
      public Builder SetLiquidEquipment(global::com.climate.fieldview.protobuf.LiquidEquipment value) {
        // Null is rejected with an exception rather than treated as unset.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLiquidEquipment = true;
        result.liquidEquipment_ = value;
        return this;
      }
      public Builder SetLiquidEquipment(global::com.climate.fieldview.protobuf.LiquidEquipment.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLiquidEquipment = true;
        result.liquidEquipment_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLiquidEquipment(global::com.climate.fieldview.protobuf.LiquidEquipment value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a non-default value is already set; otherwise the given
        // instance is stored as is.
        if (result.hasLiquidEquipment &&
            result.liquidEquipment_ != global::com.climate.fieldview.protobuf.LiquidEquipment.DefaultInstance) {
            result.liquidEquipment_ = global::com.climate.fieldview.protobuf.LiquidEquipment.CreateBuilder(result.liquidEquipment_).MergeFrom(value).BuildPartial();
        } else {
          result.liquidEquipment_ = value;
        }
        result.hasLiquidEquipment = true;
        return this;
      }
      /// <summary>
      /// Appends, so duplicates are kept.
      /// </summary>
      public Builder AddLiquidMixtures(global::com.climate.fieldview.protobuf.LiquidMixture value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.liquidMixtures_.Add(value);
        return this;
      }
      public Builder AddLiquidMixtures(global::com.climate.fieldview.protobuf.LiquidMixture.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.liquidMixtures_.Add(builderForValue.Build());
        return this;
      }
      public string PassName {
        get { return result.PassName; }
        set { SetPassName(value); }
      }
      public Builder SetPassName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPassName = true;
        result.passName_ = value;
        return this;
      }
      public string ApplicationType {
        get { return result.ApplicationType; }
        set { SetApplicationType(value); }
      }
      public Builder SetApplicationType(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasApplicationType = true;
        result.applicationType_ = value;
        return this;
      }
      public global::precision.protobuf.ClientFarmFieldSingleConfig ClientFarmField {
        get { return result.ClientFarmField; }
        set { SetClientFarmField(value); }
      }
      public Builder SetClientFarmField(global::precision.protobuf.ClientFarmFieldSingleConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasClientFarmField = true;
        result.clientFarmField_ = value;
        return this;
      }
      public Builder SetClientFarmField(global::precision.protobuf.ClientFarmFieldSingleConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasClientFarmField = true;
        result.clientFarmField_ = builderForValue.Build();
        return this;
      }
      public Builder MergeClientFarmField(global::precision.protobuf.ClientFarmFieldSingleConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasClientFarmField &&
            result.clientFarmField_ != global::precision.protobuf.ClientFarmFieldSingleConfig.DefaultInstance) {
            result.clientFarmField_ = global::precision.protobuf.ClientFarmFieldSingleConfig.CreateBuilder(result.clientFarmField_).MergeFrom(value).BuildPartial();
        } else {
          result.clientFarmField_ = value;
        }
        result.hasClientFarmField = true;
        return this;
      }
      public double BaseRateNumerator {
        get { return result.BaseRateNumerator; }
        set { SetBaseRateNumerator(value); }
      }
      /// <summary>
      /// No range check: zero, negative and NaN values are stored as given.
      /// </summary>
      public Builder SetBaseRateNumerator(double value) {
        PrepareBuilder();
        result.hasBaseRateNumerator = true;
        result.baseRateNumerator_ = value;
        return this;
      }
      public double BaseRateDenominator {
        get { return result.BaseRateDenominator; }
        set { SetBaseRateDenominator(value); }
      }
      public Builder SetBaseRateDenominator(double value) {
        PrepareBuilder();
        result.hasBaseRateDenominator = true;
        result.baseRateDenominator_ = value;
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
    }
    /// <summary>
    /// Reading the descriptor of Proto.LiquidData forces that type's static initialization before
    /// this type is first used. The comparison result itself is unused.
    /// </summary>
    static LiquidConfig() {
      object.ReferenceEquals(global::com.climate.fieldview.protobuf.Proto.LiquidData.Descriptor, null);
    }
  }

  #endregion

}
