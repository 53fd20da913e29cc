// Generated-style message written for part 007: the schema embedded in its umbrella class names it
// and no file of the first commit held it.
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DisplayUnitConfig : pb::GeneratedMessage<DisplayUnitConfig, DisplayUnitConfig.Builder> {
    private DisplayUnitConfig() { }
    private static readonly DisplayUnitConfig defaultInstance = new DisplayUnitConfig().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for the binary search in the parser. Positions therefore follow the
    /// names alphabetically, not the field numbers: "core_capture" is index 0 but field 9.
    /// </summary>
    private static readonly string[] _displayUnitConfigFieldNames = new string[] { "core_capture", "display_unit_hardware_version", "display_unit_registration_code", "display_unit_serial_number", "display_unit_software_version", "gps_time", "harvest_software_version", "paddle_serial_number", "ymb_fw_version", "ymb_hw_version", "ymb_serial_number" };
    /// <summary>
    /// Parallel to the names above, with each tag being field number &lt;&lt; 3 | wire type. 72 is
    /// field 9 with wire type 0 (varint), 58 is field 7 with wire type 2 (length-delimited), and 82
    /// is field 10 with wire type 2. Change both arrays together.
    /// </summary>
    private static readonly uint[] _displayUnitConfigFieldTags = new uint[] { 72, 16, 32, 24, 8, 64, 58, 40, 82, 88, 48 };
    public static DisplayUnitConfig DefaultInstance {
      get { return defaultInstance; }
    }

    public override DisplayUnitConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override DisplayUnitConfig ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_DisplayUnitConfig__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<DisplayUnitConfig, DisplayUnitConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_DisplayUnitConfig__FieldAccessorTable; }
    }

    private bool hasDisplayUnitSoftwareVersion;
    /// <summary>
    /// The uint32 fields other than YmbHwVersion default to 1, not 0, so an unset field reads as 1.
    /// Use the Has flag to tell "unset" from "set to 1".
    /// </summary>
    private uint displayUnitSoftwareVersion_ = 1;
    public bool HasDisplayUnitSoftwareVersion {
      get { return hasDisplayUnitSoftwareVersion; }
    }
    public uint DisplayUnitSoftwareVersion {
      get { return displayUnitSoftwareVersion_; }
    }

    private bool hasDisplayUnitHardwareVersion;
    private uint displayUnitHardwareVersion_ = 1;
    public bool HasDisplayUnitHardwareVersion {
      get { return hasDisplayUnitHardwareVersion; }
    }
    public uint DisplayUnitHardwareVersion {
      get { return displayUnitHardwareVersion_; }
    }

    private bool hasDisplayUnitSerialNumber;
    private uint displayUnitSerialNumber_ = 1;
    public bool HasDisplayUnitSerialNumber {
      get { return hasDisplayUnitSerialNumber; }
    }
    public uint DisplayUnitSerialNumber {
      get { return displayUnitSerialNumber_; }
    }

    private bool hasDisplayUnitRegistrationCode;
    private uint displayUnitRegistrationCode_ = 1;
    public bool HasDisplayUnitRegistrationCode {
      get { return hasDisplayUnitRegistrationCode; }
    }
    public uint DisplayUnitRegistrationCode {
      get { return displayUnitRegistrationCode_; }
    }

    private bool hasPaddleSerialNumber;
    private uint paddleSerialNumber_ = 1;
    public bool HasPaddleSerialNumber {
      get { return hasPaddleSerialNumber; }
    }
    public uint PaddleSerialNumber {
      get { return paddleSerialNumber_; }
    }

    private bool hasYmbSerialNumber;
    private uint ymbSerialNumber_ = 1;
    public bool HasYmbSerialNumber {
      get { return hasYmbSerialNumber; }
    }
    public uint YmbSerialNumber {
      get { return ymbSerialNumber_; }
    }

    private bool hasHarvestSoftwareVersion;
    private string harvestSoftwareVersion_ = "";
    public bool HasHarvestSoftwareVersion {
      get { return hasHarvestSoftwareVersion; }
    }
    public string HarvestSoftwareVersion {
      get { return harvestSoftwareVersion_; }
    }

    private bool hasGpsTime;
    private long gpsTime_ = 0;
    public bool HasGpsTime {
      get { return hasGpsTime; }
    }
    public long GpsTime {
      get { return gpsTime_; }
    }

    private bool hasCoreCapture;
    private bool coreCapture_ = false;
    public bool HasCoreCapture {
      get { return hasCoreCapture; }
    }
    public bool CoreCapture {
      get { return coreCapture_; }
    }

    private bool hasYmbFwVersion;
    private string ymbFwVersion_ = "";
    public bool HasYmbFwVersion {
      get { return hasYmbFwVersion; }
    }
    public string YmbFwVersion {
      get { return ymbFwVersion_; }
    }

    private bool hasYmbHwVersion;
    /// <summary>
    /// This one defaults to 0, unlike the other uint32 fields.
    /// </summary>
    private uint ymbHwVersion_ = 0;
    public bool HasYmbHwVersion {
      get { return hasYmbHwVersion; }
    }
    public uint YmbHwVersion {
      get { return ymbHwVersion_; }
    }

    /// <summary>
    /// No field is required, so every instance, including an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before writing. The returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _displayUnitConfigFieldNames;
      // Fields are written in field-number order, while field_names indices follow the
      // alphabetical array, e.g. field 1 uses index 4. Only fields whose Has flag is set are
      // written, so a reader of an unset field sees the default. A field explicitly set to its
      // default is still written.
      if (hasDisplayUnitSoftwareVersion) {
        output.WriteUInt32(1, field_names[4], DisplayUnitSoftwareVersion);
      }
      if (hasDisplayUnitHardwareVersion) {
        output.WriteUInt32(2, field_names[1], DisplayUnitHardwareVersion);
      }
      if (hasDisplayUnitSerialNumber) {
        output.WriteUInt32(3, field_names[3], DisplayUnitSerialNumber);
      }
      if (hasDisplayUnitRegistrationCode) {
        output.WriteUInt32(4, field_names[2], DisplayUnitRegistrationCode);
      }
      if (hasPaddleSerialNumber) {
        output.WriteUInt32(5, field_names[7], PaddleSerialNumber);
      }
      if (hasYmbSerialNumber) {
        output.WriteUInt32(6, field_names[10], YmbSerialNumber);
      }
      if (hasHarvestSoftwareVersion) {
        output.WriteString(7, field_names[6], HarvestSoftwareVersion);
      }
      if (hasGpsTime) {
        output.WriteInt64(8, field_names[5], GpsTime);
      }
      if (hasCoreCapture) {
        output.WriteBool(9, field_names[0], CoreCapture);
      }
      if (hasYmbFwVersion) {
        output.WriteString(10, field_names[8], YmbFwVersion);
      }
      if (hasYmbHwVersion) {
        output.WriteUInt32(11, field_names[9], YmbHwVersion);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means not yet computed. The size is computed once and never reset.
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
      if (hasDisplayUnitSoftwareVersion) {
        // Each uint32 costs one tag byte plus its varint. For example, 300 takes 2 bytes, so 3 in
        // all, and the default 1 takes 1 byte, so 2.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, DisplayUnitSoftwareVersion);
      }
      if (hasDisplayUnitHardwareVersion) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, DisplayUnitHardwareVersion);
      }
      if (hasDisplayUnitSerialNumber) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, DisplayUnitSerialNumber);
      }
      if (hasDisplayUnitRegistrationCode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, DisplayUnitRegistrationCode);
      }
      if (hasPaddleSerialNumber) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, PaddleSerialNumber);
      }
      if (hasYmbSerialNumber) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, YmbSerialNumber);
      }
      if (hasHarvestSoftwareVersion) {
        // String size is tag + length prefix + UTF-8 bytes, so "1.2" gives 1 + 1 + 3 = 5.
        size += pb::CodedOutputStream.ComputeStringSize(7, HarvestSoftwareVersion);
      }
      if (hasGpsTime) {
        // An int64 is a plain varint, so a negative GpsTime takes 10 bytes plus the tag, 11 in
        // all.
        size += pb::CodedOutputStream.ComputeInt64Size(8, GpsTime);
      }
      if (hasCoreCapture) {
        // A bool always costs 2 bytes: one tag byte and one value byte.
        size += pb::CodedOutputStream.ComputeBoolSize(9, CoreCapture);
      }
      if (hasYmbFwVersion) {
        size += pb::CodedOutputStream.ComputeStringSize(10, YmbFwVersion);
      }
      if (hasYmbHwVersion) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, YmbHwVersion);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    private DisplayUnitConfig MakeReadOnly() {
      // There is nothing to freeze, because the message holds only value types and strings, with
      // no repeated fields.
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DisplayUnitConfig prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<DisplayUnitConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(DisplayUnitConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private DisplayUnitConfig result;

      /// <summary>
      /// Copy-on-write: a shared result is copied into a fresh instance on the first change.
      /// resultIsReadOnly is cleared before MergeFrom, because MergeFrom calls PrepareBuilder again
      /// and would otherwise recurse without end.
      /// </summary>
      private DisplayUnitConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          DisplayUnitConfig original = result;
          result = new DisplayUnitConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override DisplayUnitConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result can be shared by both builders. Otherwise the clone copies the
        // fields, so later edits through either builder stay apart.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.DisplayUnitConfig.Descriptor; }
      }

      public override DisplayUnitConfig DefaultInstanceForType {
        get { return global::precision.protobuf.DisplayUnitConfig.DefaultInstance; }
      }

      public override DisplayUnitConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks result as shared, so the next setter copies it and the returned message does not
        // change afterwards.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is DisplayUnitConfig) {
          return MergeFrom((DisplayUnitConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(DisplayUnitConfig other) {
        // This is a reference check only. Merging the shared default changes nothing.
        if (other == global::precision.protobuf.DisplayUnitConfig.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other overwrite ours, and fields unset there keep their current value
        // here. A field set in other to its default value still overwrites and sets the Has flag
        // here.
        if (other.HasDisplayUnitSoftwareVersion) {
          DisplayUnitSoftwareVersion = other.DisplayUnitSoftwareVersion;
        }
        if (other.HasDisplayUnitHardwareVersion) {
          DisplayUnitHardwareVersion = other.DisplayUnitHardwareVersion;
        }
        if (other.HasDisplayUnitSerialNumber) {
          DisplayUnitSerialNumber = other.DisplayUnitSerialNumber;
        }
        if (other.HasDisplayUnitRegistrationCode) {
          DisplayUnitRegistrationCode = other.DisplayUnitRegistrationCode;
        }
        if (other.HasPaddleSerialNumber) {
          PaddleSerialNumber = other.PaddleSerialNumber;
        }
        if (other.HasYmbSerialNumber) {
          YmbSerialNumber = other.YmbSerialNumber;
        }
        if (other.HasHarvestSoftwareVersion) {
          HarvestSoftwareVersion = other.HarvestSoftwareVersion;
        }
        if (other.HasGpsTime) {
          GpsTime = other.GpsTime;
        }
        if (other.HasCoreCapture) {
          CoreCapture = other.CoreCapture;
        }
        if (other.HasYmbFwVersion) {
          YmbFwVersion = other.YmbFwVersion;
        }
        if (other.HasYmbHwVersion) {
          YmbHwVersion = other.YmbHwVersion;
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
          // A tag of 0 with a name comes from a reader that reports fields by name. The name is
          // mapped to its tag through the sorted names array, and unknown names go to unknown
          // fields instead of failing.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_displayUnitConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _displayUnitConfigFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Seeded from the existing unknown fields so earlier ones survive.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is never valid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a group. Parsing stops,
              // and the rest of the stream is left to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unrecognized field numbers are kept, so UnknownFields.WriteTo writes them back
              // out.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read result sets the Has flag, so a field found in the stream counts as set
              // even when it equals the default. A field seen twice keeps the last value.
              result.hasDisplayUnitSoftwareVersion = input.ReadUInt32(ref result.displayUnitSoftwareVersion_);
              break;
            }
            case 16: {
              result.hasDisplayUnitHardwareVersion = input.ReadUInt32(ref result.displayUnitHardwareVersion_);
              break;
            }
            case 24: {
              result.hasDisplayUnitSerialNumber = input.ReadUInt32(ref result.displayUnitSerialNumber_);
              break;
            }
            case 32: {
              result.hasDisplayUnitRegistrationCode = input.ReadUInt32(ref result.displayUnitRegistrationCode_);
              break;
            }
            case 40: {
              result.hasPaddleSerialNumber = input.ReadUInt32(ref result.paddleSerialNumber_);
              break;
            }
            case 48: {
              result.hasYmbSerialNumber = input.ReadUInt32(ref result.ymbSerialNumber_);
              break;
            }
            case 58: {
              result.hasHarvestSoftwareVersion = input.ReadString(ref result.harvestSoftwareVersion_);
              break;
            }
            case 64: {
              // Read as a signed varint, matching WriteInt64.
              result.hasGpsTime = input.ReadInt64(ref result.gpsTime_);
              break;
            }
            case 72: {
              result.hasCoreCapture = input.ReadBool(ref result.coreCapture_);
              break;
            }
            case 82: {
              result.hasYmbFwVersion = input.ReadString(ref result.ymbFwVersion_);
              break;
            }
            case 88: {
              result.hasYmbHwVersion = input.ReadUInt32(ref result.ymbHwVersion_);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public uint DisplayUnitSoftwareVersion {
        get { return result.DisplayUnitSoftwareVersion; }
        set { SetDisplayUnitSoftwareVersion(value); }
      }
      public Builder SetDisplayUnitSoftwareVersion(uint value) {
        // Every setter calls PrepareBuilder first, so a built message that shares result is never
        // changed.
        PrepareBuilder();
        result.hasDisplayUnitSoftwareVersion = true;
        result.displayUnitSoftwareVersion_ = value;
        return this;
      }
      public uint DisplayUnitHardwareVersion {
        get { return result.DisplayUnitHardwareVersion; }
        set { SetDisplayUnitHardwareVersion(value); }
      }
      public Builder SetDisplayUnitHardwareVersion(uint value) {
        PrepareBuilder();
        result.hasDisplayUnitHardwareVersion = true;
        result.displayUnitHardwareVersion_ = value;
        return this;
      }
      public uint DisplayUnitSerialNumber {
        get { return result.DisplayUnitSerialNumber; }
        set { SetDisplayUnitSerialNumber(value); }
      }
      public Builder SetDisplayUnitSerialNumber(uint value) {
        PrepareBuilder();
        result.hasDisplayUnitSerialNumber = true;
        result.displayUnitSerialNumber_ = value;
        return this;
      }
      public uint DisplayUnitRegistrationCode {
        get { return result.DisplayUnitRegistrationCode; }
        set { SetDisplayUnitRegistrationCode(value); }
      }
      public Builder SetDisplayUnitRegistrationCode(uint value) {
        PrepareBuilder();
        result.hasDisplayUnitRegistrationCode = true;
        result.displayUnitRegistrationCode_ = value;
        return this;
      }
      public uint PaddleSerialNumber {
        get { return result.PaddleSerialNumber; }
        set { SetPaddleSerialNumber(value); }
      }
      public Builder SetPaddleSerialNumber(uint value) {
        PrepareBuilder();
        result.hasPaddleSerialNumber = true;
        result.paddleSerialNumber_ = value;
        return this;
      }
      public uint YmbSerialNumber {
        get { return result.YmbSerialNumber; }
        set { SetYmbSerialNumber(value); }
      }
      public Builder SetYmbSerialNumber(uint value) {
        PrepareBuilder();
        result.hasYmbSerialNumber = true;
        result.ymbSerialNumber_ = value;
        return this;
      }
      public string HarvestSoftwareVersion {
        get { return result.HarvestSoftwareVersion; }
        set { SetHarvestSoftwareVersion(value); }
      }
      public Builder SetHarvestSoftwareVersion(string value) {
        // Null is rejected, so HarvestSoftwareVersion is never null. SetYmbFwVersion follows the
        // same rule.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHarvestSoftwareVersion = true;
        result.harvestSoftwareVersion_ = value;
        return this;
      }
      public long GpsTime {
        get { return result.GpsTime; }
        set { SetGpsTime(value); }
      }
      public Builder SetGpsTime(long value) {
        PrepareBuilder();
        result.hasGpsTime = true;
        result.gpsTime_ = value;
        return this;
      }
      public bool CoreCapture {
        get { return result.CoreCapture; }
        set { SetCoreCapture(value); }
      }
      public Builder SetCoreCapture(bool value) {
        PrepareBuilder();
        result.hasCoreCapture = true;
        result.coreCapture_ = value;
        return this;
      }
      public string YmbFwVersion {
        get { return result.YmbFwVersion; }
        set { SetYmbFwVersion(value); }
      }
      public Builder SetYmbFwVersion(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasYmbFwVersion = true;
        result.ymbFwVersion_ = value;
        return this;
      }
      public uint YmbHwVersion {
        get { return result.YmbHwVersion; }
        set { SetYmbHwVersion(value); }
      }
      public Builder SetYmbHwVersion(uint value) {
        PrepareBuilder();
        result.hasYmbHwVersion = true;
        result.ymbHwVersion_ = value;
        return this;
      }
    }
    static DisplayUnitConfig() {
      // Touching the umbrella descriptor runs its static setup, so Descriptor and the accessor
      // table are filled before use. The comparison result is discarded.
      object.ReferenceEquals(global::precision.protobuf.Harvestconfiguration.Descriptor, null);
    }
  }

  #endregion

}
