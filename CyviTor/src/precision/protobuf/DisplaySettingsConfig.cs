#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DisplaySettingsConfig : pb::GeneratedMessage<DisplaySettingsConfig, DisplaySettingsConfig.Builder> {
    private DisplaySettingsConfig() { }
    /// <summary>
    /// Shared empty message used as the starting point of every new Builder; no builder writes into
    /// it, because PrepareBuilder copies it first.
    /// </summary>
    private static readonly DisplaySettingsConfig defaultInstance = new DisplaySettingsConfig().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, which Array.BinarySearch in MergeFrom needs. Each entry
    /// lines up with the tag at the same index in _displaySettingsConfigFieldTags, and WriteTo
    /// picks names by index, so both arrays must change together.
    /// </summary>
    private static readonly string[] _displaySettingsConfigFieldNames = new string[] { "alarm_Sound", "alarm_volume", "alert_sound", "alert_volume", "auto_dim", "bench_testing", "display_name", "display_units", "gps_time", "key_press_sound", "key_press_volume", "locale", "order_66", "planting_season_start_month", "playback_volume", "record_volume", "screen_brightness", "time_zone", "username", "yield_units" };
    /// <summary>
    /// Wire tag for each name above, computed as field number shifted left three bits plus wire
    /// type. For example "display_units" at index 7 is field 2, length-delimited (type 2): 2*8+2 =
    /// 18.
    /// </summary>
    private static readonly uint[] _displaySettingsConfigFieldTags = new uint[] { 82, 72, 66, 56, 136, 144, 50, 18, 120, 98, 88, 130, 160, 8, 112, 104, 40, 34, 154, 26 };
    public static DisplaySettingsConfig DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override DisplaySettingsConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override DisplaySettingsConfig ThisMessage {
      get { return this; }
    }

    #region Constructors
    /// <summary>
    /// Reading Harvestconfiguration.Descriptor triggers that type's static initializer, so the
    /// descriptor and field accessor table read by Descriptor and InternalFieldAccessors are set up
    /// before use.
    /// </summary>
    static DisplaySettingsConfig() { global::precision.protobuf.Harvestconfiguration.Descriptor.ToString(); }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_DisplaySettingsConfig__Descriptor; }
    }
    #endregion
    
    #region Properties
    protected override pb::FieldAccess.FieldAccessorTable<DisplaySettingsConfig, DisplaySettingsConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_DisplaySettingsConfig__FieldAccessorTable; }
    }
    
    public const int PlantingSeasonStartMonthFieldNumber = 1;
    /// <summary>
    /// Set only by parsing or a Builder setter. It tells an explicitly stored value apart from the
    /// default, so a field explicitly set to its default is still written by WriteTo.
    /// </summary>
    private bool hasPlantingSeasonStartMonth;
    public bool HasPlantingSeasonStartMonth {
      get { return hasPlantingSeasonStartMonth; }
    }
    /// <summary>
    /// Value returned while the field is unset; ClearPlantingSeasonStartMonth restores the same 1,
    /// so the initializer and the clear method must stay equal.
    /// </summary>
    private uint plantingSeasonStartMonth_ = 1;
    [global::System.CLSCompliant(false)]
    public uint PlantingSeasonStartMonth {
      get { return plantingSeasonStartMonth_; }
    }
    
    public const int DisplayUnitsFieldNumber = 2;
    private bool hasDisplayUnits;
    public bool HasDisplayUnits {
      get { return hasDisplayUnits; }
    }
    /// <summary>
    /// Default seen by readers until a value is stored; ClearDisplayUnits puts back the same
    /// string.
    /// </summary>
    private string displayUnits_ = "English";
    public string DisplayUnits {
      get { return displayUnits_; }
    }
    
    public const int YieldUnitsFieldNumber = 3;
    private bool hasYieldUnits;
    public bool HasYieldUnits {
      get { return hasYieldUnits; }
    }
    private string yieldUnits_ = "bu/ac";
    public string YieldUnits {
      get { return yieldUnits_; }
    }
    
    public const int TimeZoneFieldNumber = 4;
    private bool hasTimeZone;
    public bool HasTimeZone {
      get { return hasTimeZone; }
    }
    private string timeZone_ = "Chicago";
    public string TimeZone {
      get { return timeZone_; }
    }
    
    public const int ScreenBrightnessFieldNumber = 5;
    private bool hasScreenBrightness;
    public bool HasScreenBrightness {
      get { return hasScreenBrightness; }
    }
    /// <summary>
    /// Defaults for the numeric fields here and below are not range-checked anywhere in this class;
    /// any uint can be stored and serialized.
    /// </summary>
    private uint screenBrightness_ = 100;
    [global::System.CLSCompliant(false)]
    public uint ScreenBrightness {
      get { return screenBrightness_; }
    }
    
    public const int DisplayNameFieldNumber = 6;
    private bool hasDisplayName;
    public bool HasDisplayName {
      get { return hasDisplayName; }
    }
    private string displayName_ = "Display Unit";
    public string DisplayName {
      get { return displayName_; }
    }
    
    public const int AlertVolumeFieldNumber = 7;
    private bool hasAlertVolume;
    public bool HasAlertVolume {
      get { return hasAlertVolume; }
    }
    private uint alertVolume_ = 75;
    [global::System.CLSCompliant(false)]
    public uint AlertVolume {
      get { return alertVolume_; }
    }
    
    public const int AlertSoundFieldNumber = 8;
    private bool hasAlertSound;
    public bool HasAlertSound {
      get { return hasAlertSound; }
    }
    private string alertSound_ = "Stars";
    public string AlertSound {
      get { return alertSound_; }
    }
    
    public const int AlarmVolumeFieldNumber = 9;
    private bool hasAlarmVolume;
    public bool HasAlarmVolume {
      get { return hasAlarmVolume; }
    }
    private uint alarmVolume_ = 100;
    [global::System.CLSCompliant(false)]
    public uint AlarmVolume {
      get { return alarmVolume_; }
    }
    
    public const int AlarmSoundFieldNumber = 10;
    private bool hasAlarmSound;
    public bool HasAlarmSound {
      get { return hasAlarmSound; }
    }
    private string alarmSound_ = "Ripple";
    public string AlarmSound {
      get { return alarmSound_; }
    }
    
    public const int KeyPressVolumeFieldNumber = 11;
    private bool hasKeyPressVolume;
    public bool HasKeyPressVolume {
      get { return hasKeyPressVolume; }
    }
    private uint keyPressVolume_ = 75;
    [global::System.CLSCompliant(false)]
    public uint KeyPressVolume {
      get { return keyPressVolume_; }
    }
    
    public const int KeyPressSoundFieldNumber = 12;
    private bool hasKeyPressSound;
    public bool HasKeyPressSound {
      get { return hasKeyPressSound; }
    }
    private string keyPressSound_ = "Click 2";
    public string KeyPressSound {
      get { return keyPressSound_; }
    }
    
    public const int RecordVolumeFieldNumber = 13;
    private bool hasRecordVolume;
    public bool HasRecordVolume {
      get { return hasRecordVolume; }
    }
    private uint recordVolume_ = 50;
    [global::System.CLSCompliant(false)]
    public uint RecordVolume {
      get { return recordVolume_; }
    }
    
    public const int PlaybackVolumeFieldNumber = 14;
    private bool hasPlaybackVolume;
    public bool HasPlaybackVolume {
      get { return hasPlaybackVolume; }
    }
    private uint playbackVolume_ = 80;
    [global::System.CLSCompliant(false)]
    public uint PlaybackVolume {
      get { return playbackVolume_; }
    }
    
    public const int GpsTimeFieldNumber = 15;
    private bool hasGpsTime;
    /// <summary>
    /// Like the other bool and long fields without an initializer, this starts at the type default
    /// (0L), which ClearGpsTime also restores.
    /// </summary>
    private long gpsTime_;
    /// <summary>
    /// The Obsolete marks only produce warnings for callers; the field is still parsed, merged and
    /// written like any other.
    /// </summary>
    [global::System.ObsoleteAttribute()] public bool HasGpsTime {
      get { return hasGpsTime; }
    }
    [global::System.ObsoleteAttribute()] public long GpsTime {
      get { return gpsTime_; }
    }
    
    public const int LocaleFieldNumber = 16;
    private bool hasLocale;
    public bool HasLocale {
      get { return hasLocale; }
    }
    private string locale_ = "en_US";
    public string Locale {
      get { return locale_; }
    }
    
    public const int AutoDimFieldNumber = 17;
    private bool hasAutoDim;
    private bool autoDim_;
    public bool HasAutoDim {
      get { return hasAutoDim; }
    }
    public bool AutoDim {
      get { return autoDim_; }
    }
    
    public const int BenchTestingFieldNumber = 18;
    private bool hasBenchTesting;
    private bool benchTesting_;
    public bool HasBenchTesting {
      get { return hasBenchTesting; }
    }
    public bool BenchTesting {
      get { return benchTesting_; }
    }
    
    public const int UsernameFieldNumber = 19;
    private bool hasUsername;
    private string username_ = "";
    public bool HasUsername {
      get { return hasUsername; }
    }
    public string Username {
      get { return username_; }
    }
    
    public const int Order66FieldNumber = 20;
    private bool hasOrder66;
    private bool order66_;
    public bool HasOrder66 {
      get { return hasOrder66; }
    }
    public bool Order66 {
      get { return order66_; }
    }
    
    /// <summary>
    /// No field is required, so any mix of set and unset fields counts as complete and parsing
    /// never rejects a message for a missing field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _displaySettingsConfigFieldNames;
      if (hasPlantingSeasonStartMonth) {
        // Fields are written in field-number order, and only those whose has-flag is true. The
        // name is passed for streams that write names as well as numbers; field_names[13] is
        // "planting_season_start_month".
        output.WriteUInt32(1, field_names[13], PlantingSeasonStartMonth);
      }
      if (hasDisplayUnits) {
        output.WriteString(2, field_names[7], DisplayUnits);
      }
      if (hasYieldUnits) {
        output.WriteString(3, field_names[19], YieldUnits);
      }
      if (hasTimeZone) {
        output.WriteString(4, field_names[17], TimeZone);
      }
      if (hasScreenBrightness) {
        output.WriteUInt32(5, field_names[16], ScreenBrightness);
      }
      if (hasDisplayName) {
        output.WriteString(6, field_names[6], DisplayName);
      }
      if (hasAlertVolume) {
        output.WriteUInt32(7, field_names[3], AlertVolume);
      }
      if (hasAlertSound) {
        output.WriteString(8, field_names[2], AlertSound);
      }
      if (hasAlarmVolume) {
        output.WriteUInt32(9, field_names[1], AlarmVolume);
      }
      if (hasAlarmSound) {
        output.WriteString(10, field_names[0], AlarmSound);
      }
      if (hasKeyPressVolume) {
        output.WriteUInt32(11, field_names[10], KeyPressVolume);
      }
      if (hasKeyPressSound) {
        output.WriteString(12, field_names[9], KeyPressSound);
      }
      if (hasRecordVolume) {
        output.WriteUInt32(13, field_names[15], RecordVolume);
      }
      if (hasPlaybackVolume) {
        output.WriteUInt32(14, field_names[14], PlaybackVolume);
      }
      if (hasGpsTime) {
        output.WriteInt64(15, field_names[8], GpsTime);
      }
      if (hasLocale) {
        output.WriteString(16, field_names[11], Locale);
      }
      if (hasAutoDim) {
        output.WriteBool(17, field_names[4], AutoDim);
      }
      if (hasBenchTesting) {
        output.WriteBool(18, field_names[5], BenchTesting);
      }
      if (hasUsername) {
        output.WriteString(19, field_names[18], Username);
      }
      if (hasOrder66) {
        output.WriteBool(20, field_names[12], Order66);
      }
      // Unknown fields kept from parsing are appended after the known ones, so data this class
      // does not recognize survives a parse and rewrite.
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// -1 marks "not yet computed", since a real size is never negative; a message with no set
    /// fields computes 0. The cached value is reused on later calls, so it holds only while the
    /// message's fields stay unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPlantingSeasonStartMonth) {
        // Each term is tag bytes plus value bytes for that field. The default 1 sent as field 1
        // costs one tag byte (8) plus one varint byte, so 2; a value of 200 would need two varint
        // bytes, so 3.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, PlantingSeasonStartMonth);
      }
      if (hasDisplayUnits) {
        // String size is tag, then a varint length prefix, then the UTF-8 bytes: "English" gives 1
        // + 1 + 7 = 9 bytes.
        size += pb::CodedOutputStream.ComputeStringSize(2, DisplayUnits);
      }
      if (hasYieldUnits) {
        size += pb::CodedOutputStream.ComputeStringSize(3, YieldUnits);
      }
      if (hasTimeZone) {
        size += pb::CodedOutputStream.ComputeStringSize(4, TimeZone);
      }
      if (hasScreenBrightness) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, ScreenBrightness);
      }
      if (hasDisplayName) {
        size += pb::CodedOutputStream.ComputeStringSize(6, DisplayName);
      }
      if (hasAlertVolume) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, AlertVolume);
      }
      if (hasAlertSound) {
        size += pb::CodedOutputStream.ComputeStringSize(8, AlertSound);
      }
      if (hasAlarmVolume) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, AlarmVolume);
      }
      if (hasAlarmSound) {
        size += pb::CodedOutputStream.ComputeStringSize(10, AlarmSound);
      }
      if (hasKeyPressVolume) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, KeyPressVolume);
      }
      if (hasKeyPressSound) {
        size += pb::CodedOutputStream.ComputeStringSize(12, KeyPressSound);
      }
      if (hasRecordVolume) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, RecordVolume);
      }
      if (hasPlaybackVolume) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, PlaybackVolume);
      }
      if (hasGpsTime) {
        // Int64 is sent as a plain varint, so any negative GpsTime takes ten value bytes.
        size += pb::CodedOutputStream.ComputeInt64Size(15, GpsTime);
      }
      if (hasLocale) {
        // Fields 16 and above need two tag bytes, since their tags (130 here) are at least 128.
        size += pb::CodedOutputStream.ComputeStringSize(16, Locale);
      }
      if (hasAutoDim) {
        size += pb::CodedOutputStream.ComputeBoolSize(17, AutoDim);
      }
      if (hasBenchTesting) {
        size += pb::CodedOutputStream.ComputeBoolSize(18, BenchTesting);
      }
      if (hasUsername) {
        size += pb::CodedOutputStream.ComputeStringSize(19, Username);
      }
      if (hasOrder66) {
        size += pb::CodedOutputStream.ComputeBoolSize(20, Order66);
      }
      // The unknown fields' size is added last, matching the order WriteTo uses.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload builds the same way: a new Builder starting
    /// from DefaultInstance, a merge of the input, then BuildParsed; the extensionRegistry
    /// overloads pass the registry on to the merge.
    /// </summary>
    public static DisplaySettingsConfig ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DisplaySettingsConfig ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DisplaySettingsConfig ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DisplaySettingsConfig ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DisplaySettingsConfig ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DisplaySettingsConfig ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes, so several messages can be
    /// read one after another from one stream.
    /// </summary>
    public static DisplaySettingsConfig ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static DisplaySettingsConfig ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static DisplaySettingsConfig ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DisplaySettingsConfig ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing needs no work on the message itself: read-only status lives in the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private DisplaySettingsConfig MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DisplaySettingsConfig prototype) {
      return new Builder(prototype);
    }
    #endregion
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<DisplaySettingsConfig, Builder> {
      /// <summary>
      /// True while result may be shared with others (DefaultInstance, a prototype, or a message
      /// already returned by BuildPartial); any write must first call PrepareBuilder to get a
      /// private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private DisplaySettingsConfig result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      #region Constructors
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Keeps a reference to the prototype and no copy; the read-only flag makes the first setter
      /// copy it, so the prototype stays unchanged.
      /// </summary>
      internal Builder(DisplaySettingsConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Copy-on-write step called by every mutator. A shared result is swapped for a fresh empty
      /// message, and the old one's set fields and unknown fields are merged in.
      /// </summary>
      private DisplaySettingsConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          DisplaySettingsConfig original = result;
          result = new DisplaySettingsConfig();
          // The flag is cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
          // again; with the flag still true that call would copy again and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Going through PrepareBuilder means base-class code that edits the message being built gets
      /// a private copy and not a shared instance.
      /// </summary>
      protected override DisplaySettingsConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default and drops any pending copy, so a cleared builder
      /// allocates nothing until its next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing; a
      /// writable result is merged into a new builder so the two never touch the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.DisplaySettingsConfig.Descriptor; }
      }
      
      public override DisplaySettingsConfig DefaultInstanceForType {
        get { return global::precision.protobuf.DisplaySettingsConfig.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so a later setter on this builder copies it first
      /// and the returned message keeps its fields. Calling it twice with no edits between returns
      /// the same instance.
      /// </summary>
      public override DisplaySettingsConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-by-field merge below; any other IMessage falls back
      /// to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is DisplaySettingsConfig) {
          return MergeFrom((DisplaySettingsConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(DisplaySettingsConfig other) {
        // Reference check: merging DefaultInstance adds nothing, so it returns before
        // PrepareBuilder and avoids a copy.
        if (other == global::precision.protobuf.DisplaySettingsConfig.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other are copied, and they overwrite this builder's values; fields
        // unset in other leave this builder unchanged. For example, merging a message with only
        // ScreenBrightness 40 into one holding 100 and Locale "en_US" gives 40 and "en_US".
        if (other.HasPlantingSeasonStartMonth) {
          PlantingSeasonStartMonth = other.PlantingSeasonStartMonth;
        }
        if (other.HasDisplayUnits) {
          DisplayUnits = other.DisplayUnits;
        }
        if (other.HasYieldUnits) {
          YieldUnits = other.YieldUnits;
        }
        if (other.HasTimeZone) {
          TimeZone = other.TimeZone;
        }
        if (other.HasScreenBrightness) {
          ScreenBrightness = other.ScreenBrightness;
        }
        if (other.HasDisplayName) {
          DisplayName = other.DisplayName;
        }
        if (other.HasAlertVolume) {
          AlertVolume = other.AlertVolume;
        }
        if (other.HasAlertSound) {
          AlertSound = other.AlertSound;
        }
        if (other.HasAlarmVolume) {
          AlarmVolume = other.AlarmVolume;
        }
        if (other.HasAlarmSound) {
          AlarmSound = other.AlarmSound;
        }
        if (other.HasKeyPressVolume) {
          KeyPressVolume = other.KeyPressVolume;
        }
        if (other.HasKeyPressSound) {
          KeyPressSound = other.KeyPressSound;
        }
        if (other.HasRecordVolume) {
          RecordVolume = other.RecordVolume;
        }
        if (other.HasPlaybackVolume) {
          PlaybackVolume = other.PlaybackVolume;
        }
        if (other.HasGpsTime) {
          GpsTime = other.GpsTime;
        }
        if (other.HasLocale) {
          Locale = other.Locale;
        }
        if (other.HasAutoDim) {
          AutoDim = other.AutoDim;
        }
        if (other.HasBenchTesting) {
          BenchTesting = other.BenchTesting;
        }
        if (other.HasUsername) {
          Username = other.Username;
        }
        if (other.HasOrder66) {
          Order66 = other.Order66;
        }
        // Unknown fields from other are combined with this builder's, so they are carried over on
        // merge too.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With the empty registry, extension fields are not recognized and end up in the unknown
        // field set.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unrecognized field appears, starting from any unknown fields
        // already on this builder, so messages with only known fields never allocate it.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at the end of the input, which ends the loop normally; streams
        // that identify fields by name set field_name and may give tag 0.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-aware streams give tag 0 plus a name. The name is turned into the matching wire
          // tag so the same switch below handles both kinds of input.
          if(tag == 0 && field_name != null) {
            // Ordinal binary search over the sorted names; a hit gives the index into the parallel
            // tag array. "display_units" gives index 7 and tag 18, while a name not in the list
            // gives a negative result.
            int field_ordinal = global::System.Array.BinarySearch(_displaySettingsConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _displaySettingsConfigFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognized name is kept as an unknown field; continue skips the switch, whose
              // tag 0 case would otherwise throw.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name cannot be a valid field, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was read from. Parsing stops there,
              // saving collected unknown fields first, and the caller carries on after the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Tags not matched below are stored as unknown fields and not dropped, so WriteTo
              // can write them back.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Tag 8 is field 1 as a varint (1*8+0). The read writes straight into the copy
              // PrepareBuilder made, and its return value becomes the has-flag.
              result.hasPlantingSeasonStartMonth = input.ReadUInt32(ref result.plantingSeasonStartMonth_);
              break;
            }
            case 18: {
              // Tag 18 is field 2 length-delimited (2*8+2); string fields use wire type 2 and
              // numeric or bool fields wire type 0.
              result.hasDisplayUnits = input.ReadString(ref result.displayUnits_);
              break;
            }
            case 26: {
              result.hasYieldUnits = input.ReadString(ref result.yieldUnits_);
              break;
            }
            case 34: {
              result.hasTimeZone = input.ReadString(ref result.timeZone_);
              break;
            }
            case 40: {
              result.hasScreenBrightness = input.ReadUInt32(ref result.screenBrightness_);
              break;
            }
            case 50: {
              result.hasDisplayName = input.ReadString(ref result.displayName_);
              break;
            }
            case 56: {
              result.hasAlertVolume = input.ReadUInt32(ref result.alertVolume_);
              break;
            }
            case 66: {
              result.hasAlertSound = input.ReadString(ref result.alertSound_);
              break;
            }
            case 72: {
              result.hasAlarmVolume = input.ReadUInt32(ref result.alarmVolume_);
              break;
            }
            case 82: {
              result.hasAlarmSound = input.ReadString(ref result.alarmSound_);
              break;
            }
            case 88: {
              result.hasKeyPressVolume = input.ReadUInt32(ref result.keyPressVolume_);
              break;
            }
            case 98: {
              result.hasKeyPressSound = input.ReadString(ref result.keyPressSound_);
              break;
            }
            case 104: {
              result.hasRecordVolume = input.ReadUInt32(ref result.recordVolume_);
              break;
            }
            case 112: {
              result.hasPlaybackVolume = input.ReadUInt32(ref result.playbackVolume_);
              break;
            }
            case 120: {
              // Tag 120 is field 15 as a varint (15*8+0), the last field whose tag fits in one
              // byte.
              result.hasGpsTime = input.ReadInt64(ref result.gpsTime_);
              break;
            }
            case 130: {
              // Tag 130 is field 16 length-delimited (16*8+2), the first two-byte tag in this
              // message.
              result.hasLocale = input.ReadString(ref result.locale_);
              break;
            }
            case 136: {
              result.hasAutoDim = input.ReadBool(ref result.autoDim_);
              break;
            }
            case 144: {
              result.hasBenchTesting = input.ReadBool(ref result.benchTesting_);
              break;
            }
            case 154: {
              result.hasUsername = input.ReadString(ref result.username_);
              break;
            }
            case 160: {
              // Tag 160 is field 20 as a varint (20*8+0). A repeated tag simply overwrites the
              // earlier value.
              result.hasOrder66 = input.ReadBool(ref result.order66_);
              break;
            }
          }
        }
        
        // Unknown fields are saved only when some were seen, so a parse of only known fields keeps
        // the existing set.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      #region Properties
      /// <summary>
      /// Reads result directly without PrepareBuilder, so checking or reading values never triggers
      /// a copy.
      /// </summary>
      public bool HasPlantingSeasonStartMonth {
        get { return result.hasPlantingSeasonStartMonth; }
      }
      [global::System.CLSCompliant(false)]
      public uint PlantingSeasonStartMonth {
        get { return result.PlantingSeasonStartMonth; }
        // The property setter goes through the Set method, so both paths share the same copy and
        // flag handling.
        set { SetPlantingSeasonStartMonth(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlantingSeasonStartMonth(uint value) {
        // Called before the writes so a shared message is copied first and never changed in place.
        PrepareBuilder();
        result.hasPlantingSeasonStartMonth = true;
        result.plantingSeasonStartMonth_ = value;
        return this;
      }
      public Builder ClearPlantingSeasonStartMonth() {
        PrepareBuilder();
        result.hasPlantingSeasonStartMonth = false;
        // Clearing resets both the flag and the value; the 1 here must match the field initializer
        // so unset fields read the same after Clear.
        result.plantingSeasonStartMonth_ = 1;
        return this;
      }
      
      public bool HasDisplayUnits {
        get { return result.hasDisplayUnits; }
      }
      public string DisplayUnits {
        get { return result.DisplayUnits; }
        set { SetDisplayUnits(value); }
      }
      public Builder SetDisplayUnits(string value) {
        // A null value throws before PrepareBuilder, so a failed call leaves the builder as it
        // was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDisplayUnits = true;
        result.displayUnits_ = value;
        return this;
      }
      public Builder ClearDisplayUnits() {
        PrepareBuilder();
        result.hasDisplayUnits = false;
        result.displayUnits_ = "English";
        return this;
      }
      
      public bool HasYieldUnits {
        get { return result.hasYieldUnits; }
      }
      public string YieldUnits {
        get { return result.YieldUnits; }
        set { SetYieldUnits(value); }
      }
      public Builder SetYieldUnits(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasYieldUnits = true;
        result.yieldUnits_ = value;
        return this;
      }
      public Builder ClearYieldUnits() {
        PrepareBuilder();
        result.hasYieldUnits = false;
        result.yieldUnits_ = "bu/ac";
        return this;
      }
      
      public bool HasTimeZone {
        get { return result.hasTimeZone; }
      }
      public string TimeZone {
        get { return result.TimeZone; }
        set { SetTimeZone(value); }
      }
      public Builder SetTimeZone(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTimeZone = true;
        result.timeZone_ = value;
        return this;
      }
      public Builder ClearTimeZone() {
        PrepareBuilder();
        result.hasTimeZone = false;
        result.timeZone_ = "Chicago";
        return this;
      }
      
      public bool HasScreenBrightness {
        get { return result.hasScreenBrightness; }
      }
      [global::System.CLSCompliant(false)]
      public uint ScreenBrightness {
        get { return result.ScreenBrightness; }
        set { SetScreenBrightness(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetScreenBrightness(uint value) {
        PrepareBuilder();
        result.hasScreenBrightness = true;
        // Any uint is stored as given; nothing limits brightness or the volume fields to a range.
        result.screenBrightness_ = value;
        return this;
      }
      public Builder ClearScreenBrightness() {
        PrepareBuilder();
        result.hasScreenBrightness = false;
        result.screenBrightness_ = 100;
        return this;
      }
      
      public bool HasDisplayName {
        get { return result.hasDisplayName; }
      }
      public string DisplayName {
        get { return result.DisplayName; }
        set { SetDisplayName(value); }
      }
      public Builder SetDisplayName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDisplayName = true;
        result.displayName_ = value;
        return this;
      }
      public Builder ClearDisplayName() {
        PrepareBuilder();
        result.hasDisplayName = false;
        result.displayName_ = "Display Unit";
        return this;
      }
      
      public bool HasAlertVolume {
        get { return result.hasAlertVolume; }
      }
      [global::System.CLSCompliant(false)]
      public uint AlertVolume {
        get { return result.AlertVolume; }
        set { SetAlertVolume(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAlertVolume(uint value) {
        PrepareBuilder();
        result.hasAlertVolume = true;
        result.alertVolume_ = value;
        return this;
      }
      public Builder ClearAlertVolume() {
        PrepareBuilder();
        result.hasAlertVolume = false;
        result.alertVolume_ = 75;
        return this;
      }
      
      public bool HasAlertSound {
        get { return result.hasAlertSound; }
      }
      public string AlertSound {
        get { return result.AlertSound; }
        set { SetAlertSound(value); }
      }
      public Builder SetAlertSound(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAlertSound = true;
        result.alertSound_ = value;
        return this;
      }
      public Builder ClearAlertSound() {
        PrepareBuilder();
        result.hasAlertSound = false;
        result.alertSound_ = "Stars";
        return this;
      }
      
      public bool HasAlarmVolume {
        get { return result.hasAlarmVolume; }
      }
      [global::System.CLSCompliant(false)]
      public uint AlarmVolume {
        get { return result.AlarmVolume; }
        set { SetAlarmVolume(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAlarmVolume(uint value) {
        PrepareBuilder();
        result.hasAlarmVolume = true;
        result.alarmVolume_ = value;
        return this;
      }
      public Builder ClearAlarmVolume() {
        PrepareBuilder();
        result.hasAlarmVolume = false;
        result.alarmVolume_ = 100;
        return this;
      }
      
      public bool HasAlarmSound {
        get { return result.hasAlarmSound; }
      }
      public string AlarmSound {
        get { return result.AlarmSound; }
        set { SetAlarmSound(value); }
      }
      public Builder SetAlarmSound(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAlarmSound = true;
        result.alarmSound_ = value;
        return this;
      }
      public Builder ClearAlarmSound() {
        PrepareBuilder();
        result.hasAlarmSound = false;
        result.alarmSound_ = "Ripple";
        return this;
      }
      
      public bool HasKeyPressVolume {
        get { return result.hasKeyPressVolume; }
      }
      [global::System.CLSCompliant(false)]
      public uint KeyPressVolume {
        get { return result.KeyPressVolume; }
        set { SetKeyPressVolume(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetKeyPressVolume(uint value) {
        PrepareBuilder();
        result.hasKeyPressVolume = true;
        result.keyPressVolume_ = value;
        return this;
      }
      public Builder ClearKeyPressVolume() {
        PrepareBuilder();
        result.hasKeyPressVolume = false;
        result.keyPressVolume_ = 75;
        return this;
      }
      
      public bool HasKeyPressSound {
        get { return result.hasKeyPressSound; }
      }
      public string KeyPressSound {
        get { return result.KeyPressSound; }
        set { SetKeyPressSound(value); }
      }
      public Builder SetKeyPressSound(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasKeyPressSound = true;
        result.keyPressSound_ = value;
        return this;
      }
      public Builder ClearKeyPressSound() {
        PrepareBuilder();
        result.hasKeyPressSound = false;
        result.keyPressSound_ = "Click 2";
        return this;
      }
      
      public bool HasRecordVolume {
        get { return result.hasRecordVolume; }
      }
      [global::System.CLSCompliant(false)]
      public uint RecordVolume {
        get { return result.RecordVolume; }
        set { SetRecordVolume(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRecordVolume(uint value) {
        PrepareBuilder();
        result.hasRecordVolume = true;
        result.recordVolume_ = value;
        return this;
      }
      public Builder ClearRecordVolume() {
        PrepareBuilder();
        result.hasRecordVolume = false;
        result.recordVolume_ = 50;
        return this;
      }
      
      public bool HasPlaybackVolume {
        get { return result.hasPlaybackVolume; }
      }
      [global::System.CLSCompliant(false)]
      public uint PlaybackVolume {
        get { return result.PlaybackVolume; }
        set { SetPlaybackVolume(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlaybackVolume(uint value) {
        PrepareBuilder();
        result.hasPlaybackVolume = true;
        result.playbackVolume_ = value;
        return this;
      }
      public Builder ClearPlaybackVolume() {
        PrepareBuilder();
        result.hasPlaybackVolume = false;
        result.playbackVolume_ = 80;
        return this;
      }
      
      [global::System.ObsoleteAttribute()] public bool HasGpsTime {
        get { return result.hasGpsTime; }
      }
      [global::System.ObsoleteAttribute()] public long GpsTime {
        get { return result.GpsTime; }
        set { SetGpsTime(value); }
      }
      /// <summary>
      /// Still sets the flag and value like the other setters; Obsolete only warns the caller.
      /// </summary>
      [global::System.ObsoleteAttribute()] public Builder SetGpsTime(long value) {
        PrepareBuilder();
        result.hasGpsTime = true;
        result.gpsTime_ = value;
        return this;
      }
      [global::System.ObsoleteAttribute()] public Builder ClearGpsTime() {
        PrepareBuilder();
        result.hasGpsTime = false;
        // 0L matches the field's type default, so a cleared GpsTime reads the same as one never
        // set.
        result.gpsTime_ = 0L;
        return this;
      }
      
      public bool HasLocale {
        get { return result.hasLocale; }
      }
      public string Locale {
        get { return result.Locale; }
        set { SetLocale(value); }
      }
      public Builder SetLocale(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLocale = true;
        result.locale_ = value;
        return this;
      }
      public Builder ClearLocale() {
        PrepareBuilder();
        result.hasLocale = false;
        result.locale_ = "en_US";
        return this;
      }
      
      public bool HasAutoDim {
        get { return result.hasAutoDim; }
      }
      public bool AutoDim {
        get { return result.AutoDim; }
        set { SetAutoDim(value); }
      }
      public Builder SetAutoDim(bool value) {
        PrepareBuilder();
        result.hasAutoDim = true;
        result.autoDim_ = value;
        return this;
      }
      public Builder ClearAutoDim() {
        PrepareBuilder();
        result.hasAutoDim = false;
        result.autoDim_ = false;
        return this;
      }
      
      public bool HasBenchTesting {
        get { return result.hasBenchTesting; }
      }
      public bool BenchTesting {
        get { return result.BenchTesting; }
        set { SetBenchTesting(value); }
      }
      public Builder SetBenchTesting(bool value) {
        PrepareBuilder();
        result.hasBenchTesting = true;
        result.benchTesting_ = value;
        return this;
      }
      public Builder ClearBenchTesting() {
        PrepareBuilder();
        result.hasBenchTesting = false;
        result.benchTesting_ = false;
        return this;
      }
      
      public bool HasUsername {
        get { return result.hasUsername; }
      }
      public string Username {
        get { return result.Username; }
        set { SetUsername(value); }
      }
      public Builder SetUsername(string value) {
        // An empty string passes this check and is stored with the has-flag set, so it is written
        // by WriteTo even though it equals the default.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUsername = true;
        result.username_ = value;
        return this;
      }
      public Builder ClearUsername() {
        PrepareBuilder();
        result.hasUsername = false;
        result.username_ = "";
        return this;
      }
      
      public bool HasOrder66 {
        get { return result.hasOrder66; }
      }
      public bool Order66 {
        get { return result.Order66; }
        set { SetOrder66(value); }
      }
      public Builder SetOrder66(bool value) {
        PrepareBuilder();
        // Setting false still marks the field present, so WriteTo sends it; only ClearOrder66
        // removes it from the output.
        result.hasOrder66 = true;
        result.order66_ = value;
        return this;
      }
      public Builder ClearOrder66() {
        PrepareBuilder();
        result.hasOrder66 = false;
        // Clearing restores false and drops the has-flag, after which the field is left out of
        // WriteTo and CalcSerializedSize.
        result.order66_ = false;
        return this;
      }
      #endregion
    }
    
  }
  
}


#endregion Designer generated code
