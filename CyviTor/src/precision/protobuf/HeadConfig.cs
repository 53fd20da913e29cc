// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class HeadConfig : pb::GeneratedMessage<HeadConfig, HeadConfig.Builder> {
    private HeadConfig() { }
    /// <summary>
    /// The private constructor leaves every has-flag false, so this instance reports every field as
    /// unset.
    /// </summary>
    private static readonly HeadConfig defaultInstance = new HeadConfig().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sort order, because parsing finds them with Array.BinarySearch
    /// under StringComparer.Ordinal. An entry out of order would make its field fall into the
    /// unknown-field set.
    /// </summary>
    private static readonly string[] _headConfigFieldNames = new string[] { "fieldView", "harvesting_head_height", "head_crop", "head_forward_distance", "head_lag", "head_lag_guess", "head_make", "head_model", "head_number_rows", "head_offset", "head_offset_direction", "head_row_spacing", "head_type", "head_width", "head_year", "selected", "uuid" };
    /// <summary>
    /// Each tag here belongs to the name at the same index in the array above, so both arrays must
    /// be edited together. A tag is the field number shifted left by three, plus the wire type:
    /// head_type is field 1 with length-delimited type 2, giving 8 + 2 = 10; head_width is field 2
    /// with 64-bit type 1, giving 17; fieldView is field 1000, giving 8000 + 2 = 8002.
    /// </summary>
    private static readonly uint[] _headConfigFieldTags = new uint[] { 8002, 65, 106, 41, 113, 121, 82, 90, 48, 25, 34, 57, 10, 17, 96, 72, 130 };
    public static HeadConfig DefaultInstance {
      get { return defaultInstance; }
    }

    public override HeadConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override HeadConfig ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_HeadConfig__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<HeadConfig, HeadConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_HeadConfig__FieldAccessorTable; }
    }

    private bool hasHeadType;
    private string headType_ = "";
    public bool HasHeadType {
      get { return hasHeadType; }
    }
    public string HeadType {
      get { return headType_; }
    }

    private bool hasHeadWidth;
    private double headWidth_ = 0D;
    public bool HasHeadWidth {
      get { return hasHeadWidth; }
    }
    public double HeadWidth {
      get { return headWidth_; }
    }

    private bool hasHeadOffset;
    private double headOffset_ = 0D;
    public bool HasHeadOffset {
      get { return hasHeadOffset; }
    }
    public double HeadOffset {
      get { return headOffset_; }
    }

    private bool hasHeadOffsetDirection;
    private string headOffsetDirection_ = "";
    public bool HasHeadOffsetDirection {
      get { return hasHeadOffsetDirection; }
    }
    public string HeadOffsetDirection {
      get { return headOffsetDirection_; }
    }

    private bool hasHeadForwardDistance;
    private double headForwardDistance_ = 0D;
    public bool HasHeadForwardDistance {
      get { return hasHeadForwardDistance; }
    }
    public double HeadForwardDistance {
      get { return headForwardDistance_; }
    }

    private bool hasHeadNumberRows;
    private uint headNumberRows_ = 0;
    public bool HasHeadNumberRows {
      get { return hasHeadNumberRows; }
    }
    public uint HeadNumberRows {
      get { return headNumberRows_; }
    }

    private bool hasHeadRowSpacing;
    private double headRowSpacing_ = 0D;
    public bool HasHeadRowSpacing {
      get { return hasHeadRowSpacing; }
    }
    public double HeadRowSpacing {
      get { return headRowSpacing_; }
    }

    private bool hasHarvestingHeadHeight;
    /// <summary>
    /// This default and the "Corn" default for head_crop are only what the getters return while the
    /// field is unset. They are not serialized, and HasX stays false.
    /// </summary>
    private double harvestingHeadHeight_ = 101D;
    public bool HasHarvestingHeadHeight {
      get { return hasHarvestingHeadHeight; }
    }
    public double HarvestingHeadHeight {
      get { return harvestingHeadHeight_; }
    }

    private bool hasSelected;
    private bool selected_ = false;
    public bool HasSelected {
      get { return hasSelected; }
    }
    public bool Selected {
      get { return selected_; }
    }

    private bool hasHeadMake;
    private string headMake_ = "";
    public bool HasHeadMake {
      get { return hasHeadMake; }
    }
    public string HeadMake {
      get { return headMake_; }
    }

    private bool hasHeadModel;
    private string headModel_ = "";
    public bool HasHeadModel {
      get { return hasHeadModel; }
    }
    public string HeadModel {
      get { return headModel_; }
    }

    private bool hasHeadYear;
    private uint headYear_ = 0;
    public bool HasHeadYear {
      get { return hasHeadYear; }
    }
    public uint HeadYear {
      get { return headYear_; }
    }

    private bool hasHeadCrop;
    private string headCrop_ = "Corn";
    public bool HasHeadCrop {
      get { return hasHeadCrop; }
    }
    public string HeadCrop {
      get { return headCrop_; }
    }

    private bool hasHeadLag;
    private double headLag_ = 0D;
    public bool HasHeadLag {
      get { return hasHeadLag; }
    }
    public double HeadLag {
      get { return headLag_; }
    }

    private bool hasHeadLagGuess;
    private double headLagGuess_ = 0D;
    public bool HasHeadLagGuess {
      get { return hasHeadLagGuess; }
    }
    public double HeadLagGuess {
      get { return headLagGuess_; }
    }

    private bool hasUuid;
    private string uuid_ = "";
    public bool HasUuid {
      get { return hasUuid; }
    }
    public string Uuid {
      get { return uuid_; }
    }

    private bool hasFieldView;
    private global::precision.protobuf.FieldView fieldView_;
    public bool HasFieldView {
      get { return hasFieldView; }
    }
    public global::precision.protobuf.FieldView FieldView {
      // The getter never returns null. When the field is unset it gives the FieldView default
      // instance, so check HasFieldView to tell the two apart.
      get { return fieldView_ ?? global::precision.protobuf.FieldView.DefaultInstance; }
    }

    public override bool IsInitialized {
      get {
        // Always true, so Build never rejects a HeadConfig for a missing field.
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The size is computed and cached before anything is written. A stream writing this as a
      // nested message uses that size as its length prefix.
      CalcSerializedSize();
      string[] field_names = _headConfigFieldNames;
      // Fields are written in ascending field number. The field_names index points into the sorted
      // name array, not into that order. Only fields whose has-flag is set are written, so a
      // default value is never put on the wire.
      if (hasHeadType) {
        output.WriteString(1, field_names[12], HeadType);
      }
      if (hasHeadWidth) {
        output.WriteDouble(2, field_names[13], HeadWidth);
      }
      if (hasHeadOffset) {
        output.WriteDouble(3, field_names[9], HeadOffset);
      }
      if (hasHeadOffsetDirection) {
        output.WriteString(4, field_names[10], HeadOffsetDirection);
      }
      if (hasHeadForwardDistance) {
        output.WriteDouble(5, field_names[3], HeadForwardDistance);
      }
      if (hasHeadNumberRows) {
        output.WriteUInt32(6, field_names[8], HeadNumberRows);
      }
      if (hasHeadRowSpacing) {
        output.WriteDouble(7, field_names[11], HeadRowSpacing);
      }
      if (hasHarvestingHeadHeight) {
        output.WriteDouble(8, field_names[1], HarvestingHeadHeight);
      }
      if (hasSelected) {
        output.WriteBool(9, field_names[15], Selected);
      }
      if (hasHeadMake) {
        output.WriteString(10, field_names[6], HeadMake);
      }
      if (hasHeadModel) {
        output.WriteString(11, field_names[7], HeadModel);
      }
      if (hasHeadYear) {
        output.WriteUInt32(12, field_names[14], HeadYear);
      }
      if (hasHeadCrop) {
        output.WriteString(13, field_names[2], HeadCrop);
      }
      if (hasHeadLag) {
        output.WriteDouble(14, field_names[4], HeadLag);
      }
      if (hasHeadLagGuess) {
        output.WriteDouble(15, field_names[5], HeadLagGuess);
      }
      if (hasUuid) {
        output.WriteString(16, field_names[16], Uuid);
      }
      if (hasFieldView) {
        output.WriteMessage(1000, field_names[0], FieldView);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// Caching the size is only correct while this instance is not changed. Builder setters reach
    /// an instance only before BuildPartial hands it out.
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
      if (hasHeadType) {
        size += pb::CodedOutputStream.ComputeStringSize(1, HeadType);
      }
      if (hasHeadWidth) {
        size += pb::CodedOutputStream.ComputeDoubleSize(2, HeadWidth);
      }
      if (hasHeadOffset) {
        size += pb::CodedOutputStream.ComputeDoubleSize(3, HeadOffset);
      }
      if (hasHeadOffsetDirection) {
        size += pb::CodedOutputStream.ComputeStringSize(4, HeadOffsetDirection);
      }
      if (hasHeadForwardDistance) {
        size += pb::CodedOutputStream.ComputeDoubleSize(5, HeadForwardDistance);
      }
      if (hasHeadNumberRows) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, HeadNumberRows);
      }
      if (hasHeadRowSpacing) {
        size += pb::CodedOutputStream.ComputeDoubleSize(7, HeadRowSpacing);
      }
      if (hasHarvestingHeadHeight) {
        size += pb::CodedOutputStream.ComputeDoubleSize(8, HarvestingHeadHeight);
      }
      if (hasSelected) {
        size += pb::CodedOutputStream.ComputeBoolSize(9, Selected);
      }
      if (hasHeadMake) {
        size += pb::CodedOutputStream.ComputeStringSize(10, HeadMake);
      }
      if (hasHeadModel) {
        size += pb::CodedOutputStream.ComputeStringSize(11, HeadModel);
      }
      if (hasHeadYear) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, HeadYear);
      }
      if (hasHeadCrop) {
        size += pb::CodedOutputStream.ComputeStringSize(13, HeadCrop);
      }
      if (hasHeadLag) {
        size += pb::CodedOutputStream.ComputeDoubleSize(14, HeadLag);
      }
      if (hasHeadLagGuess) {
        size += pb::CodedOutputStream.ComputeDoubleSize(15, HeadLagGuess);
      }
      if (hasUuid) {
        size += pb::CodedOutputStream.ComputeStringSize(16, Uuid);
      }
      if (hasFieldView) {
        size += pb::CodedOutputStream.ComputeMessageSize(1000, FieldView);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// This does nothing. Read-only behaviour comes entirely from the builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private HeadConfig MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HeadConfig prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<HeadConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(HeadConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private HeadConfig result;

      /// <summary>
      /// This is copy-on-write. The result may be the shared default instance or a prototype passed
      /// in, so the first change copies it into a fresh instance. Without this, setters would
      /// change a message that other code already holds.
      /// </summary>
      private HeadConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          HeadConfig original = result;
          result = new HeadConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override HeadConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        // Clearing points back at the shared default and does not allocate. The next setter copies
        // it.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared between builders, because each copies it before its first
      /// change. A builder with pending changes is copied through MergeFrom instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.HeadConfig.Descriptor; }
      }

      public override HeadConfig DefaultInstanceForType {
        get { return global::precision.protobuf.HeadConfig.DefaultInstance; }
      }

      public override HeadConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the builder read-only means any later setter copies first, so the message
        // returned here is never changed afterwards.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is HeadConfig) {
          return MergeFrom((HeadConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(HeadConfig other) {
        // This compares references. Merging the shared default adds nothing, so the copy in
        // PrepareBuilder is skipped as well.
        if (other == global::precision.protobuf.HeadConfig.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite fields here, so unset fields never clear existing
        // values. FieldView is merged field by field rather than replaced.
        if (other.HasHeadType) {
          HeadType = other.HeadType;
        }
        if (other.HasHeadWidth) {
          HeadWidth = other.HeadWidth;
        }
        if (other.HasHeadOffset) {
          HeadOffset = other.HeadOffset;
        }
        if (other.HasHeadOffsetDirection) {
          HeadOffsetDirection = other.HeadOffsetDirection;
        }
        if (other.HasHeadForwardDistance) {
          HeadForwardDistance = other.HeadForwardDistance;
        }
        if (other.HasHeadNumberRows) {
          HeadNumberRows = other.HeadNumberRows;
        }
        if (other.HasHeadRowSpacing) {
          HeadRowSpacing = other.HeadRowSpacing;
        }
        if (other.HasHarvestingHeadHeight) {
          HarvestingHeadHeight = other.HarvestingHeadHeight;
        }
        if (other.HasSelected) {
          Selected = other.Selected;
        }
        if (other.HasHeadMake) {
          HeadMake = other.HeadMake;
        }
        if (other.HasHeadModel) {
          HeadModel = other.HeadModel;
        }
        if (other.HasHeadYear) {
          HeadYear = other.HeadYear;
        }
        if (other.HasHeadCrop) {
          HeadCrop = other.HeadCrop;
        }
        if (other.HasHeadLag) {
          HeadLag = other.HeadLag;
        }
        if (other.HasHeadLagGuess) {
          HeadLagGuess = other.HeadLagGuess;
        }
        if (other.HasUuid) {
          Uuid = other.Uuid;
        }
        if (other.HasFieldView) {
          MergeFieldView(other.FieldView);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      /// <summary>
      /// No extension registry is given, so extension fields are kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // The unknown-field builder is created only when first needed, and it starts from the
        // unknown fields already present so earlier ones are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // A zero tag with a name comes from a reader that identifies fields by name rather
            // than by number. The name is turned back into its wire tag so the switch below
            // handles both kinds of input the same way.
            int field_ordinal = global::System.Array.BinarySearch(_headConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _headConfigFieldTags[field_ordinal];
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
              // A zero tag that has no name, or whose name was not found, is never valid protobuf
              // input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside an
              // outer message. Unknown fields gathered so far are saved before returning.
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
              // The read result becomes the has-flag, so a field counts as present only when its
              // value was actually read.
              result.hasHeadType = input.ReadString(ref result.headType_);
              break;
            }
            case 17: {
              result.hasHeadWidth = input.ReadDouble(ref result.headWidth_);
              break;
            }
            case 25: {
              result.hasHeadOffset = input.ReadDouble(ref result.headOffset_);
              break;
            }
            case 34: {
              result.hasHeadOffsetDirection = input.ReadString(ref result.headOffsetDirection_);
              break;
            }
            case 41: {
              result.hasHeadForwardDistance = input.ReadDouble(ref result.headForwardDistance_);
              break;
            }
            case 48: {
              result.hasHeadNumberRows = input.ReadUInt32(ref result.headNumberRows_);
              break;
            }
            case 57: {
              result.hasHeadRowSpacing = input.ReadDouble(ref result.headRowSpacing_);
              break;
            }
            case 65: {
              result.hasHarvestingHeadHeight = input.ReadDouble(ref result.harvestingHeadHeight_);
              break;
            }
            case 72: {
              result.hasSelected = input.ReadBool(ref result.selected_);
              break;
            }
            case 82: {
              result.hasHeadMake = input.ReadString(ref result.headMake_);
              break;
            }
            case 90: {
              result.hasHeadModel = input.ReadString(ref result.headModel_);
              break;
            }
            case 96: {
              result.hasHeadYear = input.ReadUInt32(ref result.headYear_);
              break;
            }
            case 106: {
              result.hasHeadCrop = input.ReadString(ref result.headCrop_);
              break;
            }
            case 113: {
              result.hasHeadLag = input.ReadDouble(ref result.headLag_);
              break;
            }
            case 121: {
              result.hasHeadLagGuess = input.ReadDouble(ref result.headLagGuess_);
              break;
            }
            case 130: {
              result.hasUuid = input.ReadString(ref result.uuid_);
              break;
            }
            case 8002: {
              global::precision.protobuf.FieldView.Builder subBuilder = global::precision.protobuf.FieldView.CreateBuilder();
              // A repeated FieldView on the wire is merged into the one already read, while a
              // repeated scalar field simply overwrites the earlier value.
              if (result.hasFieldView) {
                subBuilder.MergeFrom(FieldView);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              FieldView = subBuilder.BuildPartial();
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public string HeadType {
        get { return result.HeadType; }
        set { SetHeadType(value); }
      }
      public Builder SetHeadType(string value) {
        // Null is rejected before the copy-on-write step, so a failed call leaves the builder
        // unchanged. Numeric setters take any value, including NaN for the doubles.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeadType = true;
        result.headType_ = value;
        return this;
      }
      public double HeadWidth {
        get { return result.HeadWidth; }
        set { SetHeadWidth(value); }
      }
      public Builder SetHeadWidth(double value) {
        PrepareBuilder();
        result.hasHeadWidth = true;
        result.headWidth_ = value;
        return this;
      }
      public double HeadOffset {
        get { return result.HeadOffset; }
        set { SetHeadOffset(value); }
      }
      public Builder SetHeadOffset(double value) {
        PrepareBuilder();
        result.hasHeadOffset = true;
        result.headOffset_ = value;
        return this;
      }
      public string HeadOffsetDirection {
        get { return result.HeadOffsetDirection; }
        set { SetHeadOffsetDirection(value); }
      }
      public Builder SetHeadOffsetDirection(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeadOffsetDirection = true;
        result.headOffsetDirection_ = value;
        return this;
      }
      public double HeadForwardDistance {
        get { return result.HeadForwardDistance; }
        set { SetHeadForwardDistance(value); }
      }
      public Builder SetHeadForwardDistance(double value) {
        PrepareBuilder();
        result.hasHeadForwardDistance = true;
        result.headForwardDistance_ = value;
        return this;
      }
      public uint HeadNumberRows {
        get { return result.HeadNumberRows; }
        set { SetHeadNumberRows(value); }
      }
      public Builder SetHeadNumberRows(uint value) {
        PrepareBuilder();
        result.hasHeadNumberRows = true;
        result.headNumberRows_ = value;
        return this;
      }
      public double HeadRowSpacing {
        get { return result.HeadRowSpacing; }
        set { SetHeadRowSpacing(value); }
      }
      public Builder SetHeadRowSpacing(double value) {
        PrepareBuilder();
        result.hasHeadRowSpacing = true;
        result.headRowSpacing_ = value;
        return this;
      }
      public double HarvestingHeadHeight {
        get { return result.HarvestingHeadHeight; }
        set { SetHarvestingHeadHeight(value); }
      }
      public Builder SetHarvestingHeadHeight(double value) {
        PrepareBuilder();
        result.hasHarvestingHeadHeight = true;
        result.harvestingHeadHeight_ = value;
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
      public string HeadMake {
        get { return result.HeadMake; }
        set { SetHeadMake(value); }
      }
      public Builder SetHeadMake(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeadMake = true;
        result.headMake_ = value;
        return this;
      }
      public string HeadModel {
        get { return result.HeadModel; }
        set { SetHeadModel(value); }
      }
      public Builder SetHeadModel(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeadModel = true;
        result.headModel_ = value;
        return this;
      }
      public uint HeadYear {
        get { return result.HeadYear; }
        set { SetHeadYear(value); }
      }
      public Builder SetHeadYear(uint value) {
        PrepareBuilder();
        result.hasHeadYear = true;
        result.headYear_ = value;
        return this;
      }
      public string HeadCrop {
        get { return result.HeadCrop; }
        set { SetHeadCrop(value); }
      }
      public Builder SetHeadCrop(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeadCrop = true;
        result.headCrop_ = value;
        return this;
      }
      public double HeadLag {
        get { return result.HeadLag; }
        set { SetHeadLag(value); }
      }
      public Builder SetHeadLag(double value) {
        PrepareBuilder();
        result.hasHeadLag = true;
        result.headLag_ = value;
        return this;
      }
      public double HeadLagGuess {
        get { return result.HeadLagGuess; }
        set { SetHeadLagGuess(value); }
      }
      public Builder SetHeadLagGuess(double value) {
        PrepareBuilder();
        result.hasHeadLagGuess = true;
        result.headLagGuess_ = value;
        return this;
      }
      public string Uuid {
        get { return result.Uuid; }
        set { SetUuid(value); }
      }
      public Builder SetUuid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUuid = true;
        result.uuid_ = value;
        return this;
      }
      public global::precision.protobuf.FieldView FieldView {
        get { return result.FieldView; }
        set { SetFieldView(value); }
      }
      public Builder SetFieldView(global::precision.protobuf.FieldView value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFieldView = true;
        result.fieldView_ = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built here, and later changes to it do not reach this message.
      /// </summary>
      public Builder SetFieldView(global::precision.protobuf.FieldView.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFieldView = true;
        result.fieldView_ = builderForValue.Build();
        return this;
      }
      public Builder MergeFieldView(global::precision.protobuf.FieldView value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A set, non-default FieldView is merged with value. Otherwise value is taken by reference
        // as it stands. Either way the field is marked present.
        if (result.hasFieldView &&
            result.fieldView_ != global::precision.protobuf.FieldView.DefaultInstance) {
            result.fieldView_ = global::precision.protobuf.FieldView.CreateBuilder(result.fieldView_).MergeFrom(value).BuildPartial();
        } else {
          result.fieldView_ = value;
        }
        result.hasFieldView = true;
        return this;
      }
    }
    static HeadConfig() {
      // Reading the umbrella descriptor forces its static initializer to run, which builds this
      // type's descriptor and accessor table before they are first used. The comparison result
      // itself is discarded.
      object.ReferenceEquals(global::precision.protobuf.Harvestconfiguration.Descriptor, null);
    }
  }

  #endregion

}
