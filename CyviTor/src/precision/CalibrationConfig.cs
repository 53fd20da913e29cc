/*
 * Holds a protocol buffer message of nine optional calibration values (one bool, one uint, one
 * long and six doubles), with a mutable Builder that creates and edits it. Parsing goes through
 * the Builder: ParseFrom creates one, merges the input field by field into the builder's private
 * result, then returns that result. WriteTo and SerializedSize go the other way and emit only
 * fields whose has-flag is set, followed by any unknown fields kept from parsing. Each value has
 * its own has-flag, so a stored zero and an absent field can be told apart. The Builder shares its
 * result with the default instance or a prototype until the first write, then copies it.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace precision {
  namespace protobuf {
    /// <summary>
    /// Debuggers step over members marked DebuggerNonUserCode unless configured otherwise.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class CalibrationConfig : pb::GeneratedMessage<CalibrationConfig, CalibrationConfig.Builder> {
      /// <summary>
      /// Private, so instances come only from the builder or the default instance below.
      /// </summary>
      private CalibrationConfig() { }
      /// <summary>
      /// Shared default with every has-flag false; builders start by pointing at it, so it must
      /// never be written to directly.
      /// </summary>
      private static readonly CalibrationConfig defaultInstance = new CalibrationConfig().MakeReadOnly();
      /// <summary>
      /// Sorted in ordinal order because the stream parser looks names up with Array.BinarySearch,
      /// so a new name must go in sorted position. An index into this array is not a field number.
      /// </summary>
      private static readonly string[] _calibrationConfigFieldNames = {
        "cal_a_value", "cal_b_value", "cal_c_value", "cal_slope", "calibration_frequency", "factory_cal_factor", "is_calibrated", "last_calibrated", "true_up_factor" };
      /// <summary>
      /// Parallel to the names array, entry for entry. Each tag is field number shifted left three
      /// bits OR wire type: cal_a_value is field 4 with 64-bit type 1, giving 4*8+1 = 33;
      /// is_calibrated is field 1 varint, giving 8.
      /// </summary>
      private static readonly uint[] _calibrationConfigFieldTags = {
        33, 41, 49, 57, 16, 73, 8, 24, 65 };

      public const int IsCalibratedFieldNumber = 1;
      /// <summary>
      /// Each field has a has-flag paired with a value slot; the flag, not the value, decides
      /// whether the field is written and merged.
      /// </summary>
      private bool hasIsCalibrated;
      private bool isCalibrated_;
      
      public const int CalibrationFrequencyFieldNumber = 2;
      private bool hasCalibrationFrequency;
      private uint calibrationFrequency_;
      
      public const int LastCalibratedFieldNumber = 3;
      private bool hasLastCalibrated;
      private long lastCalibrated_;
      
      public const int CalAValueFieldNumber = 4;
      private bool hasCalAValue;
      private double calAValue_;
      
      public const int CalBValueFieldNumber = 5;
      private bool hasCalBValue;
      private double calBValue_;
      
      public const int CalCValueFieldNumber = 6;
      private bool hasCalCValue;
      private double calCValue_;
      
      public const int CalSlopeFieldNumber = 7;
      private bool hasCalSlope;
      private double calSlope_;
      
      public const int TrueUpFactorFieldNumber = 8;
      private bool hasTrueUpFactor;
      /// <summary>
      /// Starts at 1 rather than 0, so TrueUpFactor reads 1.0 when the field was never set.
      /// </summary>
      private double trueUpFactor_ = 1D;
      
      public const int FactoryCalFactorFieldNumber = 9;
      private bool hasFactoryCalFactor;
      /// <summary>
      /// Same default of 1 as the true-up factor; the builder's Clear method restores this value.
      /// </summary>
      private double factoryCalFactor_ = 1D;
      
      public static CalibrationConfig DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override CalibrationConfig DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      protected override CalibrationConfig ThisMessage {
        get { return this; }
      }
      
      /// <summary>
      /// The descriptor and accessor table belong to the Harvestconfiguration class, which the
      /// static constructor initializes.
      /// </summary>
      public static pbd::MessageDescriptor Descriptor {
        get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_CalibrationConfig__Descriptor; }
      }
      
      protected override pb::FieldAccess.FieldAccessorTable<CalibrationConfig, CalibrationConfig.Builder> InternalFieldAccessors {
        get { return global::precision.protobuf.Harvestconfiguration.internal__static_precision_protobuf_CalibrationConfig__FieldAccessorTable; }
      }
      
      public bool HasIsCalibrated {
        get { return hasIsCalibrated; }
      }
      /// <summary>
      /// Returns false both when unset and when set to false; use HasIsCalibrated to tell them
      /// apart.
      /// </summary>
      public bool IsCalibrated {
        get { return isCalibrated_; }
      }
      
      public bool HasCalibrationFrequency {
        get { return hasCalibrationFrequency; }
      }
      /// <summary>
      /// Marked non-CLS-compliant because uint is not part of the Common Language Specification.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public uint CalibrationFrequency {
        get { return calibrationFrequency_; }
      }
      
      public bool HasLastCalibrated {
        get { return hasLastCalibrated; }
      }
      public long LastCalibrated {
        get { return lastCalibrated_; }
      }
      
      public bool HasCalAValue {
        get { return hasCalAValue; }
      }
      public double CalAValue {
        get { return calAValue_; }
      }
      
      public bool HasCalBValue {
        get { return hasCalBValue; }
      }
      public double CalBValue {
        get { return calBValue_; }
      }
      
      public bool HasCalCValue {
        get { return hasCalCValue; }
      }
      public double CalCValue {
        get { return calCValue_; }
      }
      
      public bool HasCalSlope {
        get { return hasCalSlope; }
      }
      public double CalSlope {
        get { return calSlope_; }
      }
      
      public bool HasTrueUpFactor {
        get { return hasTrueUpFactor; }
      }
      public double TrueUpFactor {
        get { return trueUpFactor_; }
      }
      
      public bool HasFactoryCalFactor {
        get { return hasFactoryCalFactor; }
      }
      public double FactoryCalFactor {
        get { return factoryCalFactor_; }
      }
      
      /// <summary>
      /// No field is required, so every instance counts as initialized, including an empty one.
      /// </summary>
      public override bool IsInitialized {
        get {
          return true;
        }
      }
      
      /// <summary>
      /// Fields are written in field-number order, each only when its has-flag is set, so an unset
      /// field costs no bytes.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        // Reading SerializedSize here computes and caches the size before any bytes are written.
        int size = SerializedSize;
        string[] field_names = _calibrationConfigFieldNames;
        if (hasIsCalibrated) {
          // The name comes from the sorted array, so index 6 is "is_calibrated" even though this
          // is field 1.
          output.WriteBool(1, field_names[6], IsCalibrated);
        }
        if (hasCalibrationFrequency) {
          output.WriteUInt32(2, field_names[4], CalibrationFrequency);
        }
        if (hasLastCalibrated) {
          output.WriteInt64(3, field_names[7], LastCalibrated);
        }
        if (hasCalAValue) {
          output.WriteDouble(4, field_names[0], CalAValue);
        }
        if (hasCalBValue) {
          output.WriteDouble(5, field_names[1], CalBValue);
        }
        if (hasCalCValue) {
          output.WriteDouble(6, field_names[2], CalCValue);
        }
        if (hasCalSlope) {
          output.WriteDouble(7, field_names[3], CalSlope);
        }
        if (hasTrueUpFactor) {
          output.WriteDouble(8, field_names[8], TrueUpFactor);
        }
        if (hasFactoryCalFactor) {
          output.WriteDouble(9, field_names[5], FactoryCalFactor);
        }
        // Unknown fields kept from parsing are written last, so data from unrecognized fields
        // survives a parse and write round trip.
        UnknownFields.WriteTo(output);
      }
      
      /// <summary>
      /// -1 marks the size as not yet computed; any real size is zero or more.
      /// </summary>
      private int memoizedSerializedSize = -1;
      public override int SerializedSize {
        get {
          // Returns the cached value once computed; the message does not change after it is built,
          // so the cache stays valid.
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          return CalcSerializedSize();
        }
      }
      
      /// <summary>
      /// Repeats the cache check so the method is also safe to call directly. Example: with only
      /// IsCalibrated set, the size is one tag byte plus one value byte, 2; each set double adds
      /// one tag byte plus eight value bytes, 9.
      /// </summary>
      private int CalcSerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasIsCalibrated) {
          size += pb::CodedOutputStream.ComputeBoolSize(1, IsCalibrated);
        }
        if (hasCalibrationFrequency) {
          size += pb::CodedOutputStream.ComputeUInt32Size(2, CalibrationFrequency);
        }
        if (hasLastCalibrated) {
          size += pb::CodedOutputStream.ComputeInt64Size(3, LastCalibrated);
        }
        if (hasCalAValue) {
          size += pb::CodedOutputStream.ComputeDoubleSize(4, CalAValue);
        }
        if (hasCalBValue) {
          size += pb::CodedOutputStream.ComputeDoubleSize(5, CalBValue);
        }
        if (hasCalCValue) {
          size += pb::CodedOutputStream.ComputeDoubleSize(6, CalCValue);
        }
        if (hasCalSlope) {
          size += pb::CodedOutputStream.ComputeDoubleSize(7, CalSlope);
        }
        if (hasTrueUpFactor) {
          size += pb::CodedOutputStream.ComputeDoubleSize(8, TrueUpFactor);
        }
        if (hasFactoryCalFactor) {
          size += pb::CodedOutputStream.ComputeDoubleSize(9, FactoryCalFactor);
        }
        // Unknown fields are counted so the total matches exactly what WriteTo emits.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
      
      /// <summary>
      /// Every parse overload follows one pattern: a new builder, a merge of the input, then
      /// BuildParsed to return the message.
      /// </summary>
      public static CalibrationConfig ParseFrom(pb::ByteString data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static CalibrationConfig ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static CalibrationConfig ParseFrom(byte[] data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static CalibrationConfig ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static CalibrationConfig ParseFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
      }
      public static CalibrationConfig ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Delimited parsing first reads a varint length prefix and then only that many bytes, so
      /// several messages can follow one another on one stream.
      /// </summary>
      public static CalibrationConfig ParseDelimitedFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
      }
      public static CalibrationConfig ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
      }
      public static CalibrationConfig ParseFrom(pb::ICodedInputStream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
      }
      public static CalibrationConfig ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Returns the same instance unchanged; read-only state is tracked only by the builder's
      /// resultIsReadOnly flag.
      /// </summary>
      private CalibrationConfig MakeReadOnly() {
        return this;
      }
      
      public static Builder CreateBuilder() { return new Builder(); }
      /// <summary>
      /// ToBuilder starts from this message's values without copying them until the builder's first
      /// write.
      /// </summary>
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(CalibrationConfig prototype) {
        return new Builder(prototype);
      }
      
      /// <summary>
      /// Reading the Harvestconfiguration descriptor forces that class's static initialization, so
      /// Descriptor and the accessor table exist before this type uses them.
      /// </summary>
      static CalibrationConfig() {
        object.ReferenceEquals(global::precision.protobuf.Harvestconfiguration.Descriptor, null);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Builder : pb::GeneratedBuilder<CalibrationConfig, Builder> {
        /// <summary>
        /// True while result may be shared with DefaultInstance, a prototype or an already built
        /// message, and so must not be written to.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// The message being filled in; the has-flags and value fields are written directly through
        /// this reference.
        /// </summary>
        private CalibrationConfig result;
        
        /// <summary>
        /// Copy-on-write: if result is shared, makes a new empty message and merges the old values
        /// into it. The flag is cleared before MergeFrom because MergeFrom and the setters call
        /// back into this method, and a flag still set would copy again. Every write path must call
        /// this first.
        /// </summary>
        private CalibrationConfig PrepareBuilder() {
          if (resultIsReadOnly) {
            CalibrationConfig original = result;
            result = new CalibrationConfig();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        protected override Builder ThisBuilder {
          get { return this; }
        }
        
        /// <summary>
        /// A new builder shares the default instance and allocates nothing until the first write.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares the prototype; the first write copies it, so the prototype is never changed.
        /// </summary>
        internal Builder(CalibrationConfig cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        
        /// <summary>
        /// The base builder writes through this property, so it triggers the copy before any write.
        /// </summary>
        protected override CalibrationConfig MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Drops any private copy by pointing back at the shared default, which clears every field.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// A shared result can be shared again at no cost; a private one is copied into a new
        /// builder so the two builders do not write to the same message.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        
        public override pbd::MessageDescriptor DescriptorForType {
          get { return global::precision.protobuf.CalibrationConfig.Descriptor; }
        }
        
        public override CalibrationConfig DefaultInstanceForType {
          get { return global::precision.protobuf.CalibrationConfig.DefaultInstance; }
        }
        
        /// <summary>
        /// Marks the result shared before handing it out, so a later setter copies instead of
        /// changing the returned message. Example: SetCalSlope(2) then BuildPartial returns m; a
        /// following SetCalSlope(3) copies first and m keeps 2.
        /// </summary>
        public override CalibrationConfig BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        /// <summary>
        /// Messages of other types go to the base class merge.
        /// </summary>
        public override Builder MergeFrom(pb::IMessage other) {
          if (other is CalibrationConfig) {
            return MergeFrom((CalibrationConfig) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        
        public override Builder MergeFrom(CalibrationConfig other) {
          // A reference check: the default instance has no fields set, so merging it would change
          // nothing.
          if (other == global::precision.protobuf.CalibrationConfig.DefaultInstance) return this;
          PrepareBuilder();
          // Only fields set in the other message are copied, and each one overwrites any value
          // here; unset fields leave this builder's values as they are.
          if (other.HasIsCalibrated) {
            IsCalibrated = other.IsCalibrated;
          }
          if (other.HasCalibrationFrequency) {
            CalibrationFrequency = other.CalibrationFrequency;
          }
          if (other.HasLastCalibrated) {
            LastCalibrated = other.LastCalibrated;
          }
          if (other.HasCalAValue) {
            CalAValue = other.CalAValue;
          }
          if (other.HasCalBValue) {
            CalBValue = other.CalBValue;
          }
          if (other.HasCalCValue) {
            CalCValue = other.CalCValue;
          }
          if (other.HasCalSlope) {
            CalSlope = other.CalSlope;
          }
          if (other.HasTrueUpFactor) {
            TrueUpFactor = other.TrueUpFactor;
          }
          if (other.HasFactoryCalFactor) {
            FactoryCalFactor = other.FactoryCalFactor;
          }
          // Unknown fields from the other message are merged too, so they are not lost.
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        
        public override Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }
        
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          // Makes result private first, because the case branches below write straight into its
          // fields.
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // ReadTag returns false at the end of the input, which ends the loop normally.
          while (input.ReadTag(out tag, out field_name)) {
            // A zero tag with a name means the input identifies fields by name; the sorted lookup
            // turns the name into its tag. Example: "cal_slope" is at index 3, so the tag becomes
            // 57 and the matching case handles it.
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_calibrationConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _calibrationConfigFieldTags[field_ordinal];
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
                // A zero tag with no name is not a valid field and stops the parse with an
                // exception.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag ends this message when it is nested inside a group; unknown
                // fields gathered so far are saved before the early return.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Any tag not matched below, including a known field number sent with an
                // unexpected wire type (such as field 4 as varint, tag 32), is stored as an
                // unknown field. The set is created lazily, starting from the existing unknown
                // fields.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
              case 8: {
                // Each read returns whether a value was read, and that result becomes the
                // has-flag; the value goes into the field by reference.
                result.hasIsCalibrated = input.ReadBool(ref result.isCalibrated_);
                break;
              }
              case 16: {
                result.hasCalibrationFrequency = input.ReadUInt32(ref result.calibrationFrequency_);
                break;
              }
              case 24: {
                result.hasLastCalibrated = input.ReadInt64(ref result.lastCalibrated_);
                break;
              }
              case 33: {
                result.hasCalAValue = input.ReadDouble(ref result.calAValue_);
                break;
              }
              case 41: {
                result.hasCalBValue = input.ReadDouble(ref result.calBValue_);
                break;
              }
              case 49: {
                result.hasCalCValue = input.ReadDouble(ref result.calCValue_);
                break;
              }
              case 57: {
                result.hasCalSlope = input.ReadDouble(ref result.calSlope_);
                break;
              }
              case 65: {
                result.hasTrueUpFactor = input.ReadDouble(ref result.trueUpFactor_);
                break;
              }
              case 73: {
                result.hasFactoryCalFactor = input.ReadDouble(ref result.factoryCalFactor_);
                break;
              }
            }
          }
          
          // The unknown field set is built once after the loop, and only if any unknown field
          // appeared.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        
        /// <summary>
        /// Builder getters read result without calling PrepareBuilder, so reading never triggers a
        /// copy.
        /// </summary>
        public bool HasIsCalibrated {
          get { return result.hasIsCalibrated; }
        }
        public bool IsCalibrated {
          get { return result.IsCalibrated; }
          set { SetIsCalibrated(value); }
        }
        /// <summary>
        /// Like every setter, copies a shared result first, then sets both the has-flag and the
        /// value, and returns the builder for chaining.
        /// </summary>
        public Builder SetIsCalibrated(bool value) {
          PrepareBuilder();
          result.hasIsCalibrated = true;
          result.isCalibrated_ = value;
          return this;
        }
        /// <summary>
        /// Clearing resets the has-flag and puts the value back to its type default, so the field
        /// is no longer written.
        /// </summary>
        public Builder ClearIsCalibrated() {
          PrepareBuilder();
          result.hasIsCalibrated = false;
          result.isCalibrated_ = false;
          return this;
        }
        
        public bool HasCalibrationFrequency {
          get { return result.hasCalibrationFrequency; }
        }
        [global::System.CLSCompliant(false)]
        public uint CalibrationFrequency {
          get { return result.CalibrationFrequency; }
          set { SetCalibrationFrequency(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetCalibrationFrequency(uint value) {
          PrepareBuilder();
          result.hasCalibrationFrequency = true;
          result.calibrationFrequency_ = value;
          return this;
        }
        public Builder ClearCalibrationFrequency() {
          PrepareBuilder();
          result.hasCalibrationFrequency = false;
          result.calibrationFrequency_ = 0;
          return this;
        }
        
        public bool HasLastCalibrated {
          get { return result.hasLastCalibrated; }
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
        public Builder ClearLastCalibrated() {
          PrepareBuilder();
          result.hasLastCalibrated = false;
          result.lastCalibrated_ = 0L;
          return this;
        }
        
        public bool HasCalAValue {
          get { return result.hasCalAValue; }
        }
        public double CalAValue {
          get { return result.CalAValue; }
          set { SetCalAValue(value); }
        }
        public Builder SetCalAValue(double value) {
          PrepareBuilder();
          result.hasCalAValue = true;
          result.calAValue_ = value;
          return this;
        }
        public Builder ClearCalAValue() {
          PrepareBuilder();
          result.hasCalAValue = false;
          result.calAValue_ = 0D;
          return this;
        }
        
        public bool HasCalBValue {
          get { return result.hasCalBValue; }
        }
        public double CalBValue {
          get { return result.CalBValue; }
          set { SetCalBValue(value); }
        }
        public Builder SetCalBValue(double value) {
          PrepareBuilder();
          result.hasCalBValue = true;
          result.calBValue_ = value;
          return this;
        }
        public Builder ClearCalBValue() {
          PrepareBuilder();
          result.hasCalBValue = false;
          result.calBValue_ = 0D;
          return this;
        }
        
        public bool HasCalCValue {
          get { return result.hasCalCValue; }
        }
        public double CalCValue {
          get { return result.CalCValue; }
          set { SetCalCValue(value); }
        }
        public Builder SetCalCValue(double value) {
          PrepareBuilder();
          result.hasCalCValue = true;
          result.calCValue_ = value;
          return this;
        }
        public Builder ClearCalCValue() {
          PrepareBuilder();
          result.hasCalCValue = false;
          result.calCValue_ = 0D;
          return this;
        }
        
        public bool HasCalSlope {
          get { return result.hasCalSlope; }
        }
        public double CalSlope {
          get { return result.CalSlope; }
          set { SetCalSlope(value); }
        }
        public Builder SetCalSlope(double value) {
          PrepareBuilder();
          result.hasCalSlope = true;
          result.calSlope_ = value;
          return this;
        }
        public Builder ClearCalSlope() {
          PrepareBuilder();
          result.hasCalSlope = false;
          result.calSlope_ = 0D;
          return this;
        }
        
        public bool HasTrueUpFactor {
          get { return result.hasTrueUpFactor; }
        }
        public double TrueUpFactor {
          get { return result.TrueUpFactor; }
          set { SetTrueUpFactor(value); }
        }
        public Builder SetTrueUpFactor(double value) {
          PrepareBuilder();
          result.hasTrueUpFactor = true;
          result.trueUpFactor_ = value;
          return this;
        }
        /// <summary>
        /// Resets to 1, not 0, matching the field's initial value, so a cleared builder reads the
        /// same as a new one.
        /// </summary>
        public Builder ClearTrueUpFactor() {
          PrepareBuilder();
          result.hasTrueUpFactor = false;
          result.trueUpFactor_ = 1D;
          return this;
        }
        
        public bool HasFactoryCalFactor {
          get { return result.hasFactoryCalFactor; }
        }
        public double FactoryCalFactor {
          get { return result.FactoryCalFactor; }
          set { SetFactoryCalFactor(value); }
        }
        public Builder SetFactoryCalFactor(double value) {
          PrepareBuilder();
          result.hasFactoryCalFactor = true;
          result.factoryCalFactor_ = value;
          return this;
        }
        /// <summary>
        /// Resets to 1 for the same reason as the true-up factor; HasFactoryCalFactor then reports
        /// false.
        /// </summary>
        public Builder ClearFactoryCalFactor() {
          PrepareBuilder();
          result.hasFactoryCalFactor = false;
          result.factoryCalFactor_ = 1D;
          return this;
        }
      }
      
    }
    
  }
}
