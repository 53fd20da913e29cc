/*
 * Defines an immutable message of eleven optional unsigned 32-bit values, each stored with a flag
 * that records whether it was set, plus a builder that creates and edits such messages. Messages
 * come into being through Builder. The ParseFrom methods feed input into Builder.MergeFrom, which
 * reads each tag and stores its value in the builder's working copy, and building hands that copy
 * out. WriteTo and SerializedSize walk the same flags in field-number order, so only set fields
 * reach the output. The builder shares its message until the first change and then copies it, so
 * the builder never alters a message it has already handed out.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace precision.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PaddleSignal : pb::GeneratedMessage<PaddleSignal, PaddleSignal.Builder> {
    /// <summary>
    /// Shared empty instance with no flags set. Builders start from it, and MergeFrom compares
    /// against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly PaddleSignal defaultInstance = new PaddleSignal().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, so MergeFrom can binary-search them. WriteTo picks names
    /// by index in this order, so index 10 is "vcc" and index 0 is "correction_grain". Inserting a
    /// name shifts every index used in WriteTo and in the parallel tag array.
    /// </summary>
    private static readonly string[] _paddleSignalFieldNames = new string[] { "correction_grain", "correction_low", "correction_speed", "duty_cycle", "elevator_freq", "force_arith_mean", "force_average", "force_geo_mean", "force_peak", "nh_freq", "vcc" };
    /// <summary>
    /// Wire tags parallel to the names above: each is the field number shifted left by three, with
    /// wire type 0 (varint) in the low bits. "correction_grain" is field 11, so 11 &lt;&lt; 3 = 88,
    /// and "vcc" is field 1, giving 8. These must match the case labels in MergeFrom.
    /// </summary>
    private static readonly uint[] _paddleSignalFieldTags = new uint[] { 88, 72, 80, 56, 48, 32, 16, 40, 24, 64, 8 };
    
    /// <summary>
    /// Private, so instances come only from the default instance and the builder.
    /// </summary>
    private PaddleSignal() { }
    
    public static PaddleSignal DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PaddleSignal DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PaddleSignal ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Both the descriptor and the accessor table come from Harvestdata, which describes this
    /// message for the library's reflection-based code.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::precision.protobuf.Harvestdata.internal__static_precision_protobuf_PaddleSignal__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<PaddleSignal, PaddleSignal.Builder> InternalFieldAccessors {
      get { return global::precision.protobuf.Harvestdata.internal__static_precision_protobuf_PaddleSignal__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each field below follows one pattern: a field number constant, a has-flag, a backing value
    /// and read-only getters. An unset field reads as 0 with its flag false, so callers must check
    /// the flag to tell "absent" from "zero".
    /// </summary>
    public const int VccFieldNumber = 1;
    private bool hasVcc;
    private uint vcc_;
    public bool HasVcc {
      get { return hasVcc; }
    }
    [global::System.CLSCompliant(false)]
    public uint Vcc {
      get { return vcc_; }
    }
    
    public const int ForceAverageFieldNumber = 2;
    private bool hasForceAverage;
    private uint forceAverage_;
    public bool HasForceAverage {
      get { return hasForceAverage; }
    }
    [global::System.CLSCompliant(false)]
    public uint ForceAverage {
      get { return forceAverage_; }
    }
    
    public const int ForcePeakFieldNumber = 3;
    private bool hasForcePeak;
    private uint forcePeak_;
    public bool HasForcePeak {
      get { return hasForcePeak; }
    }
    [global::System.CLSCompliant(false)]
    public uint ForcePeak {
      get { return forcePeak_; }
    }
    
    public const int ForceArithMeanFieldNumber = 4;
    private bool hasForceArithMean;
    private uint forceArithMean_;
    public bool HasForceArithMean {
      get { return hasForceArithMean; }
    }
    [global::System.CLSCompliant(false)]
    public uint ForceArithMean {
      get { return forceArithMean_; }
    }
    
    public const int ForceGeoMeanFieldNumber = 5;
    private bool hasForceGeoMean;
    private uint forceGeoMean_;
    public bool HasForceGeoMean {
      get { return hasForceGeoMean; }
    }
    [global::System.CLSCompliant(false)]
    public uint ForceGeoMean {
      get { return forceGeoMean_; }
    }
    
    public const int ElevatorFreqFieldNumber = 6;
    private bool hasElevatorFreq;
    private uint elevatorFreq_;
    public bool HasElevatorFreq {
      get { return hasElevatorFreq; }
    }
    [global::System.CLSCompliant(false)]
    public uint ElevatorFreq {
      get { return elevatorFreq_; }
    }
    
    public const int DutyCycleFieldNumber = 7;
    private bool hasDutyCycle;
    private uint dutyCycle_;
    public bool HasDutyCycle {
      get { return hasDutyCycle; }
    }
    [global::System.CLSCompliant(false)]
    public uint DutyCycle {
      get { return dutyCycle_; }
    }
    
    public const int NhFreqFieldNumber = 8;
    private bool hasNhFreq;
    private uint nhFreq_;
    public bool HasNhFreq {
      get { return hasNhFreq; }
    }
    [global::System.CLSCompliant(false)]
    public uint NhFreq {
      get { return nhFreq_; }
    }
    
    public const int CorrectionLowFieldNumber = 9;
    private bool hasCorrectionLow;
    private uint correctionLow_;
    public bool HasCorrectionLow {
      get { return hasCorrectionLow; }
    }
    [global::System.CLSCompliant(false)]
    public uint CorrectionLow {
      get { return correctionLow_; }
    }
    
    public const int CorrectionSpeedFieldNumber = 10;
    private bool hasCorrectionSpeed;
    private uint correctionSpeed_;
    public bool HasCorrectionSpeed {
      get { return hasCorrectionSpeed; }
    }
    [global::System.CLSCompliant(false)]
    public uint CorrectionSpeed {
      get { return correctionSpeed_; }
    }
    
    public const int CorrectionGrainFieldNumber = 11;
    private bool hasCorrectionGrain;
    private uint correctionGrain_;
    public bool HasCorrectionGrain {
      get { return hasCorrectionGrain; }
    }
    [global::System.CLSCompliant(false)]
    public uint CorrectionGrain {
      get { return correctionGrain_; }
    }
    
    /// <summary>
    /// No field is required, so a message counts as complete whichever flags are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in ascending field-number order, each with its number and its name from
    /// the sorted name array. Unknown fields kept from parsing are written last, so they survive a
    /// parse-and-write round trip.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _paddleSignalFieldNames;
      if (hasVcc) {
        // The name index does not follow the field number: field 1 maps to index 10 because the
        // names are sorted alphabetically.
        output.WriteUInt32(1, field_names[10], Vcc);
      }
      if (hasForceAverage) {
        output.WriteUInt32(2, field_names[6], ForceAverage);
      }
      if (hasForcePeak) {
        output.WriteUInt32(3, field_names[8], ForcePeak);
      }
      if (hasForceArithMean) {
        output.WriteUInt32(4, field_names[5], ForceArithMean);
      }
      if (hasForceGeoMean) {
        output.WriteUInt32(5, field_names[7], ForceGeoMean);
      }
      if (hasElevatorFreq) {
        output.WriteUInt32(6, field_names[4], ElevatorFreq);
      }
      if (hasDutyCycle) {
        output.WriteUInt32(7, field_names[3], DutyCycle);
      }
      if (hasNhFreq) {
        output.WriteUInt32(8, field_names[9], NhFreq);
      }
      if (hasCorrectionLow) {
        output.WriteUInt32(9, field_names[1], CorrectionLow);
      }
      if (hasCorrectionSpeed) {
        output.WriteUInt32(10, field_names[2], CorrectionSpeed);
      }
      if (hasCorrectionGrain) {
        output.WriteUInt32(11, field_names[0], CorrectionGrain);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Cache of the encoded size. The value -1 means not yet computed, since any real size is at
    /// least 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size if there is one; otherwise computes the size, which also stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds, for each set field, the bytes of its one-byte tag plus its varint value, then the size
    /// of the unknown fields. For example, Vcc = 300 set alone gives 1 tag byte + 2 varint bytes =
    /// 3. A uint32 varint takes 1 to 5 bytes, so each set field adds 2 to 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasVcc) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Vcc);
      }
      if (hasForceAverage) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ForceAverage);
      }
      if (hasForcePeak) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, ForcePeak);
      }
      if (hasForceArithMean) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ForceArithMean);
      }
      if (hasForceGeoMean) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, ForceGeoMean);
      }
      if (hasElevatorFreq) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, ElevatorFreq);
      }
      if (hasDutyCycle) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, DutyCycle);
      }
      if (hasNhFreq) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, NhFreq);
      }
      if (hasCorrectionLow) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, CorrectionLow);
      }
      if (hasCorrectionSpeed) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, CorrectionSpeed);
      }
      if (hasCorrectionGrain) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, CorrectionGrain);
      }
      size += UnknownFields.SerializedSize;
      // Stored so later reads of SerializedSize skip this walk. Nothing in this class resets the
      // cache; that holds because the builder stops changing a message once it has handed it out.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the whole input into it and returns
    /// the result through BuildParsed. The overloads differ only in the input type and in whether
    /// an extension registry is passed on.
    /// </summary>
    public static PaddleSignal ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PaddleSignal ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PaddleSignal ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PaddleSignal ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PaddleSignal ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PaddleSignal ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so several messages can
    /// be read one after another from the same stream.
    /// </summary>
    public static PaddleSignal ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PaddleSignal ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PaddleSignal ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PaddleSignal ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze, since the message holds only value fields; read-only state is
    /// tracked by the builder's flag instead.
    /// </summary>
    private PaddleSignal MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the default instance. ToBuilder and CreateBuilder(prototype)
    /// start from an existing message, which the new builder shares until its first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PaddleSignal prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Reading Harvestdata.Descriptor makes that class's static setup run before this type is used,
    /// so the descriptor and accessor table taken from it are ready. The comparison's result is
    /// discarded.
    /// </summary>
    static PaddleSignal() {
      object.ReferenceEquals(global::precision.protobuf.Harvestdata.Descriptor, null);
    }
    
    /// <summary>
    /// Builds PaddleSignal values with copy-on-write. The result is either a shared, read-only
    /// message or a private copy this builder may change, and resultIsReadOnly says which.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<PaddleSignal, Builder> {
      /// <summary>
      /// True while result may be seen elsewhere: the default instance, a prototype, or a message
      /// already built. While it is true, every change must go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private PaddleSignal result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts from the shared default instance without copying; a copy is made only when a value
      /// is first set or merged.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares the given message as it is, marked read-only so the first change copies it instead
      /// of altering the caller's message.
      /// </summary>
      internal Builder(PaddleSignal cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Gives the builder a private message it may change. If result is still shared, it creates a
      /// new message, clears the flag and merges the old message's set fields and unknown fields
      /// into it. The flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
      /// itself and would otherwise copy again without end. MergeFrom's reference check skips the
      /// default instance, so a new builder's first change costs one allocation and no field
      /// copying.
      /// </summary>
      private PaddleSignal PrepareBuilder() {
        if (resultIsReadOnly) {
          PaddleSignal original = result;
          result = new PaddleSignal();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, without PrepareBuilder, so this check never forces a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so this property always yields a message owned by this
      /// builder, never a shared one.
      /// </summary>
      protected override PaddleSignal MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any working copy and points back at the shared default instance instead of resetting
      /// values one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well. A private result is copied into a
      /// fresh builder, so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::precision.protobuf.PaddleSignal.Descriptor; }
      }
      
      public override PaddleSignal DefaultInstanceForType {
        get { return global::precision.protobuf.PaddleSignal.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later change on this builder copies first and
      /// the returned message stays as it is. Calling this twice with no change in between returns
      /// the same instance.
      /// </summary>
      public override PaddleSignal BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the field-by-field path below; any other message goes to
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is PaddleSignal) {
          return MergeFrom((PaddleSignal) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting this builder's values for them and
      /// keeping the fields other lacks, then merges in other's unknown fields. Example: this has
      /// Vcc = 5 and DutyCycle = 2, other has only Vcc = 7; the result has Vcc = 7 and DutyCycle =
      /// 2.
      /// </summary>
      public override Builder MergeFrom(PaddleSignal other) {
        // Merging the shared empty message changes nothing, so the method returns before
        // PrepareBuilder and avoids a needless copy.
        if (other == global::precision.protobuf.PaddleSignal.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVcc) {
          Vcc = other.Vcc;
        }
        if (other.HasForceAverage) {
          ForceAverage = other.ForceAverage;
        }
        if (other.HasForcePeak) {
          ForcePeak = other.ForcePeak;
        }
        if (other.HasForceArithMean) {
          ForceArithMean = other.ForceArithMean;
        }
        if (other.HasForceGeoMean) {
          ForceGeoMean = other.ForceGeoMean;
        }
        if (other.HasElevatorFreq) {
          ElevatorFreq = other.ElevatorFreq;
        }
        if (other.HasDutyCycle) {
          DutyCycle = other.DutyCycle;
        }
        if (other.HasNhFreq) {
          NhFreq = other.NhFreq;
        }
        if (other.HasCorrectionLow) {
          CorrectionLow = other.CorrectionLow;
        }
        if (other.HasCorrectionSpeed) {
          CorrectionSpeed = other.CorrectionSpeed;
        }
        if (other.HasCorrectionGrain) {
          CorrectionGrain = other.CorrectionGrain;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry; every field of this message is handled without
      /// one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. Each known tag stores its value and
      /// sets its flag in the working copy, and a later value for the same field replaces an
      /// earlier one. Unknown tags go into an unknown-field set that is created only when the first
      /// one appears and is installed on the builder before returning.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input identifies fields by name instead of number. The
          // name is turned into its binary tag through the sorted arrays; for example, "nh_freq"
          // is at index 9, giving 64.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_paddleSignalFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _paddleSignalFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name not in the list is kept as an unknown field, and the loop moves on without
              // entering the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid field tag, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it sits inside an enclosing group. Parsing
              // returns there and leaves the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as an unknown field. This includes a known field number sent
              // with an unexpected wire type, such as tag 10, which is field 1 but
              // length-delimited.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Tag 8 is field 1 as a varint. The has-flag takes the reader's return value, and
              // the value is written straight into the working copy, which PrepareBuilder made
              // private at the top. Each case below follows this, with tag = field number × 8.
              result.hasVcc = input.ReadUInt32(ref result.vcc_);
              break;
            }
            case 16: {
              result.hasForceAverage = input.ReadUInt32(ref result.forceAverage_);
              break;
            }
            case 24: {
              result.hasForcePeak = input.ReadUInt32(ref result.forcePeak_);
              break;
            }
            case 32: {
              result.hasForceArithMean = input.ReadUInt32(ref result.forceArithMean_);
              break;
            }
            case 40: {
              result.hasForceGeoMean = input.ReadUInt32(ref result.forceGeoMean_);
              break;
            }
            case 48: {
              result.hasElevatorFreq = input.ReadUInt32(ref result.elevatorFreq_);
              break;
            }
            case 56: {
              result.hasDutyCycle = input.ReadUInt32(ref result.dutyCycle_);
              break;
            }
            case 64: {
              result.hasNhFreq = input.ReadUInt32(ref result.nhFreq_);
              break;
            }
            case 72: {
              result.hasCorrectionLow = input.ReadUInt32(ref result.correctionLow_);
              break;
            }
            case 80: {
              result.hasCorrectionSpeed = input.ReadUInt32(ref result.correctionSpeed_);
              break;
            }
            case 88: {
              result.hasCorrectionGrain = input.ReadUInt32(ref result.correctionGrain_);
              break;
            }
          }
        }
        
        // Installs the collected unknown fields when the input ends normally; if no unknown tag
        // appeared, the existing set is left alone.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result without PrepareBuilder, so reading never causes a copy. Each
      /// field also has a setter, which copies first, sets the flag and stores the value, and a
      /// Clear method, which unsets the flag and resets the value to 0.
      /// </summary>
      public bool HasVcc {
        get { return result.hasVcc; }
      }
      [global::System.CLSCompliant(false)]
      public uint Vcc {
        get { return result.Vcc; }
        set { SetVcc(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetVcc(uint value) {
        PrepareBuilder();
        result.hasVcc = true;
        result.vcc_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, HasVcc is false and WriteTo omits field 1, while Vcc reads 0.
      /// </summary>
      public Builder ClearVcc() {
        PrepareBuilder();
        result.hasVcc = false;
        result.vcc_ = 0;
        return this;
      }
      
      public bool HasForceAverage {
        get { return result.hasForceAverage; }
      }
      [global::System.CLSCompliant(false)]
      public uint ForceAverage {
        get { return result.ForceAverage; }
        set { SetForceAverage(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetForceAverage(uint value) {
        PrepareBuilder();
        result.hasForceAverage = true;
        result.forceAverage_ = value;
        return this;
      }
      public Builder ClearForceAverage() {
        PrepareBuilder();
        result.hasForceAverage = false;
        result.forceAverage_ = 0;
        return this;
      }
      
      public bool HasForcePeak {
        get { return result.hasForcePeak; }
      }
      [global::System.CLSCompliant(false)]
      public uint ForcePeak {
        get { return result.ForcePeak; }
        set { SetForcePeak(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetForcePeak(uint value) {
        PrepareBuilder();
        result.hasForcePeak = true;
        result.forcePeak_ = value;
        return this;
      }
      public Builder ClearForcePeak() {
        PrepareBuilder();
        result.hasForcePeak = false;
        result.forcePeak_ = 0;
        return this;
      }
      
      public bool HasForceArithMean {
        get { return result.hasForceArithMean; }
      }
      [global::System.CLSCompliant(false)]
      public uint ForceArithMean {
        get { return result.ForceArithMean; }
        set { SetForceArithMean(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetForceArithMean(uint value) {
        PrepareBuilder();
        result.hasForceArithMean = true;
        result.forceArithMean_ = value;
        return this;
      }
      public Builder ClearForceArithMean() {
        PrepareBuilder();
        result.hasForceArithMean = false;
        result.forceArithMean_ = 0;
        return this;
      }
      
      public bool HasForceGeoMean {
        get { return result.hasForceGeoMean; }
      }
      [global::System.CLSCompliant(false)]
      public uint ForceGeoMean {
        get { return result.ForceGeoMean; }
        set { SetForceGeoMean(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetForceGeoMean(uint value) {
        PrepareBuilder();
        result.hasForceGeoMean = true;
        result.forceGeoMean_ = value;
        return this;
      }
      public Builder ClearForceGeoMean() {
        PrepareBuilder();
        result.hasForceGeoMean = false;
        result.forceGeoMean_ = 0;
        return this;
      }
      
      public bool HasElevatorFreq {
        get { return result.hasElevatorFreq; }
      }
      [global::System.CLSCompliant(false)]
      public uint ElevatorFreq {
        get { return result.ElevatorFreq; }
        set { SetElevatorFreq(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetElevatorFreq(uint value) {
        PrepareBuilder();
        result.hasElevatorFreq = true;
        result.elevatorFreq_ = value;
        return this;
      }
      public Builder ClearElevatorFreq() {
        PrepareBuilder();
        result.hasElevatorFreq = false;
        result.elevatorFreq_ = 0;
        return this;
      }
      
      public bool HasDutyCycle {
        get { return result.hasDutyCycle; }
      }
      [global::System.CLSCompliant(false)]
      public uint DutyCycle {
        get { return result.DutyCycle; }
        set { SetDutyCycle(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDutyCycle(uint value) {
        PrepareBuilder();
        result.hasDutyCycle = true;
        result.dutyCycle_ = value;
        return this;
      }
      public Builder ClearDutyCycle() {
        PrepareBuilder();
        result.hasDutyCycle = false;
        result.dutyCycle_ = 0;
        return this;
      }
      
      public bool HasNhFreq {
        get { return result.hasNhFreq; }
      }
      [global::System.CLSCompliant(false)]
      public uint NhFreq {
        get { return result.NhFreq; }
        set { SetNhFreq(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNhFreq(uint value) {
        PrepareBuilder();
        result.hasNhFreq = true;
        result.nhFreq_ = value;
        return this;
      }
      public Builder ClearNhFreq() {
        PrepareBuilder();
        result.hasNhFreq = false;
        result.nhFreq_ = 0;
        return this;
      }
      
      public bool HasCorrectionLow {
        get { return result.hasCorrectionLow; }
      }
      [global::System.CLSCompliant(false)]
      public uint CorrectionLow {
        get { return result.CorrectionLow; }
        set { SetCorrectionLow(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCorrectionLow(uint value) {
        PrepareBuilder();
        result.hasCorrectionLow = true;
        result.correctionLow_ = value;
        return this;
      }
      public Builder ClearCorrectionLow() {
        PrepareBuilder();
        result.hasCorrectionLow = false;
        result.correctionLow_ = 0;
        return this;
      }
      
      public bool HasCorrectionSpeed {
        get { return result.hasCorrectionSpeed; }
      }
      [global::System.CLSCompliant(false)]
      public uint CorrectionSpeed {
        get { return result.CorrectionSpeed; }
        set { SetCorrectionSpeed(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCorrectionSpeed(uint value) {
        PrepareBuilder();
        result.hasCorrectionSpeed = true;
        result.correctionSpeed_ = value;
        return this;
      }
      public Builder ClearCorrectionSpeed() {
        PrepareBuilder();
        result.hasCorrectionSpeed = false;
        result.correctionSpeed_ = 0;
        return this;
      }
      
      public bool HasCorrectionGrain {
        get { return result.hasCorrectionGrain; }
      }
      [global::System.CLSCompliant(false)]
      public uint CorrectionGrain {
        get { return result.CorrectionGrain; }
        set { SetCorrectionGrain(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCorrectionGrain(uint value) {
        PrepareBuilder();
        result.hasCorrectionGrain = true;
        result.correctionGrain_ = value;
        return this;
      }
      /// <summary>
      /// Like the other Clear methods, this still copies a shared result first, even when the field
      /// was already unset.
      /// </summary>
      public Builder ClearCorrectionGrain() {
        PrepareBuilder();
        result.hasCorrectionGrain = false;
        result.correctionGrain_ = 0;
        return this;
      }
    }
  }
  
}
