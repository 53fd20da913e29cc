/*
 * Holds an immutable GPS configuration message and its mutable Builder, using the
 * Google.ProtocolBuffers runtime. The message has five optional fields: latitude and longitude
 * nudges in inches and in degrees, plus a processing string. Each field keeps a has-flag alongside
 * its value. Messages are made through Builder, which works on a private GpsConfig and copies it
 * before the first change (copy-on-write). The static ParseFrom methods feed bytes or streams
 * through Builder.MergeFrom, which decodes tags into those fields. WriteTo and CalcSerializedSize
 * walk the same fields in field-number order, followed by any unknown fields kept from parsing.
 */
namespace precision.protobuf {
  
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using pbd = global::Google.ProtocolBuffers.Descriptors;
  using scg = global::System.Collections.Generic;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GpsConfig : pb::GeneratedMessage<GpsConfig, GpsConfig.Builder> {
    #region per proto: precision.protobuf.GpsConfig.GpsConfig()
    private GpsConfig() {
    }
    /// <summary>
    /// The names array must stay in ordinal sorted order, because MergeFrom looks names up with
    /// Array.BinarySearch. Each entry in the tags array is the wire tag of the name at the same
    /// index, computed as (field number &lt;&lt; 3) | wire type. For example,
    /// latitude_nudge_degrees is field 1001 stored as a 64-bit double (wire type 1), so 1001*8+1 =
    /// 8009.
    /// </summary>
    static GpsConfig() {
      _gpsConfigFieldNames = new string[] { "latitude_nudge_degrees", "latitude_nudge_inches", "longitude_nudge_degrees", "longitude_nudge_inches", "processing" };
      _gpsConfigFieldTags = new uint[] { 8009, 9, 8017, 17, 26 };
      // The comparison result is discarded. Reading Harvestconfiguration.Descriptor makes that
      // class run its static initialization before any GpsConfig descriptor or accessor table is
      // read from it.
      object.ReferenceEquals(global::precision.protobuf.Harvestconfiguration.Descriptor, null);
    }
    #endregion
    
    #region proto: precision.protobuf.GpsConfig.DefaultInstance
    /// <summary>
    /// Shared empty message with every has-flag false. Builders start from it and MergeFrom returns
    /// early when given this exact instance.
    /// </summary>
    private static readonly GpsConfig defaultInstance = new GpsConfig().MakeReadOnly();
    private static readonly string[] _gpsConfigFieldNames;
    private static readonly uint[] _gpsConfigFieldTags;

    public static GpsConfig DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GpsConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GpsConfig ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_GpsConfig__Descriptor; }
    }
    
    /// <summary>
    /// The accessor table comes from Harvestconfiguration as well, so reflection-based operations
    /// in the base class depend on the static touch in the static constructor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<GpsConfig, GpsConfig.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_GpsConfig__FieldAccessorTable; }
    }
    #endregion
    
    #region proto: precision.protobuf.GpsConfig.LatitudeNudgeInchesFieldNumber
    public const int LatitudeNudgeInchesFieldNumber = 1;
    private bool hasLatitudeNudgeInches;
    private double latitudeNudgeInches_;
    public bool HasLatitudeNudgeInches {
      get { return hasLatitudeNudgeInches; }
    }
    public double LatitudeNudgeInches {
      get { return latitudeNudgeInches_; }
    }
    #endregion
    #region proto: precision.protobuf.GpsConfig.LongitudeNudgeInchesFieldNumber
    public const int LongitudeNudgeInchesFieldNumber = 2;
    private bool hasLongitudeNudgeInches;
    private double longitudeNudgeInches_;
    public bool HasLongitudeNudgeInches {
      get { return hasLongitudeNudgeInches; }
    }
    public double LongitudeNudgeInches {
      get { return longitudeNudgeInches_; }
    }
    #endregion
    #region proto: precision.protobuf.GpsConfig.ProcessingFieldNumber
    public const int ProcessingFieldNumber = 3;
    private bool hasProcessing;
    private string processing_ = "";
    public bool HasProcessing {
      get { return hasProcessing; }
    }
    public string Processing {
      get { return processing_; }
    }
    #endregion
    #region proto: precision.protobuf.GpsConfig.LatitudeNudgeDegreesFieldNumber
    /// <summary>
    /// The degree fields use numbers 1001 and 1002. Their wire tags therefore need two varint
    /// bytes, against one byte for fields 1 to 3.
    /// </summary>
    public const int LatitudeNudgeDegreesFieldNumber = 1001;
    private bool hasLatitudeNudgeDegrees;
    private double latitudeNudgeDegrees_;
    public bool HasLatitudeNudgeDegrees {
      get { return hasLatitudeNudgeDegrees; }
    }
    public double LatitudeNudgeDegrees {
      get { return latitudeNudgeDegrees_; }
    }
    #endregion
    #region proto: precision.protobuf.GpsConfig.LongitudeNudgeDegreesFieldNumber
    public const int LongitudeNudgeDegreesFieldNumber = 1002;
    private bool hasLongitudeNudgeDegrees;
    private double longitudeNudgeDegrees_;
    public bool HasLongitudeNudgeDegrees {
      get { return hasLongitudeNudgeDegrees; }
    }
    public double LongitudeNudgeDegrees {
      get { return longitudeNudgeDegrees_; }
    }
    #endregion
    
    /// <summary>
    /// No field is required, so any instance, including the empty default, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only fields whose has-flag is set, so a field explicitly set to 0 is written but a
    /// cleared field is not. The names passed with each field are looked up by their sorted index.
    /// For example, index 1 is latitude_nudge_inches and index 4 is processing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _gpsConfigFieldNames;
      if (hasLatitudeNudgeInches) {
        output.WriteDouble(1, field_names[1], LatitudeNudgeInches);
      }
      if (hasLongitudeNudgeInches) {
        output.WriteDouble(2, field_names[3], LongitudeNudgeInches);
      }
      if (hasProcessing) {
        output.WriteString(3, field_names[4], Processing);
      }
      if (hasLatitudeNudgeDegrees) {
        output.WriteDouble(1001, field_names[0], LatitudeNudgeDegrees);
      }
      if (hasLongitudeNudgeDegrees) {
        output.WriteDouble(1002, field_names[2], LongitudeNudgeDegrees);
      }
      // Unknown fields kept from parsing are written after the known ones, so data from newer
      // senders survives a round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. Any real size is zero or more, so -1 can never clash
    /// with one.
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
    /// Adds up the size of each set field using the same has-flag tests as WriteTo, so the two stay
    /// consistent. The sum is cached in memoizedSerializedSize, and later calls return it without
    /// recomputing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLatitudeNudgeInches) {
        size += pb::CodedOutputStream.ComputeDoubleSize(1, LatitudeNudgeInches);
      }
      if (hasLongitudeNudgeInches) {
        size += pb::CodedOutputStream.ComputeDoubleSize(2, LongitudeNudgeInches);
      }
      if (hasProcessing) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Processing);
      }
      if (hasLatitudeNudgeDegrees) {
        size += pb::CodedOutputStream.ComputeDoubleSize(1001, LatitudeNudgeDegrees);
      }
      if (hasLongitudeNudgeDegrees) {
        size += pb::CodedOutputStream.ComputeDoubleSize(1002, LongitudeNudgeDegrees);
      }
      // Unknown fields count toward the size because WriteTo emits them too.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the input into it, and builds the
    /// result. Overloads without an ExtensionRegistry parse as the matching overloads do when no
    /// extensions are known.
    /// </summary>
    public static GpsConfig ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GpsConfig ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GpsConfig ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GpsConfig ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GpsConfig ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GpsConfig ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GpsConfig ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GpsConfig ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GpsConfig ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GpsConfig ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Builder treats a message as frozen by setting
    /// resultIsReadOnly, not by any change made here.
    /// </summary>
    private GpsConfig MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GpsConfig prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable builder for GpsConfig. It holds one result instance and tracks whether that instance
    /// may still be modified in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<GpsConfig, Builder> {
      /// <summary>
      /// When true, result may be shared with DefaultInstance, a prototype, or a message already
      /// returned by BuildPartial. It must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GpsConfig result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts out sharing DefaultInstance. No copy is made until the first setter or merge calls
      /// PrepareBuilder.
      /// </summary>
      public Builder() {
        result = GpsConfig.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying it. Later changes go to a copy, so the prototype
      /// itself is never changed.
      /// </summary>
      internal Builder(GpsConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating method calls first. If result is shared, it is
      /// replaced by a new GpsConfig, which is marked writable and then filled from the old one
      /// through MergeFrom.
      /// </summary>
      private GpsConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          GpsConfig original = result;
          result = new GpsConfig();
          resultIsReadOnly = false;
          // The flag must be cleared before MergeFrom runs. MergeFrom calls PrepareBuilder again,
          // and with the flag still set that call would start another copy.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GpsConfig MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Dropping back to the shared default is cheaper than clearing each field. The next write
      /// copies it again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because neither will write to it
      /// without copying first. A writable result is copied into a new builder instead, so the two
      /// builders don't change each other's data.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.GpsConfig.Descriptor; }
      }
      
      public override GpsConfig DefaultInstanceForType {
        get { return global::precision.protobuf.GpsConfig.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as read-only and returns it. Any later setter on this builder then works on a
      /// copy, leaving the returned message unchanged.
      /// </summary>
      public override GpsConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other GpsConfig instances go through the typed overload. Any other message type is handed
      /// to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is GpsConfig) {
          return MergeFrom((GpsConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that other has set, leaving this builder's other fields as they
      /// are. For example, merging a message with only Processing set changes Processing and keeps
      /// both nudge values.
      /// </summary>
      public override Builder MergeFrom(GpsConfig other) {
        // Reference check: merging the empty default would change nothing, so it also skips the
        // copy-on-write.
        if (other == global::precision.protobuf.GpsConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLatitudeNudgeInches) {
          LatitudeNudgeInches = other.LatitudeNudgeInches;
        }
        if (other.HasLongitudeNudgeInches) {
          LongitudeNudgeInches = other.LongitudeNudgeInches;
        }
        if (other.HasProcessing) {
          Processing = other.Processing;
        }
        if (other.HasLatitudeNudgeDegrees) {
          LatitudeNudgeDegrees = other.LatitudeNudgeDegrees;
        }
        if (other.HasLongitudeNudgeDegrees) {
          LongitudeNudgeDegrees = other.LongitudeNudgeDegrees;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports no more, storing each known field straight into result.
      /// A field that appears more than once ends up with its last value. Fields this message
      /// doesn't know are gathered into an unknown-field set and stored only if at least one was
      /// seen.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name rather than by
          // number. The name is mapped back to its wire tag through the two sorted static arrays.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_gpsConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _gpsConfigFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name not found in the table is kept as an unknown field, and the switch is
              // skipped.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The case labels are full wire tags, not field numbers. For example, 26 is field 3 with
          // wire type 2 (length-delimited string): 3*8+2. A known field number arriving with a
          // different wire type falls to default and is kept as unknown.
          switch (tag) {
            // Tag 0 is not a valid field tag, so the input is rejected with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of an enclosing group. Parsing stops there and
              // hands control back to the caller, after storing any unknown fields collected so
              // far.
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
            // ReadDouble fills the field by reference, and its return value becomes the has-flag.
            case 9: {
              result.hasLatitudeNudgeInches = input.ReadDouble(ref result.latitudeNudgeInches_);
              break;
            }
            case 17: {
              result.hasLongitudeNudgeInches = input.ReadDouble(ref result.longitudeNudgeInches_);
              break;
            }
            case 26: {
              result.hasProcessing = input.ReadString(ref result.processing_);
              break;
            }
            case 8009: {
              result.hasLatitudeNudgeDegrees = input.ReadDouble(ref result.latitudeNudgeDegrees_);
              break;
            }
            case 8017: {
              result.hasLongitudeNudgeDegrees = input.ReadDouble(ref result.longitudeNudgeDegrees_);
              break;
            }
          }
        }
        
        // Unknown fields are stored only if some were collected, so a parse with none leaves
        // UnknownFields as it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      #region proto: precision.protobuf.GpsConfig.LatitudeNudgeInches
      public bool HasLatitudeNudgeInches {
        get { return result.hasLatitudeNudgeInches; }
      }
      public double LatitudeNudgeInches {
        get { return result.LatitudeNudgeInches; }
        set { SetLatitudeNudgeInches(value); }
      }
      /// <summary>
      /// Setting any value, including 0, marks the field as present. It is then serialized, unlike
      /// a cleared field.
      /// </summary>
      public Builder SetLatitudeNudgeInches(double value) {
        PrepareBuilder();
        result.hasLatitudeNudgeInches = true;
        result.latitudeNudgeInches_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so the getter returns 0 again, just as it
      /// does for a field that was never set.
      /// </summary>
      public Builder ClearLatitudeNudgeInches() {
        PrepareBuilder();
        result.hasLatitudeNudgeInches = false;
        result.latitudeNudgeInches_ = 0D;
        return this;
      }
      #endregion
      
      #region proto: precision.protobuf.GpsConfig.LongitudeNudgeInches
      public bool HasLongitudeNudgeInches {
        get { return result.hasLongitudeNudgeInches; }
      }
      public double LongitudeNudgeInches {
        get { return result.LongitudeNudgeInches; }
        set { SetLongitudeNudgeInches(value); }
      }
      public Builder SetLongitudeNudgeInches(double value) {
        PrepareBuilder();
        result.hasLongitudeNudgeInches = true;
        result.longitudeNudgeInches_ = value;
        return this;
      }
      public Builder ClearLongitudeNudgeInches() {
        PrepareBuilder();
        result.hasLongitudeNudgeInches = false;
        result.longitudeNudgeInches_ = 0D;
        return this;
      }
      #endregion
      
      #region proto: precision.protobuf.GpsConfig.Processing
      public bool HasProcessing {
        get { return result.hasProcessing; }
      }
      public string Processing {
        get { return result.Processing; }
        set { SetProcessing(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected value leaves the builder's
      /// current result untouched.
      /// </summary>
      public Builder SetProcessing(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProcessing = true;
        result.processing_ = value;
        return this;
      }
      /// <summary>
      /// The cleared string returns to "", which matches the initial value of processing_ in a new
      /// message.
      /// </summary>
      public Builder ClearProcessing() {
        PrepareBuilder();
        result.hasProcessing = false;
        result.processing_ = "";
        return this;
      }
      #endregion
      
      #region proto: precision.protobuf.GpsConfig.LatitudeNudgeDegrees
      public bool HasLatitudeNudgeDegrees {
        get { return result.hasLatitudeNudgeDegrees; }
      }
      public double LatitudeNudgeDegrees {
        get { return result.LatitudeNudgeDegrees; }
        set { SetLatitudeNudgeDegrees(value); }
      }
      public Builder SetLatitudeNudgeDegrees(double value) {
        PrepareBuilder();
        result.hasLatitudeNudgeDegrees = true;
        result.latitudeNudgeDegrees_ = value;
        return this;
      }
      public Builder ClearLatitudeNudgeDegrees() {
        PrepareBuilder();
        result.hasLatitudeNudgeDegrees = false;
        result.latitudeNudgeDegrees_ = 0D;
        return this;
      }
      #endregion
      
      #region proto: precision.protobuf.GpsConfig.LongitudeNudgeDegrees
      public bool HasLongitudeNudgeDegrees {
        get { return result.hasLongitudeNudgeDegrees; }
      }
      public double LongitudeNudgeDegrees {
        get { return result.LongitudeNudgeDegrees; }
        set { SetLongitudeNudgeDegrees(value); }
      }
      public Builder SetLongitudeNudgeDegrees(double value) {
        PrepareBuilder();
        result.hasLongitudeNudgeDegrees = true;
        result.longitudeNudgeDegrees_ = value;
        return this;
      }
      public Builder ClearLongitudeNudgeDegrees() {
        PrepareBuilder();
        result.hasLongitudeNudgeDegrees = false;
        result.longitudeNudgeDegrees_ = 0D;
        return this;
      }
      #endregion
      
    }
  }
}
