// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CropCalibrationConfig : pb::GeneratedMessage<CropCalibrationConfig, CropCalibrationConfig.Builder> {
    private CropCalibrationConfig() { }
    private static readonly CropCalibrationConfig defaultInstance = new CropCalibrationConfig().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order for the BinarySearch in the parser, so field_names[i] does not
    /// belong to field number i.
    /// </summary>
    private static readonly string[] _cropCalibrationConfigFieldNames = new string[] { "actual_pounds", "crop", "dry_mass_units", "field_uuid", "k_value", "last_calibrated", "moisture_offset", "nominal_moisture", "nominal_weight", "selected", "shrink_factor", "step", "turnout_percentage", "type", "wet_pounds" };
    /// <summary>
    /// Parallel to the sorted names. Each tag is field number &lt;&lt;3 | wire type, with 0 for
    /// varints, 1 for 64-bit doubles and 2 for length-delimited strings. For example actual_pounds
    /// is 4&lt;&lt;3|1 = 33, crop is 1&lt;&lt;3|2 = 10 and last_calibrated is 6&lt;&lt;3|0 = 48.
    /// </summary>
    private static readonly uint[] _cropCalibrationConfigFieldTags = new uint[] { 33, 10, 106, 66, 41, 48, 113, 81, 89, 72, 97, 16, 121, 58, 25 };
    public static CropCalibrationConfig DefaultInstance {
      get { return defaultInstance; }
    }

    public override CropCalibrationConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CropCalibrationConfig ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_CropCalibrationConfig__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<CropCalibrationConfig, CropCalibrationConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_CropCalibrationConfig__FieldAccessorTable; }
    }

    private bool hasCrop;
    private string crop_ = "";
    public bool HasCrop {
      get { return hasCrop; }
    }
    public string Crop {
      get { return crop_; }
    }

    private bool hasStep;
    private uint step_ = 0;
    public bool HasStep {
      get { return hasStep; }
    }
    public uint Step {
      get { return step_; }
    }

    private bool hasWetPounds;
    /// <summary>
    /// An unset WetPounds reads as -1. Only HasWetPounds tells it apart from a field explicitly set
    /// to -1. The same holds for every other -1 default below.
    /// </summary>
    private double wetPounds_ = -1D;
    public bool HasWetPounds {
      get { return hasWetPounds; }
    }
    public double WetPounds {
      get { return wetPounds_; }
    }

    private bool hasActualPounds;
    private double actualPounds_ = 0D;
    public bool HasActualPounds {
      get { return hasActualPounds; }
    }
    public double ActualPounds {
      get { return actualPounds_; }
    }

    private bool hasKValue;
    /// <summary>
    /// An unset KValue reads as 1, not 0.
    /// </summary>
    private double kValue_ = 1D;
    public bool HasKValue {
      get { return hasKValue; }
    }
    public double KValue {
      get { return kValue_; }
    }

    private bool hasLastCalibrated;
    private long lastCalibrated_ = 0L;
    public bool HasLastCalibrated {
      get { return hasLastCalibrated; }
    }
    public long LastCalibrated {
      get { return lastCalibrated_; }
    }

    private bool hasType;
    private string type_ = "";
    public bool HasType {
      get { return hasType; }
    }
    public string Type {
      get { return type_; }
    }

    private bool hasFieldUuid;
    private string fieldUuid_ = "";
    public bool HasFieldUuid {
      get { return hasFieldUuid; }
    }
    public string FieldUuid {
      get { return fieldUuid_; }
    }

    private bool hasSelected;
    private bool selected_ = false;
    public bool HasSelected {
      get { return hasSelected; }
    }
    public bool Selected {
      get { return selected_; }
    }

    private bool hasNominalMoisture;
    private double nominalMoisture_ = -1D;
    public bool HasNominalMoisture {
      get { return hasNominalMoisture; }
    }
    public double NominalMoisture {
      get { return nominalMoisture_; }
    }

    private bool hasNominalWeight;
    private double nominalWeight_ = -1D;
    public bool HasNominalWeight {
      get { return hasNominalWeight; }
    }
    public double NominalWeight {
      get { return nominalWeight_; }
    }

    private bool hasShrinkFactor;
    private double shrinkFactor_ = -1D;
    public bool HasShrinkFactor {
      get { return hasShrinkFactor; }
    }
    public double ShrinkFactor {
      get { return shrinkFactor_; }
    }

    private bool hasDryMassUnits;
    /// <summary>
    /// While unset, the getter returns this default, but WriteTo omits the field, so the default
    /// never appears in the encoded bytes.
    /// </summary>
    private string dryMassUnits_ = "bu";
    public bool HasDryMassUnits {
      get { return hasDryMassUnits; }
    }
    public string DryMassUnits {
      get { return dryMassUnits_; }
    }

    private bool hasMoistureOffset;
    private double moistureOffset_ = 0D;
    public bool HasMoistureOffset {
      get { return hasMoistureOffset; }
    }
    public double MoistureOffset {
      get { return moistureOffset_; }
    }

    private bool hasTurnoutPercentage;
    private double turnoutPercentage_ = -1D;
    public bool HasTurnoutPercentage {
      get { return hasTurnoutPercentage; }
    }
    public double TurnoutPercentage {
      get { return turnoutPercentage_; }
    }

    public override bool IsInitialized {
      get {
        // No field is required, so every instance counts as initialized, whatever is set.
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size, which is never reset. A message must not change after it has been
      // built or sized.
      CalcSerializedSize();
      string[] field_names = _cropCalibrationConfigFieldNames;
      if (hasCrop) {
        // Fields go out in field-number order, each paired with the name at its sorted position.
        // For example Crop (field 1) uses field_names[1] and Step (field 2) uses field_names[11].
        output.WriteString(1, field_names[1], Crop);
      }
      if (hasStep) {
        output.WriteUInt32(2, field_names[11], Step);
      }
      if (hasWetPounds) {
        output.WriteDouble(3, field_names[14], WetPounds);
      }
      if (hasActualPounds) {
        output.WriteDouble(4, field_names[0], ActualPounds);
      }
      if (hasKValue) {
        output.WriteDouble(5, field_names[4], KValue);
      }
      if (hasLastCalibrated) {
        output.WriteInt64(6, field_names[5], LastCalibrated);
      }
      if (hasType) {
        output.WriteString(7, field_names[13], Type);
      }
      if (hasFieldUuid) {
        output.WriteString(8, field_names[3], FieldUuid);
      }
      if (hasSelected) {
        output.WriteBool(9, field_names[9], Selected);
      }
      if (hasNominalMoisture) {
        output.WriteDouble(10, field_names[7], NominalMoisture);
      }
      if (hasNominalWeight) {
        output.WriteDouble(11, field_names[8], NominalWeight);
      }
      if (hasShrinkFactor) {
        output.WriteDouble(12, field_names[10], ShrinkFactor);
      }
      if (hasDryMassUnits) {
        output.WriteString(13, field_names[2], DryMassUnits);
      }
      if (hasMoistureOffset) {
        output.WriteDouble(14, field_names[6], MoistureOffset);
      }
      if (hasTurnoutPercentage) {
        output.WriteDouble(15, field_names[12], TurnoutPercentage);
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
      if (hasCrop) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Crop);
      }
      if (hasStep) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Step);
      }
      if (hasWetPounds) {
        // Each double costs 9 bytes: one tag byte plus 8 fixed bytes. Every field number here is
        // below 16, so every tag fits in one byte.
        size += pb::CodedOutputStream.ComputeDoubleSize(3, WetPounds);
      }
      if (hasActualPounds) {
        size += pb::CodedOutputStream.ComputeDoubleSize(4, ActualPounds);
      }
      if (hasKValue) {
        size += pb::CodedOutputStream.ComputeDoubleSize(5, KValue);
      }
      if (hasLastCalibrated) {
        // LastCalibrated is a plain int64, so a negative value takes the full 10 varint bytes plus
        // the tag byte.
        size += pb::CodedOutputStream.ComputeInt64Size(6, LastCalibrated);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeStringSize(7, Type);
      }
      if (hasFieldUuid) {
        size += pb::CodedOutputStream.ComputeStringSize(8, FieldUuid);
      }
      if (hasSelected) {
        // A bool costs 2 bytes. Setting Selected to false still sets HasSelected, so the field is
        // written.
        size += pb::CodedOutputStream.ComputeBoolSize(9, Selected);
      }
      if (hasNominalMoisture) {
        size += pb::CodedOutputStream.ComputeDoubleSize(10, NominalMoisture);
      }
      if (hasNominalWeight) {
        size += pb::CodedOutputStream.ComputeDoubleSize(11, NominalWeight);
      }
      if (hasShrinkFactor) {
        size += pb::CodedOutputStream.ComputeDoubleSize(12, ShrinkFactor);
      }
      if (hasDryMassUnits) {
        size += pb::CodedOutputStream.ComputeStringSize(13, DryMassUnits);
      }
      if (hasMoistureOffset) {
        size += pb::CodedOutputStream.ComputeDoubleSize(14, MoistureOffset);
      }
      if (hasTurnoutPercentage) {
        size += pb::CodedOutputStream.ComputeDoubleSize(15, TurnoutPercentage);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private CropCalibrationConfig MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CropCalibrationConfig prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<CropCalibrationConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CropCalibrationConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private CropCalibrationConfig result;

      /// <summary>
      /// Copy-on-write: until the first change, result is DefaultInstance or the prototype it was
      /// built from. The copy made here keeps those shared messages unchanged.
      /// </summary>
      private CropCalibrationConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          CropCalibrationConfig original = result;
          result = new CropCalibrationConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CropCalibrationConfig MessageBeingBuilt {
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
        get { return global::precision.protobuf.CropCalibrationConfig.Descriptor; }
      }

      public override CropCalibrationConfig DefaultInstanceForType {
        get { return global::precision.protobuf.CropCalibrationConfig.DefaultInstance; }
      }

      public override CropCalibrationConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result read-only makes the next change copy it first, so the message
        // returned here stays as it is.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is CropCalibrationConfig) {
          return MergeFrom((CropCalibrationConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CropCalibrationConfig other) {
        // A reference check: the default instance has no field set, so merging it would change
        // nothing.
        if (other == global::precision.protobuf.CropCalibrationConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCrop) {
          Crop = other.Crop;
        }
        if (other.HasStep) {
          // Only fields set on other are copied. Unset ones keep this builder's values, even when
          // other's getter returns a non-zero default such as -1 or 1.
          Step = other.Step;
        }
        if (other.HasWetPounds) {
          WetPounds = other.WetPounds;
        }
        if (other.HasActualPounds) {
          ActualPounds = other.ActualPounds;
        }
        if (other.HasKValue) {
          KValue = other.KValue;
        }
        if (other.HasLastCalibrated) {
          LastCalibrated = other.LastCalibrated;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasFieldUuid) {
          FieldUuid = other.FieldUuid;
        }
        if (other.HasSelected) {
          Selected = other.Selected;
        }
        if (other.HasNominalMoisture) {
          NominalMoisture = other.NominalMoisture;
        }
        if (other.HasNominalWeight) {
          NominalWeight = other.NominalWeight;
        }
        if (other.HasShrinkFactor) {
          ShrinkFactor = other.ShrinkFactor;
        }
        if (other.HasDryMassUnits) {
          DryMassUnits = other.DryMassUnits;
        }
        if (other.HasMoistureOffset) {
          MoistureOffset = other.MoistureOffset;
        }
        if (other.HasTurnoutPercentage) {
          TurnoutPercentage = other.TurnoutPercentage;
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
          // A tag of 0 with a name comes from a reader that supplies field names instead of
          // numbers. Known names are mapped to their wire tags through the parallel arrays.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cropCalibrationConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cropCalibrationConfigFieldTags[field_ordinal];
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
            // Tag 0 is never a valid field. It only reaches this case when no name came with it.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group. Parsing stops here, and unknown fields
              // collected so far are stored first.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unknown numbers are kept and written back out by WriteTo, so fields this class
              // does not know survive a round trip.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              result.hasCrop = input.ReadString(ref result.crop_);
              break;
            }
            case 16: {
              result.hasStep = input.ReadUInt32(ref result.step_);
              break;
            }
            case 25: {
              result.hasWetPounds = input.ReadDouble(ref result.wetPounds_);
              break;
            }
            // Each case assigns rather than accumulates, so when a field appears twice in the
            // input the last value read wins.
            case 33: {
              result.hasActualPounds = input.ReadDouble(ref result.actualPounds_);
              break;
            }
            case 41: {
              result.hasKValue = input.ReadDouble(ref result.kValue_);
              break;
            }
            case 48: {
              result.hasLastCalibrated = input.ReadInt64(ref result.lastCalibrated_);
              break;
            }
            case 58: {
              result.hasType = input.ReadString(ref result.type_);
              break;
            }
            case 66: {
              result.hasFieldUuid = input.ReadString(ref result.fieldUuid_);
              break;
            }
            case 72: {
              result.hasSelected = input.ReadBool(ref result.selected_);
              break;
            }
            case 81: {
              result.hasNominalMoisture = input.ReadDouble(ref result.nominalMoisture_);
              break;
            }
            case 89: {
              result.hasNominalWeight = input.ReadDouble(ref result.nominalWeight_);
              break;
            }
            case 97: {
              result.hasShrinkFactor = input.ReadDouble(ref result.shrinkFactor_);
              break;
            }
            case 106: {
              result.hasDryMassUnits = input.ReadString(ref result.dryMassUnits_);
              break;
            }
            case 113: {
              result.hasMoistureOffset = input.ReadDouble(ref result.moistureOffset_);
              break;
            }
            case 121: {
              result.hasTurnoutPercentage = input.ReadDouble(ref result.turnoutPercentage_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public string Crop {
        get { return result.Crop; }
        set { SetCrop(value); }
      }
      public Builder SetCrop(string value) {
        // Null is rejected before PrepareBuilder, so a failed call neither copies nor changes the
        // message being built.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCrop = true;
        result.crop_ = value;
        return this;
      }
      public uint Step {
        get { return result.Step; }
        set { SetStep(value); }
      }
      public Builder SetStep(uint value) {
        PrepareBuilder();
        result.hasStep = true;
        result.step_ = value;
        return this;
      }
      public double WetPounds {
        get { return result.WetPounds; }
        set { SetWetPounds(value); }
      }
      public Builder SetWetPounds(double value) {
        PrepareBuilder();
        result.hasWetPounds = true;
        result.wetPounds_ = value;
        return this;
      }
      public double ActualPounds {
        get { return result.ActualPounds; }
        set { SetActualPounds(value); }
      }
      public Builder SetActualPounds(double value) {
        PrepareBuilder();
        result.hasActualPounds = true;
        result.actualPounds_ = value;
        return this;
      }
      public double KValue {
        get { return result.KValue; }
        set { SetKValue(value); }
      }
      public Builder SetKValue(double value) {
        PrepareBuilder();
        result.hasKValue = true;
        result.kValue_ = value;
        return this;
      }
      public long LastCalibrated {
        get { return result.LastCalibrated; }
        set { SetLastCalibrated(value); }
      }
      public Builder SetLastCalibrated(long value) {
        PrepareBuilder();
        result.hasLastCalibrated = true;
        result.lastCalibrated_ = value;
        return this;
      }
      public string Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public string FieldUuid {
        get { return result.FieldUuid; }
        set { SetFieldUuid(value); }
      }
      public Builder SetFieldUuid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFieldUuid = true;
        result.fieldUuid_ = value;
        return this;
      }
      public bool Selected {
        get { return result.Selected; }
        set { SetSelected(value); }
      }
      public Builder SetSelected(bool value) {
        PrepareBuilder();
        result.hasSelected = true;
        result.selected_ = value;
        return this;
      }
      public double NominalMoisture {
        get { return result.NominalMoisture; }
        set { SetNominalMoisture(value); }
      }
      public Builder SetNominalMoisture(double value) {
        PrepareBuilder();
        result.hasNominalMoisture = true;
        result.nominalMoisture_ = value;
        return this;
      }
      public double NominalWeight {
        get { return result.NominalWeight; }
        set { SetNominalWeight(value); }
      }
      public Builder SetNominalWeight(double value) {
        PrepareBuilder();
        result.hasNominalWeight = true;
        result.nominalWeight_ = value;
        return this;
      }
      public double ShrinkFactor {
        get { return result.ShrinkFactor; }
        set { SetShrinkFactor(value); }
      }
      public Builder SetShrinkFactor(double value) {
        PrepareBuilder();
        result.hasShrinkFactor = true;
        result.shrinkFactor_ = value;
        return this;
      }
      public string DryMassUnits {
        get { return result.DryMassUnits; }
        set { SetDryMassUnits(value); }
      }
      public Builder SetDryMassUnits(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDryMassUnits = true;
        result.dryMassUnits_ = value;
        return this;
      }
      public double MoistureOffset {
        get { return result.MoistureOffset; }
        set { SetMoistureOffset(value); }
      }
      public Builder SetMoistureOffset(double value) {
        PrepareBuilder();
        result.hasMoistureOffset = true;
        result.moistureOffset_ = value;
        return this;
      }
      public double TurnoutPercentage {
        get { return result.TurnoutPercentage; }
        set { SetTurnoutPercentage(value); }
      }
      public Builder SetTurnoutPercentage(double value) {
        PrepareBuilder();
        result.hasTurnoutPercentage = true;
        result.turnoutPercentage_ = value;
        return this;
      }
    }
    static CropCalibrationConfig() {
      // Reading the umbrella Descriptor runs its static initializer, which sets up the descriptor
      // and accessor table returned above.
      object.ReferenceEquals(global::precision.protobuf.Harvestconfiguration.Descriptor, null);
    }
  }

  #endregion

}
