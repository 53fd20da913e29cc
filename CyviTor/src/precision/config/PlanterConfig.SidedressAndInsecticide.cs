/*
 * Defines two nested planter configuration messages for the protocol buffer library aliased as pb.
 * Sidedress is built through a copy-on-write Builder that parses the wire format and merges field
 * values. Insecticide holds scalar, enum, list and sub-message fields with defaults, and writes
 * them back out. Every static ParseFrom variant creates an empty Builder, merges the input into it
 * and returns the read-only message from BuildParsed. Until a setter or merge calls
 * PrepareBuilder, a Builder shares its starting message rather than copying it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

#region Designer generated code

namespace precision.config {
  #region Messages
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    public static partial class Types {
      public sealed partial class Sidedress : pb::GeneratedMessage<Sidedress, Sidedress.Builder> {
        
        /// <summary>
        /// Each ParseFrom overload follows the same three steps: CreateBuilder, MergeFrom on the
        /// input, then BuildParsed. The registry lets extension fields in the input be recognised
        /// rather than kept as unknown fields.
        /// </summary>
        public static Sidedress ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static Sidedress ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static Sidedress ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The delimited forms expect a varint length prefix before the message bytes, so several
        /// messages can be read one after another from one stream.
        /// </summary>
        public static Sidedress ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static Sidedress ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads from an already-open coded stream, so the caller controls where in that stream the
        /// message starts.
        /// </summary>
        public static Sidedress ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static Sidedress ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance. The builder's resultIsReadOnly flag is what keeps a finished
        /// message from being written to again.
        /// </summary>
        private Sidedress MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        /// <summary>
        /// The prototype is not copied here. The new builder shares it until the first change, when
        /// PrepareBuilder copies it.
        /// </summary>
        public static Builder CreateBuilder(Sidedress prototype) {
          return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<Sidedress, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// True while result may be shared with callers or is DefaultInstance, so it must not be
          /// mutated in place.
          /// </summary>
          private bool resultIsReadOnly;
          private Sidedress result;
          
          // Construct using PlanterConfig.Types.Sidedress.CreateBuilder()
          public Builder() {
            // Starts on the shared default instance. Nothing is allocated until the first write.
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(Sidedress cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Copy-on-write step that every mutator calls first. If result is shared, a fresh
          /// Sidedress is created and the old values are merged into it. For example, after
          /// CreateBuilder(msg).SetEffectiveWidth(30), msg keeps its width while the builder's copy
          /// holds 30.
          /// </summary>
          private Sidedress PrepareBuilder() {
            if (resultIsReadOnly) {
              Sidedress original = result;
              result = new Sidedress();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          /// <summary>
          /// Reads result directly without preparing a copy, so checking this never allocates.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Base-class code that reaches the message through this property gets a private,
          /// writable copy.
          /// </summary>
          protected override Sidedress MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Drops all values by going back to the shared default instance. This is cheaper than
          /// clearing each field of a copy.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders. A writable result has to be copied,
          /// or edits through one builder would show up in the other.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.Sidedress.Descriptor; }
          }
          
          public override Sidedress DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.Sidedress.DefaultInstance; }
          }
          
          /// <summary>
          /// Marks result read-only before handing it out. Any later setter on this builder then
          /// copies first and cannot change the message already returned.
          /// </summary>
          public override Sidedress BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Takes the typed path when the argument is a Sidedress. Any other message goes through
          /// the base class's generic merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is Sidedress) {
              return MergeFrom((Sidedress) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          public override Builder MergeFrom(Sidedress other) {
            // Reference comparison with the default instance: merging it would change nothing, so
            // the copy in PrepareBuilder is skipped too.
            if (other == global::precision.config.PlanterConfig.Types.Sidedress.DefaultInstance) return this;
            PrepareBuilder();
            // Scalar and enum fields that are set in other overwrite this builder's values. The
            // two offsets are merged field by field instead of replaced.
            if (other.HasHitchType) {
              HitchType = other.HitchType;
            }
            if (other.HasFrameType) {
              FrameType = other.FrameType;
            }
            if (other.HasWheelOffset) {
              MergeWheelOffset(other.WheelOffset);
            }
            if (other.HasExitOffset) {
              MergeExitOffset(other.ExitOffset);
            }
            if (other.HasEffectiveWidth) {
              EffectiveWidth = other.EffectiveWidth;
            }
            // Keeps fields this type did not recognise, so they are written out again on
            // serialisation.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tag/value pairs until the input ends or an end-group tag appears. Known tags
          /// fill result directly, and anything else collects in a lazily created unknown-field
          /// builder that is stored at the end.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag with a field name comes from input that identifies fields by name. The
              // name is looked up in _sidedressFieldNames, which must be sorted in ordinal order
              // for BinarySearch, and swapped for the tag at the same index.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sidedressFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sidedressFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              // Case labels are wire tags, (field number << 3) | wire type. For example 26 is
              // field 3 with type 2 (length-delimited), and 45 is field 5 with type 5 (32-bit).
              switch (tag) {
                // Tag 0 is never valid on the wire, so parsing stops with an exception instead of
                // looping.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it was read as a group. The collected
                  // unknown fields are stored before returning.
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
                // Field 1, varint enum. A number that is not a known HitchType value is kept as
                // unknown field 1 instead of being lost, and HasHitchType stays unchanged.
                case 8: {
                  object unknown;
                  if(input.ReadEnum(ref result.hitchType_, out unknown)) {
                    result.hasHitchType = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    // The cast through int and then ulong keeps negative enum numbers as the same
                    // 64-bit varint they were read as.
                    unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                  }
                  break;
                }
                case 16: {
                  object unknown;
                  if(input.ReadEnum(ref result.frameType_, out unknown)) {
                    result.hasFrameType = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                  }
                  break;
                }
                // If the field was already set, its value seeds the sub-builder. A repeated
                // occurrence of field 3 is therefore merged into the earlier one, not replacing
                // it.
                case 26: {
                  global::precision.config.PlanterConfig.Types.Offset.Builder subBuilder = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder();
                  if (result.hasWheelOffset) {
                    subBuilder.MergeFrom(WheelOffset);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  WheelOffset = subBuilder.BuildPartial();
                  break;
                }
                case 34: {
                  global::precision.config.PlanterConfig.Types.Offset.Builder subBuilder = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder();
                  if (result.hasExitOffset) {
                    subBuilder.MergeFrom(ExitOffset);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  ExitOffset = subBuilder.BuildPartial();
                  break;
                }
                // Field 5 is a fixed 32-bit float. The has flag takes the result of ReadFloat.
                case 45: {
                  result.hasEffectiveWidth = input.ReadFloat(ref result.effectiveWidth_);
                  break;
                }
              }
            }
            
            // Unknown fields are stored only if any were seen, which leaves the existing set alone
            // for inputs with none.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          public bool HasHitchType {
            get { return result.hasHitchType; }
          }
          public global::precision.config.PlanterConfig.Types.Tractor.Types.HitchType HitchType {
            get { return result.HitchType; }
            set { SetHitchType(value); }
          }
          /// <summary>
          /// Sets the has flag together with the value, so even a value equal to the default is
          /// counted as set and gets written out.
          /// </summary>
          public Builder SetHitchType(global::precision.config.PlanterConfig.Types.Tractor.Types.HitchType value) {
            PrepareBuilder();
            result.hasHitchType = true;
            result.hitchType_ = value;
            return this;
          }
          /// <summary>
          /// Puts back HITCH_TYPE_DRAWN, the value the HitchType getter reports when the field is
          /// unset.
          /// </summary>
          public Builder ClearHitchType() {
            PrepareBuilder();
            result.hasHitchType = false;
            result.hitchType_ = global::precision.config.PlanterConfig.Types.Tractor.Types.HitchType.HITCH_TYPE_DRAWN;
            return this;
          }
          
          public bool HasFrameType {
            get { return result.hasFrameType; }
          }
          public global::precision.config.PlanterConfig.Types.Planter.Types.FrameType FrameType {
            get { return result.FrameType; }
            set { SetFrameType(value); }
          }
          public Builder SetFrameType(global::precision.config.PlanterConfig.Types.Planter.Types.FrameType value) {
            PrepareBuilder();
            result.hasFrameType = true;
            result.frameType_ = value;
            return this;
          }
          public Builder ClearFrameType() {
            PrepareBuilder();
            result.hasFrameType = false;
            result.frameType_ = global::precision.config.PlanterConfig.Types.Planter.Types.FrameType.FRAME_TYPE_SINGLE;
            return this;
          }
          
          public bool HasWheelOffset {
            get { return result.hasWheelOffset; }
          }
          public global::precision.config.PlanterConfig.Types.Offset WheelOffset {
            get { return result.WheelOffset; }
            set { SetWheelOffset(value); }
          }
          /// <summary>
          /// A null offset is rejected before PrepareBuilder runs, so a failed call leaves the
          /// builder unchanged.
          /// </summary>
          public Builder SetWheelOffset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasWheelOffset = true;
            result.wheelOffset_ = value;
            return this;
          }
          /// <summary>
          /// Builds the sub-builder's message at the moment of the call and stores that message.
          /// </summary>
          public Builder SetWheelOffset(global::precision.config.PlanterConfig.Types.Offset.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasWheelOffset = true;
            result.wheelOffset_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// With no current offset, or the default one, value is stored as is. Otherwise the
          /// current offset is copied into a new Offset builder, value is merged into it, and the
          /// result replaces it. Fields set in value win, and the rest keep their old values.
          /// </summary>
          public Builder MergeWheelOffset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasWheelOffset &&
                result.wheelOffset_ != global::precision.config.PlanterConfig.Types.Offset.DefaultInstance) {
              result.wheelOffset_ = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder(result.wheelOffset_).MergeFrom(value).BuildPartial();
            } else {
              result.wheelOffset_ = value;
            }
            result.hasWheelOffset = true;
            return this;
          }
          /// <summary>
          /// Resets the flag and drops the stored reference to the offset.
          /// </summary>
          public Builder ClearWheelOffset() {
            PrepareBuilder();
            result.hasWheelOffset = false;
            result.wheelOffset_ = null;
            return this;
          }
          
          public bool HasExitOffset {
            get { return result.hasExitOffset; }
          }
          public global::precision.config.PlanterConfig.Types.Offset ExitOffset {
            get { return result.ExitOffset; }
            set { SetExitOffset(value); }
          }
          public Builder SetExitOffset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasExitOffset = true;
            result.exitOffset_ = value;
            return this;
          }
          public Builder SetExitOffset(global::precision.config.PlanterConfig.Types.Offset.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasExitOffset = true;
            result.exitOffset_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Same merge rule as MergeWheelOffset, applied to the exit offset.
          /// </summary>
          public Builder MergeExitOffset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasExitOffset &&
                result.exitOffset_ != global::precision.config.PlanterConfig.Types.Offset.DefaultInstance) {
              result.exitOffset_ = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder(result.exitOffset_).MergeFrom(value).BuildPartial();
            } else {
              result.exitOffset_ = value;
            }
            result.hasExitOffset = true;
            return this;
          }
          public Builder ClearExitOffset() {
            PrepareBuilder();
            result.hasExitOffset = false;
            result.exitOffset_ = null;
            return this;
          }
          
          public bool HasEffectiveWidth {
            get { return result.hasEffectiveWidth; }
          }
          public float EffectiveWidth {
            get { return result.EffectiveWidth; }
            set { SetEffectiveWidth(value); }
          }
          public Builder SetEffectiveWidth(float value) {
            PrepareBuilder();
            result.hasEffectiveWidth = true;
            result.effectiveWidth_ = value;
            return this;
          }
          /// <summary>
          /// Puts back 40F, the same value the field holds when it is unset.
          /// </summary>
          public Builder ClearEffectiveWidth() {
            PrepareBuilder();
            result.hasEffectiveWidth = false;
            result.effectiveWidth_ = 40F;
            return this;
          }
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Insecticide : pb::GeneratedMessage<Insecticide, Insecticide.Builder> {
        #region Constructors
        /// <summary>
        /// Private, so instances come only from DefaultInstance or from this type's own builder
        /// code.
        /// </summary>
        private Insecticide() { }

        /// <summary>
        /// One shared, read-only instance returned whenever an empty Insecticide is needed.
        /// </summary>
        private static readonly Insecticide defaultInstance = new Insecticide().MakeReadOnly();
        /// <summary>
        /// Paired arrays: the name at each index belongs to the tag at the same index. WriteTo
        /// takes field names from here by index.
        /// </summary>
        private static readonly string[] _insecticideFieldNames;
        private static readonly uint[] _insecticideFieldTags;

        public static Insecticide DefaultInstance {
          get { return defaultInstance; }
        }

        public override Insecticide DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override Insecticide ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Insecticide__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<Insecticide, Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Insecticide__FieldAccessorTable; }
        }
        #endregion
        
        /// <summary>
        /// Each optional scalar field has a has flag and a backing value. The getter returns the
        /// backing value whether or not the field is set, so callers check HasX to tell the two
        /// apart.
        /// </summary>
        public const int ProductStartDelayFieldNumber = 1;
        private bool hasProductStartDelay;
        /// <summary>
        /// Unset messages report 0.5 for both product delays. Serialisation writes them only when
        /// the has flag is true.
        /// </summary>
        private double productStartDelay_ = 0.5D;
        public bool HasProductStartDelay {
          get { return hasProductStartDelay; }
        }
        public double ProductStartDelay {
          get { return productStartDelay_; }
        }
        
        public const int ProductStopDelayFieldNumber = 2;
        private bool hasProductStopDelay;
        private double productStopDelay_ = 0.5D;
        public bool HasProductStopDelay {
          get { return hasProductStopDelay; }
        }
        public double ProductStopDelay {
          get { return productStopDelay_; }
        }
        
        public const int DeliveryOffsetFieldNumber = 3;
        private bool hasDeliveryOffset;
        private double deliveryOffset_;
        public bool HasDeliveryOffset {
          get { return hasDeliveryOffset; }
        }
        public double DeliveryOffset {
          get { return deliveryOffset_; }
        }
        
        public const int DriveRatioFieldNumber = 4;
        private bool hasDriveRatio;
        /// <summary>
        /// These non-zero defaults are what DriveRatio and CalVolume return when nothing is set.
        /// </summary>
        private double driveRatio_ = 33.49609D;
        public bool HasDriveRatio {
          get { return hasDriveRatio; }
        }
        public double DriveRatio {
          get { return driveRatio_; }
        }
        
        public const int CalVolumeFieldNumber = 5;
        private bool hasCalVolume;
        private double calVolume_ = 473.176D;
        public bool HasCalVolume {
          get { return hasCalVolume; }
        }
        public double CalVolume {
          get { return calVolume_; }
        }
        
        public const int CalMassFieldNumber = 6;
        private bool hasCalMass;
        private double calMass_;
        public bool HasCalMass {
          get { return hasCalMass; }
        }
        public double CalMass {
          get { return calMass_; }
        }
        
        public const int ApplicationRateFieldNumber = 7;
        private bool hasApplicationRate;
        private double applicationRate_;
        public bool HasApplicationRate {
          get { return hasApplicationRate; }
        }
        public double ApplicationRate {
          get { return applicationRate_; }
        }
        
        public const int EnabledFieldNumber = 8;
        private bool hasEnabled;
        private bool enabled_;
        public bool HasEnabled {
          get { return hasEnabled; }
        }
        public bool Enabled {
          get { return enabled_; }
        }
        
        public const int SetPointFieldNumber = 9;
        /// <summary>
        /// List fields have no has flag. An empty list means unset, and WriteTo skips it.
        /// </summary>
        private pbc::PopsicleList<double> setPoint_ = new pbc::PopsicleList<double>();
        /// <summary>
        /// Packed byte length computed during size calculation and passed to the packed writer in
        /// WriteTo.
        /// </summary>
        private int setPointMemoizedSerializedSize;
        /// <summary>
        /// Callers get a read-only wrapper, so the list can change only through the builder.
        /// </summary>
        public scg::IList<double> SetPointList {
          get { return pbc::Lists.AsReadOnly(setPoint_); }
        }
        public int SetPointCount {
          get { return setPoint_.Count; }
        }
        public double GetSetPoint(int index) {
          return setPoint_[index];
        }
        
        public const int MeterTypeFieldNumber = 10;
        private bool hasMeterType;
        private global::precision.config.PlanterConfig.Types.Insecticide.Types.MeterType meterType_;
        public bool HasMeterType {
          get { return hasMeterType; }
        }
        public global::precision.config.PlanterConfig.Types.Insecticide.Types.MeterType MeterType {
          get { return meterType_; }
        }
        
        public const int RowAdjustmentFieldNumber = 11;
        private pbc::PopsicleList<float> rowAdjustment_ = new pbc::PopsicleList<float>();
        private int rowAdjustmentMemoizedSerializedSize;
        public scg::IList<float> RowAdjustmentList {
          get { return pbc::Lists.AsReadOnly(rowAdjustment_); }
        }
        public int RowAdjustmentCount {
          get { return rowAdjustment_.Count; }
        }
        public float GetRowAdjustment(int index) {
          return rowAdjustment_[index];
        }
        
        public const int RowsActiveFieldNumber = 12;
        private bool hasRowsActive;
        /// <summary>
        /// Defaults to ACTIVE_ROWS_NONE when the field is unset.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.ActiveRows rowsActive_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_NONE;
        public bool HasRowsActive {
          get { return hasRowsActive; }
        }
        public global::precision.config.PlanterConfig.Types.ActiveRows RowsActive {
          get { return rowsActive_; }
        }
        
        public const int RowsEnabledFieldNumber = 13;
        private pbc::PopsicleList<bool> rowsEnabled_ = new pbc::PopsicleList<bool>();
        private int rowsEnabledMemoizedSerializedSize;
        public scg::IList<bool> RowsEnabledList {
          get { return pbc::Lists.AsReadOnly(rowsEnabled_); }
        }
        public int RowsEnabledCount {
          get { return rowsEnabled_.Count; }
        }
        public bool GetRowsEnabled(int index) {
          return rowsEnabled_[index];
        }
        
        public const int SectionFieldNumber = 14;
        /// <summary>
        /// Repeated sub-message field. Unlike the three lists of numbers and booleans, it is
        /// written as separate messages, not in packed form.
        /// </summary>
        private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSection> section_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSection>();
        public scg::IList<global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSection> SectionList {
          get { return section_; }
        }
        public int SectionCount {
          get { return section_.Count; }
        }
        public global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSection GetSection(int index) {
          return section_[index];
        }
        
        public const int InsecticideSystemFieldNumber = 15;
        private bool hasInsecticideSystem;
        private global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSystem insecticideSystem_;
        public bool HasInsecticideSystem {
          get { return hasInsecticideSystem; }
        }
        public global::precision.config.PlanterConfig.Types.Insecticide.Types.InsecticideSystem InsecticideSystem {
          get { return insecticideSystem_; }
        }

        /// <summary>
        /// Always true: this type never reports itself uninitialised.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Writes set fields in field-number order, 1 to 15, followed by the unknown fields.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Must run first: it fills the memoised packed sizes that the WritePacked calls below
          // pass along as length prefixes.
          CalcSerializedSize();
          // Indices into the names array do not follow field numbers. For example, field 1 uses
          // index 8 and field 7 uses index 0, so each call pairs its own number with its own
          // index.
          string[] field_names = _insecticideFieldNames;
          if (hasProductStartDelay) {
            output.WriteDouble(1, field_names[8], ProductStartDelay);
          }
          if (hasProductStopDelay) {
            output.WriteDouble(2, field_names[9], ProductStopDelay);
          }
          if (hasDeliveryOffset) {
            output.WriteDouble(3, field_names[3], DeliveryOffset);
          }
          if (hasDriveRatio) {
            output.WriteDouble(4, field_names[4], DriveRatio);
          }
          if (hasCalVolume) {
            output.WriteDouble(5, field_names[2], CalVolume);
          }
          if (hasCalMass) {
            output.WriteDouble(6, field_names[1], CalMass);
          }
          if (hasApplicationRate) {
            output.WriteDouble(7, field_names[0], ApplicationRate);
          }
          if (hasEnabled) {
            output.WriteBool(8, field_names[5], Enabled);
          }
          // Packed lists are written only when they are non-empty. An empty list produces no
          // bytes, not a zero-length entry.
          if (setPoint_.Count > 0) {
            output.WritePackedDoubleArray(9, field_names[14], setPointMemoizedSerializedSize, setPoint_);
          }
          if (hasMeterType) {
            output.WriteEnum(10, field_names[7], (int) MeterType, MeterType);
          }
          if (rowAdjustment_.Count > 0) {
            output.WritePackedFloatArray(11, field_names[10], rowAdjustmentMemoizedSerializedSize, rowAdjustment_);
          }
          if (hasRowsActive) {
            output.WriteEnum(12, field_names[11], (int) RowsActive, RowsActive);
          }
          if (rowsEnabled_.Count > 0) {
            output.WritePackedBoolArray(13, field_names[12], rowsEnabledMemoizedSerializedSize, rowsEnabled_);
          }
          // Every section is written as its own length-delimited entry under field 14.
          if (section_.Count > 0) {
            output.WriteMessageArray(14, field_names[13], section_);
          }
          if (hasInsecticideSystem) {
            output.WriteEnum(15, field_names[6], (int) InsecticideSystem, InsecticideSystem);
          }
          // Fields kept from parsing but not recognised are written back last.
          UnknownFields.WriteTo(output);
        }
        
        #region Size methods
        /// <summary>
        /// -1 means no size has been cached yet. Any other value is a byte count that has already
        /// been computed.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Returns the cached size when present. Otherwise the size is worked out by
        /// CalcSerializedSize.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        #endregion
      }

    }
    #endregion
    
  }
}

#endregion Designer generated code
