/*
 * Defines an immutable protocol buffer message with an optional unsigned serial number, an
 * optional sprayer configuration, an optional planter configuration and a repeated list of liquid
 * sections, along with its mutable Builder. The static ParseFrom overloads create a Builder, merge
 * wire data into it and build the result; a Builder can also be filled by hand through its
 * setters. The Builder shares a read-only instance until its first change and then copies it, so a
 * message handed out by BuildPartial is not altered by later edits. Serialization writes only the
 * fields whose presence flag is set, in field-number order, and then any preserved unknown fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.climate.fieldview.protobuf {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class LiquidEquipment : pb::GeneratedMessage<LiquidEquipment, LiquidEquipment.Builder> {
    private LiquidEquipment() { }
    /// <summary>
    /// The shared empty instance is frozen at type load so that Builders and unset sub-message
    /// getters can hand it out without any caller being able to add sections to it.
    /// </summary>
    private static readonly LiquidEquipment defaultInstance = new LiquidEquipment().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so the parser can BinarySearch it by field name; WriteTo indexes
    /// it directly, so index 2 is serial_number, 3 is sprayer_config, 0 is planter_config and 1 is
    /// sections.
    /// </summary>
    private static readonly string[] _liquidEquipmentFieldNames = new string[] { "planter_config", "sections", "serial_number", "sprayer_config" };
    /// <summary>
    /// Wire tags aligned index for index with the names above, each being field number shifted left
    /// three bits plus wire type: 8 is field 1 as a varint, and 18, 26 and 34 are fields 2, 3 and 4
    /// as length-delimited.
    /// </summary>
    private static readonly uint[] _liquidEquipmentFieldTags = new uint[] { 26, 34, 8, 18 };

    public const int SerialNumberFieldNumber = 1;
    /// <summary>
    /// Presence is tracked separately from the value, so an explicitly set serial number of 0 still
    /// counts as present and is written.
    /// </summary>
    private bool hasSerialNumber;
    private uint serialNumber_;
    public bool HasSerialNumber {
      get { return hasSerialNumber; }
    }
    [global::System.CLSCompliant(false)]
    public uint SerialNumber {
      get { return serialNumber_; }
    }

    public const int SprayerConfigFieldNumber = 2;
    private bool hasSprayerConfig;
    private com.climate.fieldview.protobuf.SprayerConfig sprayerConfig_;
    public bool HasSprayerConfig {
      get { return hasSprayerConfig; }
    }
    public com.climate.fieldview.protobuf.SprayerConfig SprayerConfig {
      // Never returns null: when the field is unset this yields the empty SprayerConfig, so
      // callers must use HasSprayerConfig to tell an absent config from an empty one.
      get { return sprayerConfig_ ?? global::com.climate.fieldview.protobuf.SprayerConfig.DefaultInstance; }
    }

    public const int PlanterConfigFieldNumber = 3;
    private bool hasPlanterConfig;
    private global::precision.config.PlanterConfig planterConfig_;
    public bool HasPlanterConfig {
      get { return hasPlanterConfig; }
    }
    public global::precision.config.PlanterConfig PlanterConfig {
      // Like SprayerConfig, an unset planter config reads as the empty instance rather than null.
      get { return planterConfig_ ?? global::precision.config.PlanterConfig.DefaultInstance; }
    }

    public const int SectionsFieldNumber = 4;
    /// <summary>
    /// Starts empty and is frozen by MakeReadOnly once the message is built; only the Builder adds
    /// to it before that point.
    /// </summary>
    private pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidSection> sections_ = new pbc::PopsicleList<global::com.climate.fieldview.protobuf.LiquidSection>();
    public scg::IList<global::com.climate.fieldview.protobuf.LiquidSection> SectionsList {
      get { return sections_; }
    }
    public int SectionsCount {
      get { return sections_.Count; }
    }
    public global::com.climate.fieldview.protobuf.LiquidSection GetSections(int index) {
      return sections_[index];
    }
    
    /// <summary>
    /// No field is required, so any instance, including an empty one, passes the initialization
    /// check.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches this message's size, and through ComputeMessageSize the sizes of its
      // nested messages, before writing, so the length prefixes of sub-messages are already known.
      CalcSerializedSize();
      string[] field_names = _liquidEquipmentFieldNames;
      if (hasSerialNumber) {
        output.WriteUInt32(1, field_names[2], SerialNumber);
      }
      if (hasSprayerConfig) {
        output.WriteMessage(2, field_names[3], SprayerConfig);
      }
      if (hasPlanterConfig) {
        output.WriteMessage(3, field_names[0], PlanterConfig);
      }
      // An empty list writes nothing at all, so a parsed message cannot distinguish an empty
      // section list from an absent one.
      if (sections_.Count > 0) {
        output.WriteMessageArray(4, field_names[1], sections_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 is the sentinel for not yet computed; once set, the value is reused on every later call
    /// and never recomputed.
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
    /// Adds up the encoded size of each present field plus every section and the unknown fields,
    /// then stores the total; for example, serial number 5 alone gives 1 byte of tag plus 1 byte of
    /// varint, so 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSerialNumber) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, SerialNumber);
      }
      if (hasSprayerConfig) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, SprayerConfig);
      }
      if (hasPlanterConfig) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, PlanterConfig);
      }
      foreach (global::com.climate.fieldview.protobuf.LiquidSection element in SectionsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static LiquidEquipment ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload follows the same path: a fresh Builder, a merge of the input into
      // it, then BuildParsed to produce the frozen message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LiquidEquipment ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LiquidEquipment ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LiquidEquipment ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LiquidEquipment ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LiquidEquipment ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LiquidEquipment ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix first and then only that many bytes, so several messages can follow
      // one another on the same stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static LiquidEquipment ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LiquidEquipment ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LiquidEquipment ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list so the instance becomes immutable; returns itself so it can be
    /// chained at construction and in BuildPartial.
    /// </summary>
    private LiquidEquipment MakeReadOnly() {
      sections_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder starts out sharing this instance and only copies it when first modified.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LiquidEquipment prototype) {
      return new Builder(prototype);
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidEquipment__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<LiquidEquipment, LiquidEquipment.Builder> InternalFieldAccessors {
      get { return global::com.climate.fieldview.protobuf.Proto.LiquidData.internal__static_com_climate_fieldview_protobuf_LiquidEquipment__FieldAccessorTable; }
    }

    public override LiquidEquipment DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LiquidEquipment ThisMessage {
      get { return this; }
    }
    
    public static LiquidEquipment DefaultInstance {
      get { return defaultInstance; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<LiquidEquipment, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Begins by pointing at the shared empty instance marked read-only, so no allocation
        // happens until something is set.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LiquidEquipment cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// True while result is shared with the outside (the default instance, a prototype, or a
      /// message already returned by BuildPartial) and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private LiquidEquipment result;
      
      /// <summary>
      /// Copy-on-write step: if result is shared, replaces it with a new empty message and merges
      /// the old contents in, so later writes affect only this Builder's private copy.
      /// </summary>
      private LiquidEquipment PrepareBuilder() {
        if (resultIsReadOnly) {
          LiquidEquipment original = result;
          result = new LiquidEquipment();
          resultIsReadOnly = false;
          // Merging copies scalars, reuses sub-message references and appends the section elements
          // into the new list; when the original is the default instance the merge returns at
          // once.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LiquidEquipment MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Resetting to the shared default drops the private copy without clearing it in place,
        // which keeps any message already built from this Builder intact.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by the clone at no cost; a private, still-mutable
        // result is copied by merging so the two Builders do not alias it.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.climate.fieldview.protobuf.LiquidEquipment.Descriptor; }
      }
      
      public override LiquidEquipment DefaultInstanceForType {
        get { return global::com.climate.fieldview.protobuf.LiquidEquipment.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the private copy and flags it shared, so the next edit through this Builder
      /// triggers PrepareBuilder to start a fresh copy instead of mutating the returned message.
      /// </summary>
      public override LiquidEquipment BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        } else {
        resultIsReadOnly = true;
        return result.MakeReadOnly();
        }
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is LiquidEquipment) {
          return MergeFrom((LiquidEquipment) other);
        } else {
          // Messages of another type go through the descriptor-based merge in the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Follows protobuf merge rules: a set serial number overwrites, set sub-messages are merged
      /// field by field, sections are appended (2 existing plus 3 from other gives 5), and unknown
      /// fields are combined.
      /// </summary>
      public override Builder MergeFrom(LiquidEquipment other) {
        // Merging the empty default adds nothing, so this reference check skips the copy-on-write
        // step entirely.
        if (other == global::com.climate.fieldview.protobuf.LiquidEquipment.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSerialNumber) {
          SerialNumber = other.SerialNumber;
        }
        if (other.HasSprayerConfig) {
          MergeSprayerConfig(other.SprayerConfig);
        }
        if (other.HasPlanterConfig) {
          MergePlanterConfig(other.PlanterConfig);
        }
        if (other.sections_.Count != 0) {
          result.sections_.Add(other.sections_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unrecognized field appears, starting from the unknown fields
        // already held, so parsing a message with only known fields allocates nothing extra.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // Loops until the input reports no further tag, which for a plain stream means end of
        // data.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from inputs that identify fields by name; the name
          // is mapped to its wire tag so the switch below can treat it like binary input.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_liquidEquipmentFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _liquidEquipmentFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name absent from the known list is kept among the unknown fields and the switch
              // is skipped.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that could not be resolved by name is never valid on the wire and
              // aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group inside an outer
              // message, so parsing stops here after storing any unknown fields collected so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Fields with unrecognized tags are kept rather than dropped, so they survive a
              // later WriteTo.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The reader's return value becomes the presence flag, so a repeated occurrence of
              // field 1 simply replaces the earlier value.
              result.hasSerialNumber = input.ReadUInt32(ref result.serialNumber_);
              break;
            }
            case 18: {
              global::com.climate.fieldview.protobuf.SprayerConfig.Builder subBuilder = global::com.climate.fieldview.protobuf.SprayerConfig.CreateBuilder();
              // When field 2 appears more than once, the new occurrence is merged over the earlier
              // one instead of replacing it, as protobuf requires for message fields.
              if (result.hasSprayerConfig) {
                subBuilder.MergeFrom(SprayerConfig);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SprayerConfig = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::precision.config.PlanterConfig.Builder subBuilder = global::precision.config.PlanterConfig.CreateBuilder();
              // Same merge-on-repeat rule for field 3 as for the sprayer config.
              if (result.hasPlanterConfig) {
                subBuilder.MergeFrom(PlanterConfig);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PlanterConfig = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // Reads the sections and appends each one to the list, so sections from repeated
              // occurrences accumulate rather than replace.
              input.ReadMessageArray(tag, field_name, result.sections_, global::com.climate.fieldview.protobuf.LiquidSection.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        // Commits the unknown fields gathered during the loop once the input has been fully read.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasSerialNumber {
        get { return result.hasSerialNumber; }
      }
      [global::System.CLSCompliant(false)]
      public uint SerialNumber  {
        get { return result.SerialNumber; }
        set { SetSerialNumber(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSerialNumber(uint value) {
        PrepareBuilder();
        result.hasSerialNumber = true;
        result.serialNumber_ = value;
        return this;
      }
      public Builder ClearSerialNumber() {
        PrepareBuilder();
        result.hasSerialNumber = false;
        // Clearing resets both the flag and the value so a later read of SerialNumber gives 0.
        result.serialNumber_ = 0;
        return this;
      }
      
      public bool HasSprayerConfig {
        get { return result.hasSprayerConfig; }
      }
      public global::com.climate.fieldview.protobuf.SprayerConfig SprayerConfig {
        get { return result.SprayerConfig; }
        set { SetSprayerConfig(value); }
      }
      public Builder SetSprayerConfig(global::com.climate.fieldview.protobuf.SprayerConfig value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the Builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSprayerConfig = true;
        result.sprayerConfig_ = value;
        return this;
      }
      public Builder SetSprayerConfig(global::com.climate.fieldview.protobuf.SprayerConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSprayerConfig = true;
        // The passed Builder is built at this moment, so later changes to it do not affect this
        // message.
        result.sprayerConfig_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSprayerConfig(global::com.climate.fieldview.protobuf.SprayerConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges into the existing config only when one is present and is not the shared empty
        // instance; otherwise the given value is stored by reference, since merging into an empty
        // message would give the same contents.
        if (result.hasSprayerConfig &&
            result.sprayerConfig_ != global::com.climate.fieldview.protobuf.SprayerConfig.DefaultInstance) {
            result.sprayerConfig_ = global::com.climate.fieldview.protobuf.SprayerConfig.CreateBuilder(result.sprayerConfig_).MergeFrom(value).BuildPartial();
        } else {
          result.sprayerConfig_ = value;
        }
        result.hasSprayerConfig = true;
        return this;
      }
      public Builder ClearSprayerConfig() {
        PrepareBuilder();
        result.hasSprayerConfig = false;
        // Stores null rather than the default; the getter still returns the empty instance because
        // of its null fallback.
        result.sprayerConfig_ = null;
        return this;
      }
      
      public bool HasPlanterConfig {
        get { return result.hasPlanterConfig; }
      }
      public global::precision.config.PlanterConfig PlanterConfig {
        get { return result.PlanterConfig; }
        set { SetPlanterConfig(value); }
      }
      public Builder SetPlanterConfig(global::precision.config.PlanterConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlanterConfig = true;
        result.planterConfig_ = value;
        return this;
      }
      public Builder SetPlanterConfig(global::precision.config.PlanterConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlanterConfig = true;
        result.planterConfig_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlanterConfig(global::precision.config.PlanterConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same merge rule as MergeSprayerConfig: combine with a present non-default config,
        // otherwise take the value as given.
        if (result.hasPlanterConfig &&
            result.planterConfig_ != global::precision.config.PlanterConfig.DefaultInstance) {
            result.planterConfig_ = global::precision.config.PlanterConfig.CreateBuilder(result.planterConfig_).MergeFrom(value).BuildPartial();
        } else {
          result.planterConfig_ = value;
        }
        result.hasPlanterConfig = true;
        return this;
      }
      public Builder ClearPlanterConfig() {
        PrepareBuilder();
        result.hasPlanterConfig = false;
        result.planterConfig_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.climate.fieldview.protobuf.LiquidSection> SectionsList {
        // Calls PrepareBuilder first so the returned list is this Builder's private mutable copy,
        // and edits made through it change the message being built.
        get { return PrepareBuilder().sections_; }
      }
      public int SectionsCount {
        // Reads do not need a private copy, so the count and element getters look at result
        // directly without PrepareBuilder.
        get { return result.SectionsCount; }
      }
      public global::com.climate.fieldview.protobuf.LiquidSection GetSections(int index) {
        return result.GetSections(index);
      }
      public Builder SetSections(int index, global::com.climate.fieldview.protobuf.LiquidSection value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces an existing element; the index must already be inside the list, so this cannot
        // grow it.
        result.sections_[index] = value;
        return this;
      }
      public Builder SetSections(int index, global::com.climate.fieldview.protobuf.LiquidSection.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.sections_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSections(global::com.climate.fieldview.protobuf.LiquidSection value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.sections_.Add(value);
        return this;
      }
      public Builder AddSections(global::com.climate.fieldview.protobuf.LiquidSection.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.sections_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSections(scg::IEnumerable<global::com.climate.fieldview.protobuf.LiquidSection> values) {
        PrepareBuilder();
        // Appends every element of values after the ones already present.
        result.sections_.Add(values);
        return this;
      }
      public Builder ClearSections() {
        PrepareBuilder();
        // Empties the private copy only; a message built earlier keeps its own frozen list.
        result.sections_.Clear();
        return this;
      }
    }
    static LiquidEquipment() {
      // Reading the LiquidData descriptor forces that class to initialize before this type is
      // used, since the Descriptor and InternalFieldAccessors properties read static fields from
      // it.
      object.ReferenceEquals(global::com.climate.fieldview.protobuf.Proto.LiquidData.Descriptor, null);
    }
  }
  
  #endregion
  
}
