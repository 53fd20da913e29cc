/*
 * Holds a harvest configuration as a protocol buffer message: two format numbers, crop and mode
 * strings, several singular configuration submessages and four repeated configuration lists, each
 * with a has-flag or a list. Values enter through the nested Builder's setters and merges, or
 * through ParseFrom, which creates a Builder, streams tagged fields into it with MergeFrom and
 * seals it with BuildParsed. The Builder works copy-on-write: it shares a read-only message until
 * the first change, then copies it, and BuildPartial freezes that copy and hands out the same
 * object. WriteTo and CalcSerializedSize walk the fields in ascending field number under identical
 * conditions, emitting only fields whose has-flag is set or whose list is non-empty, followed by
 * any unknown fields kept from parsing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {
  
  /// <summary>
  /// Debuggers step over this class. The message is sealed, and its private fields are written only
  /// by the nested Builder, which reaches them directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HarvestConfiguration : pb::GeneratedMessage<HarvestConfiguration, HarvestConfiguration.Builder> {
    /// <summary>
    /// Private, so instances come from the shared default or from a Builder; PrepareBuilder is
    /// where a fresh writable instance is allocated.
    /// </summary>
    private HarvestConfiguration() { }
    /// <summary>
    /// Shared empty message. MakeReadOnly freezes its four lists, so no caller can add elements to
    /// the instance that every new Builder starts from.
    /// </summary>
    private static readonly HarvestConfiguration defaultInstance = new HarvestConfiguration().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, because MergeFrom finds names with Array.BinarySearch;
    /// WriteTo indexes this array by position, e.g. field_names[9] is "file_format". Adding a field
    /// means inserting its name at its sorted spot and shifting every index WriteTo uses.
    /// </summary>
    private static readonly string[] _harvestConfigurationFieldNames = new string[] { "calibrationConfig", "clientConfig", "combineConfig", "cropCalibrationConfig", "crop_name", "dashboardConfig", "displaySettingsConfig", "displayUnitConfig", "fieldView", "file_format", "file_revision", "gpsConfig", "harvesting_mode", "headConfig", "hybridConfig" };
    /// <summary>
    /// Wire tags parallel to the names above, each being the field number shifted left three bits
    /// plus the wire type: file_format is 1&lt;&lt;3|0 = 8, calibrationConfig is 5&lt;&lt;3|2 = 42,
    /// fieldView is 1000&lt;&lt;3|2 = 8002. Entry i must remain the tag of name i.
    /// </summary>
    private static readonly uint[] _harvestConfigurationFieldTags = new uint[] { 42, 74, 26, 98, 66, 90, 50, 58, 8002, 8, 16, 106, 82, 34, 114 };
    
    /// <summary>
    /// Read-only empty message; Builder.MergeFrom compares against this exact reference to skip
    /// merging entirely.
    /// </summary>
    public static HarvestConfiguration DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Instance-level route to the same shared default, used by the generic base class.
    /// </summary>
    public override HarvestConfiguration DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Lets the generic base class return the concrete type without casting.
    /// </summary>
    protected override HarvestConfiguration ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Schema descriptor held by the Harvestconfiguration class; the static constructor at the end
    /// of this class makes that class initialize first.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_HarvestConfiguration__Descriptor; }
    }
    
    /// <summary>
    /// Accessor table the base GeneratedMessage uses for reflection-style access by field
    /// descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<HarvestConfiguration, HarvestConfiguration.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_HarvestConfiguration__FieldAccessorTable; }
    }
    
    public const int FileFormatFieldNumber = 1;
    /// <summary>
    /// Set only by the Builder or the parser; WriteTo and CalcSerializedSize include field 1 only
    /// when this is true.
    /// </summary>
    private bool hasFileFormat;
    /// <summary>
    /// Declared default: FileFormat reads 1 even when HasFileFormat is false, and ClearFileFormat
    /// puts 1 back.
    /// </summary>
    private uint fileFormat_ = 1;
    public bool HasFileFormat {
      get { return hasFileFormat; }
    }
    /// <summary>
    /// uint is not CLS-compliant, hence the attribute on this and the other uint members.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint FileFormat {
      get { return fileFormat_; }
    }
    
    public const int FileRevisionFieldNumber = 2;
    private bool hasFileRevision;
    /// <summary>
    /// Defaults to 1 like fileFormat_, and ClearFileRevision restores that value.
    /// </summary>
    private uint fileRevision_ = 1;
    public bool HasFileRevision {
      get { return hasFileRevision; }
    }
    [global::System.CLSCompliant(false)]
    public uint FileRevision {
      get { return fileRevision_; }
    }
    
    public const int CombineConfigFieldNumber = 3;
    private bool hasCombineConfig;
    /// <summary>
    /// Null until set; the getter substitutes CombineConfig.DefaultInstance so readers never get
    /// null, and ClearCombineConfig nulls it again. The other singular submessage fields follow
    /// this same pattern.
    /// </summary>
    private global::precision.protobuf.CombineConfig combineConfig_;
    public bool HasCombineConfig {
      get { return hasCombineConfig; }
    }
    public global::precision.protobuf.CombineConfig CombineConfig {
      get { return combineConfig_ ?? global::precision.protobuf.CombineConfig.DefaultInstance; }
    }
    
    public const int HeadConfigFieldNumber = 4;
    /// <summary>
    /// Repeated field 4 has no has-flag: presence is Count &gt; 0. MakeReadOnly freezes this list
    /// when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::precision.protobuf.HeadConfig> headConfig_ = new pbc::PopsicleList<global::precision.protobuf.HeadConfig>();
    /// <summary>
    /// Returns the list object itself, so on a built message any attempt to add or remove through
    /// it is rejected by the frozen list.
    /// </summary>
    public scg::IList<global::precision.protobuf.HeadConfig> HeadConfigList {
      get { return headConfig_; }
    }
    public int HeadConfigCount {
      get { return headConfig_.Count; }
    }
    /// <summary>
    /// index must lie in 0..HeadConfigCount-1; the list indexer rejects anything else.
    /// </summary>
    public global::precision.protobuf.HeadConfig GetHeadConfig(int index) {
      return headConfig_[index];
    }
    
    public const int CalibrationConfigFieldNumber = 5;
    private bool hasCalibrationConfig;
    private global::precision.protobuf.CalibrationConfig calibrationConfig_;
    public bool HasCalibrationConfig {
      get { return hasCalibrationConfig; }
    }
    public global::precision.protobuf.CalibrationConfig CalibrationConfig {
      get { return calibrationConfig_ ?? global::precision.protobuf.CalibrationConfig.DefaultInstance; }
    }
    
    public const int DisplaySettingsConfigFieldNumber = 6;
    private bool hasDisplaySettingsConfig;
    private global::precision.protobuf.DisplaySettingsConfig displaySettingsConfig_;
    public bool HasDisplaySettingsConfig {
      get { return hasDisplaySettingsConfig; }
    }
    public global::precision.protobuf.DisplaySettingsConfig DisplaySettingsConfig {
      get { return displaySettingsConfig_ ?? global::precision.protobuf.DisplaySettingsConfig.DefaultInstance; }
    }
    
    public const int DisplayUnitConfigFieldNumber = 7;
    private bool hasDisplayUnitConfig;
    private global::precision.protobuf.DisplayUnitConfig displayUnitConfig_;
    public bool HasDisplayUnitConfig {
      get { return hasDisplayUnitConfig; }
    }
    public global::precision.protobuf.DisplayUnitConfig DisplayUnitConfig {
      get { return displayUnitConfig_ ?? global::precision.protobuf.DisplayUnitConfig.DefaultInstance; }
    }
    
    public const int CropNameFieldNumber = 8;
    private bool hasCropName;
    /// <summary>
    /// Default crop name, also restored by ClearCropName; it is not written to output unless
    /// HasCropName is set.
    /// </summary>
    private string cropName_ = "Corn";
    public bool HasCropName {
      get { return hasCropName; }
    }
    public string CropName {
      get { return cropName_; }
    }
    
    public const int ClientConfigFieldNumber = 9;
    /// <summary>
    /// Repeated field 9, under the same rules as headConfig_.
    /// </summary>
    private pbc::PopsicleList<global::precision.protobuf.ClientConfig> clientConfig_ = new pbc::PopsicleList<global::precision.protobuf.ClientConfig>();
    public scg::IList<global::precision.protobuf.ClientConfig> ClientConfigList {
      get { return clientConfig_; }
    }
    public int ClientConfigCount {
      get { return clientConfig_.Count; }
    }
    public global::precision.protobuf.ClientConfig GetClientConfig(int index) {
      return clientConfig_[index];
    }
    
    public const int HarvestingModeFieldNumber = 10;
    private bool hasHarvestingMode;
    /// <summary>
    /// Default mode string; HasHarvestingMode stays false until a value is set or parsed.
    /// </summary>
    private string harvestingMode_ = "Harvesting";
    public bool HasHarvestingMode {
      get { return hasHarvestingMode; }
    }
    public string HarvestingMode {
      get { return harvestingMode_; }
    }
    
    public const int DashboardConfigFieldNumber = 11;
    private bool hasDashboardConfig;
    private global::precision.protobuf.DashboardConfig dashboardConfig_;
    public bool HasDashboardConfig {
      get { return hasDashboardConfig; }
    }
    public global::precision.protobuf.DashboardConfig DashboardConfig {
      get { return dashboardConfig_ ?? global::precision.protobuf.DashboardConfig.DefaultInstance; }
    }
    
    public const int CropCalibrationConfigFieldNumber = 12;
    /// <summary>
    /// Repeated field 12, same rules as headConfig_.
    /// </summary>
    private pbc::PopsicleList<global::precision.protobuf.CropCalibrationConfig> cropCalibrationConfig_ = new pbc::PopsicleList<global::precision.protobuf.CropCalibrationConfig>();
    public scg::IList<global::precision.protobuf.CropCalibrationConfig> CropCalibrationConfigList {
      get { return cropCalibrationConfig_; }
    }
    public int CropCalibrationConfigCount {
      get { return cropCalibrationConfig_.Count; }
    }
    public global::precision.protobuf.CropCalibrationConfig GetCropCalibrationConfig(int index) {
      return cropCalibrationConfig_[index];
    }
    
    public const int GpsConfigFieldNumber = 13;
    private bool hasGpsConfig;
    private global::precision.protobuf.GpsConfig gpsConfig_;
    public bool HasGpsConfig {
      get { return hasGpsConfig; }
    }
    public global::precision.protobuf.GpsConfig GpsConfig {
      get { return gpsConfig_ ?? global::precision.protobuf.GpsConfig.DefaultInstance; }
    }
    
    public const int HybridConfigFieldNumber = 14;
    /// <summary>
    /// Repeated field 14, same rules as headConfig_.
    /// </summary>
    private pbc::PopsicleList<global::precision.protobuf.HybridConfig> hybridConfig_ = new pbc::PopsicleList<global::precision.protobuf.HybridConfig>();
    public scg::IList<global::precision.protobuf.HybridConfig> HybridConfigList {
      get { return hybridConfig_; }
    }
    public int HybridConfigCount {
      get { return hybridConfig_.Count; }
    }
    public global::precision.protobuf.HybridConfig GetHybridConfig(int index) {
      return hybridConfig_[index];
    }
    
    /// <summary>
    /// Field number 1000 is far above the rest; its tag 8002 exceeds 127 and so takes a two-byte
    /// varint on the wire.
    /// </summary>
    public const int FieldViewFieldNumber = 1000;
    private bool hasFieldView;
    private global::precision.protobuf.FieldView fieldView_;
    public bool HasFieldView {
      get { return hasFieldView; }
    }
    public global::precision.protobuf.FieldView FieldView {
      get { return fieldView_ ?? global::precision.protobuf.FieldView.DefaultInstance; }
    }
    
    /// <summary>
    /// Only DashboardConfig is checked, and only when present; no other submessage or list element
    /// is consulted, so a message with nothing set counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasDashboardConfig) {
          if (!DashboardConfig.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Emits present fields in ascending field number, then the unknown fields, so re-serializing a
    /// parsed message keeps data this schema does not recognize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _harvestConfigurationFieldNames;
      // Scalars are written only when explicitly set, so the default of 1 is omitted unless a
      // caller assigned it.
      if (hasFileFormat) {
        output.WriteUInt32(1, field_names[9], FileFormat);
      }
      if (hasFileRevision) {
        output.WriteUInt32(2, field_names[10], FileRevision);
      }
      if (hasCombineConfig) {
        output.WriteMessage(3, field_names[2], CombineConfig);
      }
      // Lists are tested by Count rather than a flag; each element becomes its own field-4 record.
      if (headConfig_.Count > 0) {
        output.WriteMessageArray(4, field_names[13], headConfig_);
      }
      if (hasCalibrationConfig) {
        output.WriteMessage(5, field_names[0], CalibrationConfig);
      }
      if (hasDisplaySettingsConfig) {
        output.WriteMessage(6, field_names[6], DisplaySettingsConfig);
      }
      if (hasDisplayUnitConfig) {
        output.WriteMessage(7, field_names[7], DisplayUnitConfig);
      }
      if (hasCropName) {
        output.WriteString(8, field_names[4], CropName);
      }
      if (clientConfig_.Count > 0) {
        output.WriteMessageArray(9, field_names[1], clientConfig_);
      }
      if (hasHarvestingMode) {
        output.WriteString(10, field_names[12], HarvestingMode);
      }
      if (hasDashboardConfig) {
        output.WriteMessage(11, field_names[5], DashboardConfig);
      }
      if (cropCalibrationConfig_.Count > 0) {
        output.WriteMessageArray(12, field_names[3], cropCalibrationConfig_);
      }
      if (hasGpsConfig) {
        output.WriteMessage(13, field_names[11], GpsConfig);
      }
      if (hybridConfig_.Count > 0) {
        output.WriteMessageArray(14, field_names[14], hybridConfig_);
      }
      if (hasFieldView) {
        output.WriteMessage(1000, field_names[8], FieldView);
      }
      // Unknown fields always follow the known ones.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed, since every real size is 0 or more; once computed, the value is
    /// returned by every later call.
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
    /// Sums the encoded size of exactly what WriteTo emits, under the same conditions; the two must
    /// agree, because a message embedding this one writes a length prefix taken from
    /// SerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Example: FileFormat set to 1 costs one tag byte plus one value byte, 2 bytes in all.
      if (hasFileFormat) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, FileFormat);
      }
      if (hasFileRevision) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, FileRevision);
      }
      if (hasCombineConfig) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, CombineConfig);
      }
      // Iterates every element; an empty list adds nothing, matching the Count > 0 test in
      // WriteTo.
      foreach (global::precision.protobuf.HeadConfig element in HeadConfigList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasCalibrationConfig) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, CalibrationConfig);
      }
      if (hasDisplaySettingsConfig) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, DisplaySettingsConfig);
      }
      if (hasDisplayUnitConfig) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, DisplayUnitConfig);
      }
      if (hasCropName) {
        size += pb::CodedOutputStream.ComputeStringSize(8, CropName);
      }
      foreach (global::precision.protobuf.ClientConfig element in ClientConfigList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      if (hasHarvestingMode) {
        size += pb::CodedOutputStream.ComputeStringSize(10, HarvestingMode);
      }
      if (hasDashboardConfig) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, DashboardConfig);
      }
      foreach (global::precision.protobuf.CropCalibrationConfig element in CropCalibrationConfigList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      if (hasGpsConfig) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, GpsConfig);
      }
      foreach (global::precision.protobuf.HybridConfig element in HybridConfigList) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, element);
      }
      if (hasFieldView) {
        // Field 1000's two-byte tag makes its overhead one byte larger than that of fields 1 to
        // 14.
        size += pb::CodedOutputStream.ComputeMessageSize(1000, FieldView);
      }
      // Unknown fields kept from parsing count toward the total too.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the whole input and finishes with
    /// BuildParsed, which reports an uninitialized result as a parse failure instead of returning
    /// it.
    /// </summary>
    public static HarvestConfiguration ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    /// <summary>
    /// Same, but the registry is passed down to every nested ReadMessage call.
    /// </summary>
    public static HarvestConfiguration ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static HarvestConfiguration ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static HarvestConfiguration ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static HarvestConfiguration ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static HarvestConfiguration ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the message, so several messages can be read one after
    /// another from one stream.
    /// </summary>
    public static HarvestConfiguration ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static HarvestConfiguration ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static HarvestConfiguration ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static HarvestConfiguration ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the four repeated lists and returns this. Scalar and submessage fields have no
    /// setters on the message, so after this the instance is changed only by copying it in a
    /// Builder.
    /// </summary>
    private HarvestConfiguration MakeReadOnly() {
      headConfig_.MakeReadOnly();
      clientConfig_.MakeReadOnly();
      cropCalibrationConfig_.MakeReadOnly();
      hybridConfig_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// Empty Builder sharing DefaultInstance until its first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Builder seeded with this message; nothing is copied until that Builder is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HarvestConfiguration prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable counterpart of the message. It holds one result instance, and resultIsReadOnly says
    /// whether that instance is shared (the default, a prototype or an already built message) and
    /// must be copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<HarvestConfiguration, Builder> {
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being assembled; after BuildPartial this same object belongs to the caller and
      /// this Builder never writes it again.
      /// </summary>
      private HarvestConfiguration result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts from the shared default; nothing is allocated until PrepareBuilder runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom without copying; it stays untouched because the first write goes through
      /// PrepareBuilder.
      /// </summary>
      internal Builder(HarvestConfiguration cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. If result is shared, a new message is
      /// allocated, marked writable and filled by MergeFrom from the old one; merging from
      /// DefaultInstance returns at once, so a new Builder's first write costs only the allocation.
      /// </summary>
      private HarvestConfiguration PrepareBuilder() {
        if (resultIsReadOnly) {
          HarvestConfiguration original = result;
          result = new HarvestConfiguration();
          // Cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder again and would
          // otherwise loop back into this copy.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class access goes through PrepareBuilder, so whatever the base builder writes lands
      /// in a private copy.
      /// </summary>
      protected override HarvestConfiguration MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result and returns to the shared default; a message already built from
      /// this Builder is unaffected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again; a writable one is copied by merging it into a
      /// new Builder, so the two Builders never write the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.HarvestConfiguration.Descriptor; }
      }
      
      public override HarvestConfiguration DefaultInstanceForType {
        get { return global::precision.protobuf.HarvestConfiguration.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the IsInitialized check. Marks result shared, freezes its lists and hands out that
      /// same object; a later write to this Builder copies it first, so the returned message stays
      /// as it was. Calling this twice without changes in between returns the same instance.
      /// </summary>
      public override HarvestConfiguration BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type messages take the typed path; anything else goes to the base builder's
      /// descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is HarvestConfiguration) {
          return MergeFrom((HarvestConfiguration) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges by protocol buffer rules: set scalars and strings in other overwrite, set
      /// submessages merge field by field through the Merge methods, and repeated lists append.
      /// Example: 2 head configs here and 3 in other leave 5.
      /// </summary>
      public override Builder MergeFrom(HarvestConfiguration other) {
        // A reference check only; a distinct but empty message still runs the merge, which then
        // changes nothing.
        if (other == global::precision.protobuf.HarvestConfiguration.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFileFormat) {
          FileFormat = other.FileFormat;
        }
        if (other.HasFileRevision) {
          FileRevision = other.FileRevision;
        }
        if (other.HasCombineConfig) {
          MergeCombineConfig(other.CombineConfig);
        }
        // Elements are appended by reference, so both lists hold the same element objects.
        if (other.headConfig_.Count != 0) {
          result.headConfig_.Add(other.headConfig_);
        }
        if (other.HasCalibrationConfig) {
          MergeCalibrationConfig(other.CalibrationConfig);
        }
        if (other.HasDisplaySettingsConfig) {
          MergeDisplaySettingsConfig(other.DisplaySettingsConfig);
        }
        if (other.HasDisplayUnitConfig) {
          MergeDisplayUnitConfig(other.DisplayUnitConfig);
        }
        if (other.HasCropName) {
          CropName = other.CropName;
        }
        if (other.clientConfig_.Count != 0) {
          result.clientConfig_.Add(other.clientConfig_);
        }
        if (other.HasHarvestingMode) {
          HarvestingMode = other.HarvestingMode;
        }
        if (other.HasDashboardConfig) {
          MergeDashboardConfig(other.DashboardConfig);
        }
        if (other.cropCalibrationConfig_.Count != 0) {
          result.cropCalibrationConfig_.Add(other.cropCalibrationConfig_);
        }
        if (other.HasGpsConfig) {
          MergeGpsConfig(other.GpsConfig);
        }
        if (other.hybridConfig_.Count != 0) {
          result.hybridConfig_.Add(other.hybridConfig_);
        }
        if (other.HasFieldView) {
          MergeFieldView(other.FieldView);
        }
        // Unknown fields of other are merged in too, so data this schema does not recognize
        // survives the merge.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag closes an enclosing group.
      /// Known tags fill result's fields directly; any other tag goes into an unknown-field set
      /// seeded with the existing unknown fields and stored back only when reading stops.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created lazily, so input holding only known fields allocates no unknown-field builder.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the input identified the field by name; the name is
          // mapped to its wire tag through the sorted table, e.g. "crop_name" becomes 66, and the
          // switch below then handles it as usual.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_harvestConfigurationFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _harvestConfigurationFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name missing from the table is passed to the unknown-field parser with tag 0,
              // and the loop moves on to the next field.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no resolvable name is invalid input and aborts parsing with an
            // exception; fields merged before it stay in result.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group inside another;
              // collected unknown fields are stored and control returns to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag lands here, including a known field number arriving with an
              // unexpected wire type, e.g. field 1 as wire type 2 gives tag 10, which is kept as
              // unknown.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 writes straight into the message field and its return value becomes the
              // has-flag; a repeated occurrence overwrites, so the last value wins.
              result.hasFileFormat = input.ReadUInt32(ref result.fileFormat_);
              break;
            }
            case 16: {
              result.hasFileRevision = input.ReadUInt32(ref result.fileRevision_);
              break;
            }
            case 26: {
              // A singular submessage seen twice is merged, not replaced: the existing value is
              // copied into the sub-builder before more bytes are read into it.
              global::precision.protobuf.CombineConfig.Builder subBuilder = global::precision.protobuf.CombineConfig.CreateBuilder();
              if (result.hasCombineConfig) {
                subBuilder.MergeFrom(CombineConfig);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Builder property also sets the has-flag; BuildPartial skips
              // the initialization check, so a partly filled submessage is accepted here.
              CombineConfig = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // Each field-4 record is parsed with HeadConfig.DefaultInstance as its prototype and
              // appended, so repeated records accumulate across the input.
              input.ReadMessageArray(tag, field_name, result.headConfig_, global::precision.protobuf.HeadConfig.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              global::precision.protobuf.CalibrationConfig.Builder subBuilder = global::precision.protobuf.CalibrationConfig.CreateBuilder();
              if (result.hasCalibrationConfig) {
                subBuilder.MergeFrom(CalibrationConfig);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CalibrationConfig = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::precision.protobuf.DisplaySettingsConfig.Builder subBuilder = global::precision.protobuf.DisplaySettingsConfig.CreateBuilder();
              if (result.hasDisplaySettingsConfig) {
                subBuilder.MergeFrom(DisplaySettingsConfig);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DisplaySettingsConfig = subBuilder.BuildPartial();
              break;
            }
            case 58: {
              global::precision.protobuf.DisplayUnitConfig.Builder subBuilder = global::precision.protobuf.DisplayUnitConfig.CreateBuilder();
              if (result.hasDisplayUnitConfig) {
                subBuilder.MergeFrom(DisplayUnitConfig);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DisplayUnitConfig = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              // Strings follow the scalar pattern: the last occurrence wins.
              result.hasCropName = input.ReadString(ref result.cropName_);
              break;
            }
            case 74: {
              input.ReadMessageArray(tag, field_name, result.clientConfig_, global::precision.protobuf.ClientConfig.DefaultInstance, extensionRegistry);
              break;
            }
            case 82: {
              result.hasHarvestingMode = input.ReadString(ref result.harvestingMode_);
              break;
            }
            case 90: {
              global::precision.protobuf.DashboardConfig.Builder subBuilder = global::precision.protobuf.DashboardConfig.CreateBuilder();
              if (result.hasDashboardConfig) {
                subBuilder.MergeFrom(DashboardConfig);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // DashboardConfig is the one submessage IsInitialized inspects, yet it is accepted
              // here unchecked; the check comes later, in BuildParsed or Build.
              DashboardConfig = subBuilder.BuildPartial();
              break;
            }
            case 98: {
              input.ReadMessageArray(tag, field_name, result.cropCalibrationConfig_, global::precision.protobuf.CropCalibrationConfig.DefaultInstance, extensionRegistry);
              break;
            }
            case 106: {
              global::precision.protobuf.GpsConfig.Builder subBuilder = global::precision.protobuf.GpsConfig.CreateBuilder();
              if (result.hasGpsConfig) {
                subBuilder.MergeFrom(GpsConfig);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GpsConfig = subBuilder.BuildPartial();
              break;
            }
            case 114: {
              input.ReadMessageArray(tag, field_name, result.hybridConfig_, global::precision.protobuf.HybridConfig.DefaultInstance, extensionRegistry);
              break;
            }
            // 8002 is field 1000 with wire type 2, a length-delimited message.
            case 8002: {
              global::precision.protobuf.FieldView.Builder subBuilder = global::precision.protobuf.FieldView.CreateBuilder();
              if (result.hasFieldView) {
                subBuilder.MergeFrom(FieldView);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              FieldView = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Input ended normally: store the collected unknown fields if any were seen.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result without copying; only setters, clears and list access call
      /// PrepareBuilder.
      /// </summary>
      public bool HasFileFormat {
        get { return result.hasFileFormat; }
      }
      [global::System.CLSCompliant(false)]
      public uint FileFormat {
        get { return result.FileFormat; }
        // The setter goes through SetFileFormat so the has-flag is set together with the value.
        set { SetFileFormat(value); }
      }
      /// <summary>
      /// Any uint is accepted; setting 1 still marks the field present, so it will then be written
      /// out even though it equals the default.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetFileFormat(uint value) {
        PrepareBuilder();
        result.hasFileFormat = true;
        result.fileFormat_ = value;
        return this;
      }
      /// <summary>
      /// Back to 1 and not present, so WriteTo omits the field again.
      /// </summary>
      public Builder ClearFileFormat() {
        PrepareBuilder();
        result.hasFileFormat = false;
        result.fileFormat_ = 1;
        return this;
      }
      
      public bool HasFileRevision {
        get { return result.hasFileRevision; }
      }
      [global::System.CLSCompliant(false)]
      public uint FileRevision {
        get { return result.FileRevision; }
        set { SetFileRevision(value); }
      }
      /// <summary>
      /// Same behaviour as SetFileFormat: the value is stored and field 2 becomes present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetFileRevision(uint value) {
        PrepareBuilder();
        result.hasFileRevision = true;
        result.fileRevision_ = value;
        return this;
      }
      /// <summary>
      /// Restores 1 and clears presence for field 2.
      /// </summary>
      public Builder ClearFileRevision() {
        PrepareBuilder();
        result.hasFileRevision = false;
        result.fileRevision_ = 1;
        return this;
      }
      
      public bool HasCombineConfig {
        get { return result.hasCombineConfig; }
      }
      public global::precision.protobuf.CombineConfig CombineConfig {
        get { return result.CombineConfig; }
        set { SetCombineConfig(value); }
      }
      /// <summary>
      /// Rejects null; stores the given message as is, replacing any previous value rather than
      /// merging with it.
      /// </summary>
      public Builder SetCombineConfig(global::precision.protobuf.CombineConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCombineConfig = true;
        result.combineConfig_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder immediately, so later changes to builderForValue do not reach this
      /// message.
      /// </summary>
      public Builder SetCombineConfig(global::precision.protobuf.CombineConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCombineConfig = true;
        result.combineConfig_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default value is already set, the two are merged field by field into a new
      /// message; otherwise value replaces the field outright. Either way the field becomes
      /// present.
      /// </summary>
      public Builder MergeCombineConfig(global::precision.protobuf.CombineConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Comparing with DefaultInstance avoids building a merge copy when the current value is
        // only the empty default.
        if (result.hasCombineConfig &&
            result.combineConfig_ != global::precision.protobuf.CombineConfig.DefaultInstance) {
            result.combineConfig_ = global::precision.protobuf.CombineConfig.CreateBuilder(result.combineConfig_).MergeFrom(value).BuildPartial();
        } else {
          result.combineConfig_ = value;
        }
        result.hasCombineConfig = true;
        return this;
      }
      /// <summary>
      /// Nulls the field so the getter falls back to CombineConfig.DefaultInstance and WriteTo
      /// omits it.
      /// </summary>
      public Builder ClearCombineConfig() {
        PrepareBuilder();
        result.hasCombineConfig = false;
        result.combineConfig_ = null;
        return this;
      }
      
      /// <summary>
      /// Returns the live list of the writable copy, so Add or Clear through it edits this Builder
      /// directly; calling it after a build makes a new copy first, leaving the built message's
      /// frozen list alone.
      /// </summary>
      public pbc::IPopsicleList<global::precision.protobuf.HeadConfig> HeadConfigList {
        get { return PrepareBuilder().headConfig_; }
      }
      public int HeadConfigCount {
        // Reads result directly, without copying.
        get { return result.HeadConfigCount; }
      }
      public global::precision.protobuf.HeadConfig GetHeadConfig(int index) {
        return result.GetHeadConfig(index);
      }
      /// <summary>
      /// Replaces the element at index, which must already exist; this does not extend the list.
      /// </summary>
      public Builder SetHeadConfig(int index, global::precision.protobuf.HeadConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.headConfig_[index] = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built at call time; later edits to it are not seen.
      /// </summary>
      public Builder SetHeadConfig(int index, global::precision.protobuf.HeadConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.headConfig_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end, so elements keep the order in which they are added and later written.
      /// </summary>
      public Builder AddHeadConfig(global::precision.protobuf.HeadConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.headConfig_.Add(value);
        return this;
      }
      public Builder AddHeadConfig(global::precision.protobuf.HeadConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.headConfig_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in enumeration order.
      /// </summary>
      public Builder AddRangeHeadConfig(scg::IEnumerable<global::precision.protobuf.HeadConfig> values) {
        PrepareBuilder();
        result.headConfig_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the copy's list; a message built earlier keeps its elements.
      /// </summary>
      public Builder ClearHeadConfig() {
        PrepareBuilder();
        result.headConfig_.Clear();
        return this;
      }
      
      public bool HasCalibrationConfig {
        get { return result.hasCalibrationConfig; }
      }
      public global::precision.protobuf.CalibrationConfig CalibrationConfig {
        get { return result.CalibrationConfig; }
        set { SetCalibrationConfig(value); }
      }
      /// <summary>
      /// Replaces any current value; use MergeCalibrationConfig to combine instead.
      /// </summary>
      public Builder SetCalibrationConfig(global::precision.protobuf.CalibrationConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCalibrationConfig = true;
        result.calibrationConfig_ = value;
        return this;
      }
      public Builder SetCalibrationConfig(global::precision.protobuf.CalibrationConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCalibrationConfig = true;
        result.calibrationConfig_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeCombineConfig: field-by-field merge into a new message when a
      /// non-default value is present, plain replacement otherwise.
      /// </summary>
      public Builder MergeCalibrationConfig(global::precision.protobuf.CalibrationConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCalibrationConfig &&
            result.calibrationConfig_ != global::precision.protobuf.CalibrationConfig.DefaultInstance) {
            result.calibrationConfig_ = global::precision.protobuf.CalibrationConfig.CreateBuilder(result.calibrationConfig_).MergeFrom(value).BuildPartial();
        } else {
          result.calibrationConfig_ = value;
        }
        result.hasCalibrationConfig = true;
        return this;
      }
      /// <summary>
      /// Nulls the field so reads return CalibrationConfig.DefaultInstance.
      /// </summary>
      public Builder ClearCalibrationConfig() {
        PrepareBuilder();
        result.hasCalibrationConfig = false;
        result.calibrationConfig_ = null;
        return this;
      }
      
      public bool HasDisplaySettingsConfig {
        get { return result.hasDisplaySettingsConfig; }
      }
      public global::precision.protobuf.DisplaySettingsConfig DisplaySettingsConfig {
        get { return result.DisplaySettingsConfig; }
        set { SetDisplaySettingsConfig(value); }
      }
      public Builder SetDisplaySettingsConfig(global::precision.protobuf.DisplaySettingsConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDisplaySettingsConfig = true;
        result.displaySettingsConfig_ = value;
        return this;
      }
      public Builder SetDisplaySettingsConfig(global::precision.protobuf.DisplaySettingsConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDisplaySettingsConfig = true;
        result.displaySettingsConfig_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeCombineConfig, applied to field 6.
      /// </summary>
      public Builder MergeDisplaySettingsConfig(global::precision.protobuf.DisplaySettingsConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDisplaySettingsConfig &&
            result.displaySettingsConfig_ != global::precision.protobuf.DisplaySettingsConfig.DefaultInstance) {
            result.displaySettingsConfig_ = global::precision.protobuf.DisplaySettingsConfig.CreateBuilder(result.displaySettingsConfig_).MergeFrom(value).BuildPartial();
        } else {
          result.displaySettingsConfig_ = value;
        }
        result.hasDisplaySettingsConfig = true;
        return this;
      }
      public Builder ClearDisplaySettingsConfig() {
        PrepareBuilder();
        result.hasDisplaySettingsConfig = false;
        result.displaySettingsConfig_ = null;
        return this;
      }
      
      public bool HasDisplayUnitConfig {
        get { return result.hasDisplayUnitConfig; }
      }
      public global::precision.protobuf.DisplayUnitConfig DisplayUnitConfig {
        get { return result.DisplayUnitConfig; }
        set { SetDisplayUnitConfig(value); }
      }
      public Builder SetDisplayUnitConfig(global::precision.protobuf.DisplayUnitConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDisplayUnitConfig = true;
        result.displayUnitConfig_ = value;
        return this;
      }
      public Builder SetDisplayUnitConfig(global::precision.protobuf.DisplayUnitConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDisplayUnitConfig = true;
        result.displayUnitConfig_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeCombineConfig, applied to field 7.
      /// </summary>
      public Builder MergeDisplayUnitConfig(global::precision.protobuf.DisplayUnitConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDisplayUnitConfig &&
            result.displayUnitConfig_ != global::precision.protobuf.DisplayUnitConfig.DefaultInstance) {
            result.displayUnitConfig_ = global::precision.protobuf.DisplayUnitConfig.CreateBuilder(result.displayUnitConfig_).MergeFrom(value).BuildPartial();
        } else {
          result.displayUnitConfig_ = value;
        }
        result.hasDisplayUnitConfig = true;
        return this;
      }
      public Builder ClearDisplayUnitConfig() {
        PrepareBuilder();
        result.hasDisplayUnitConfig = false;
        result.displayUnitConfig_ = null;
        return this;
      }
      
      public bool HasCropName {
        get { return result.hasCropName; }
      }
      public string CropName {
        get { return result.CropName; }
        set { SetCropName(value); }
      }
      /// <summary>
      /// Null is rejected; any other string marks the field present, even one equal to the default
      /// "Corn".
      /// </summary>
      public Builder SetCropName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCropName = true;
        result.cropName_ = value;
        return this;
      }
      /// <summary>
      /// Restores "Corn" and clears presence, so the name is not written.
      /// </summary>
      public Builder ClearCropName() {
        PrepareBuilder();
        result.hasCropName = false;
        result.cropName_ = "Corn";
        return this;
      }
      
      /// <summary>
      /// Live list of the writable copy, behaving like HeadConfigList.
      /// </summary>
      public pbc::IPopsicleList<global::precision.protobuf.ClientConfig> ClientConfigList {
        get { return PrepareBuilder().clientConfig_; }
      }
      public int ClientConfigCount {
        get { return result.ClientConfigCount; }
      }
      public global::precision.protobuf.ClientConfig GetClientConfig(int index) {
        return result.GetClientConfig(index);
      }
      public Builder SetClientConfig(int index, global::precision.protobuf.ClientConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clientConfig_[index] = value;
        return this;
      }
      public Builder SetClientConfig(int index, global::precision.protobuf.ClientConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clientConfig_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddClientConfig(global::precision.protobuf.ClientConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clientConfig_.Add(value);
        return this;
      }
      public Builder AddClientConfig(global::precision.protobuf.ClientConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clientConfig_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in enumeration order.
      /// </summary>
      public Builder AddRangeClientConfig(scg::IEnumerable<global::precision.protobuf.ClientConfig> values) {
        PrepareBuilder();
        result.clientConfig_.Add(values);
        return this;
      }
      public Builder ClearClientConfig() {
        PrepareBuilder();
        result.clientConfig_.Clear();
        return this;
      }
      
      public bool HasHarvestingMode {
        get { return result.hasHarvestingMode; }
      }
      public string HarvestingMode {
        get { return result.HarvestingMode; }
        set { SetHarvestingMode(value); }
      }
      /// <summary>
      /// Null is rejected; any other string marks field 10 present, including "Harvesting" itself.
      /// </summary>
      public Builder SetHarvestingMode(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHarvestingMode = true;
        result.harvestingMode_ = value;
        return this;
      }
      /// <summary>
      /// Restores "Harvesting" and clears presence.
      /// </summary>
      public Builder ClearHarvestingMode() {
        PrepareBuilder();
        result.hasHarvestingMode = false;
        result.harvestingMode_ = "Harvesting";
        return this;
      }
      
      public bool HasDashboardConfig {
        get { return result.hasDashboardConfig; }
      }
      public global::precision.protobuf.DashboardConfig DashboardConfig {
        get { return result.DashboardConfig; }
        set { SetDashboardConfig(value); }
      }
      /// <summary>
      /// Accepts the message without checking its IsInitialized; an incomplete one makes the outer
      /// message fail its own IsInitialized later.
      /// </summary>
      public Builder SetDashboardConfig(global::precision.protobuf.DashboardConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDashboardConfig = true;
        result.dashboardConfig_ = value;
        return this;
      }
      /// <summary>
      /// builderForValue.Build() checks initialization, so an incomplete DashboardConfig builder
      /// fails here rather than at the outer build.
      /// </summary>
      public Builder SetDashboardConfig(global::precision.protobuf.DashboardConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDashboardConfig = true;
        result.dashboardConfig_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeCombineConfig; the merged result is built with BuildPartial, so it
      /// is not checked until the outer message is.
      /// </summary>
      public Builder MergeDashboardConfig(global::precision.protobuf.DashboardConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDashboardConfig &&
            result.dashboardConfig_ != global::precision.protobuf.DashboardConfig.DefaultInstance) {
            result.dashboardConfig_ = global::precision.protobuf.DashboardConfig.CreateBuilder(result.dashboardConfig_).MergeFrom(value).BuildPartial();
        } else {
          result.dashboardConfig_ = value;
        }
        result.hasDashboardConfig = true;
        return this;
      }
      public Builder ClearDashboardConfig() {
        PrepareBuilder();
        result.hasDashboardConfig = false;
        result.dashboardConfig_ = null;
        return this;
      }
      
      /// <summary>
      /// Live list of the writable copy, behaving like HeadConfigList.
      /// </summary>
      public pbc::IPopsicleList<global::precision.protobuf.CropCalibrationConfig> CropCalibrationConfigList {
        get { return PrepareBuilder().cropCalibrationConfig_; }
      }
      public int CropCalibrationConfigCount {
        get { return result.CropCalibrationConfigCount; }
      }
      public global::precision.protobuf.CropCalibrationConfig GetCropCalibrationConfig(int index) {
        return result.GetCropCalibrationConfig(index);
      }
      public Builder SetCropCalibrationConfig(int index, global::precision.protobuf.CropCalibrationConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.cropCalibrationConfig_[index] = value;
        return this;
      }
      public Builder SetCropCalibrationConfig(int index, global::precision.protobuf.CropCalibrationConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.cropCalibrationConfig_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCropCalibrationConfig(global::precision.protobuf.CropCalibrationConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.cropCalibrationConfig_.Add(value);
        return this;
      }
      public Builder AddCropCalibrationConfig(global::precision.protobuf.CropCalibrationConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.cropCalibrationConfig_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in enumeration order.
      /// </summary>
      public Builder AddRangeCropCalibrationConfig(scg::IEnumerable<global::precision.protobuf.CropCalibrationConfig> values) {
        PrepareBuilder();
        result.cropCalibrationConfig_.Add(values);
        return this;
      }
      public Builder ClearCropCalibrationConfig() {
        PrepareBuilder();
        result.cropCalibrationConfig_.Clear();
        return this;
      }
      
      public bool HasGpsConfig {
        get { return result.hasGpsConfig; }
      }
      public global::precision.protobuf.GpsConfig GpsConfig {
        get { return result.GpsConfig; }
        set { SetGpsConfig(value); }
      }
      public Builder SetGpsConfig(global::precision.protobuf.GpsConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGpsConfig = true;
        result.gpsConfig_ = value;
        return this;
      }
      public Builder SetGpsConfig(global::precision.protobuf.GpsConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGpsConfig = true;
        result.gpsConfig_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeCombineConfig, applied to field 13.
      /// </summary>
      public Builder MergeGpsConfig(global::precision.protobuf.GpsConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGpsConfig &&
            result.gpsConfig_ != global::precision.protobuf.GpsConfig.DefaultInstance) {
            result.gpsConfig_ = global::precision.protobuf.GpsConfig.CreateBuilder(result.gpsConfig_).MergeFrom(value).BuildPartial();
        } else {
          result.gpsConfig_ = value;
        }
        result.hasGpsConfig = true;
        return this;
      }
      public Builder ClearGpsConfig() {
        PrepareBuilder();
        result.hasGpsConfig = false;
        result.gpsConfig_ = null;
        return this;
      }
      
      /// <summary>
      /// Live list of the writable copy, behaving like HeadConfigList.
      /// </summary>
      public pbc::IPopsicleList<global::precision.protobuf.HybridConfig> HybridConfigList {
        get { return PrepareBuilder().hybridConfig_; }
      }
      public int HybridConfigCount {
        get { return result.HybridConfigCount; }
      }
      public global::precision.protobuf.HybridConfig GetHybridConfig(int index) {
        return result.GetHybridConfig(index);
      }
      public Builder SetHybridConfig(int index, global::precision.protobuf.HybridConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hybridConfig_[index] = value;
        return this;
      }
      public Builder SetHybridConfig(int index, global::precision.protobuf.HybridConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hybridConfig_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHybridConfig(global::precision.protobuf.HybridConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hybridConfig_.Add(value);
        return this;
      }
      public Builder AddHybridConfig(global::precision.protobuf.HybridConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hybridConfig_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in enumeration order.
      /// </summary>
      public Builder AddRangeHybridConfig(scg::IEnumerable<global::precision.protobuf.HybridConfig> values) {
        PrepareBuilder();
        result.hybridConfig_.Add(values);
        return this;
      }
      public Builder ClearHybridConfig() {
        PrepareBuilder();
        result.hybridConfig_.Clear();
        return this;
      }
      
      public bool HasFieldView {
        get { return result.hasFieldView; }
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
      public Builder SetFieldView(global::precision.protobuf.FieldView.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFieldView = true;
        result.fieldView_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeCombineConfig, applied to field 1000.
      /// </summary>
      public Builder MergeFieldView(global::precision.protobuf.FieldView value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFieldView &&
            result.fieldView_ != global::precision.protobuf.FieldView.DefaultInstance) {
            result.fieldView_ = global::precision.protobuf.FieldView.CreateBuilder(result.fieldView_).MergeFrom(value).BuildPartial();
        } else {
          result.fieldView_ = value;
        }
        result.hasFieldView = true;
        return this;
      }
      /// <summary>
      /// Nulls the field so reads return FieldView.DefaultInstance and the two-byte tag is no
      /// longer written.
      /// </summary>
      public Builder ClearFieldView() {
        PrepareBuilder();
        result.hasFieldView = false;
        result.fieldView_ = null;
        return this;
      }
    }
    /// <summary>
    /// Touches Harvestconfiguration.Descriptor so that class's static initialization, which
    /// supplies Descriptor and the accessor table above, runs before this type is first used; the
    /// comparison result is discarded.
    /// </summary>
    static HarvestConfiguration() {
      object.ReferenceEquals(global::precision.protobuf.Harvestconfiguration.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
