/*
 * Defines how a DriveSection message is parsed and assembled with the Google.ProtocolBuffers
 * runtime, for use inside the VariableRate part of PlanterConfig. The static ParseFrom methods
 * create a Builder, merge wire data into it and return a frozen message. The Builder starts out
 * sharing a message it must not change, either the default instance or a prototype. It copies that
 * message on the first write and marks its own message read-only again when the message is built.
 * Every setter, Clear method and merge passes through PrepareBuilder, so a message that has been
 * handed out is never changed afterwards. Scalar fields keep a has-flag next to their value, and
 * the repeated tank field is a list that is appended to.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  #region Messages
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    #region Nested types
    public static partial class Types {
      public sealed partial class VariableRate : pb::GeneratedMessage<VariableRate, VariableRate.Builder> {
        #region Nested types
        public static partial class Types {
          public sealed partial class DriveSection : pb::GeneratedMessage<DriveSection, DriveSection.Builder> {

            #region Parsing
            /// <summary>
            /// Parses a whole message from the stream with an empty extension registry; BuildParsed
            /// returns the frozen result. If the stream holds an invalid tag, the
            /// InvalidProtocolBufferException thrown inside MergeFrom passes up to the caller.
            /// </summary>
            public static DriveSection ParseFrom(pb::ICodedInputStream input) {
              return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
            }
            /// <summary>
            /// Same as the single-argument overload, but the registry is passed down to
            /// ParseUnknownField and to the nested tank messages, so any extensions it lists are
            /// recognised.
            /// </summary>
            public static DriveSection ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
            }
            #endregion
            /// <summary>
            /// Freezes the repeated tank list so that later Add or indexer calls on it fail. Scalar
            /// fields need no freezing because only the Builder writes them, and it copies the
            /// message first. Returns this so that BuildPartial can hand the message straight out.
            /// </summary>
            private DriveSection MakeReadOnly() {
              tank_.MakeReadOnly();
              return this;
            }
            
            /// <summary>
            /// A new Builder shares DefaultInstance until its first write, so creating one and
            /// never changing it allocates no message.
            /// </summary>
            public static Builder CreateBuilder() { return new Builder(); }
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            /// <summary>
            /// The returned Builder shares the prototype, so the prototype is left unchanged; the
            /// copy is made only when PrepareBuilder runs on the first write.
            /// </summary>
            public static Builder CreateBuilder(DriveSection prototype) {
              return new Builder(prototype);
            }
            
            /// <summary>
            /// Mutable builder for DriveSection that uses copy-on-write. While resultIsReadOnly is
            /// true, result may be DefaultInstance, a prototype or a message already returned by
            /// BuildPartial, and none of these may be written. Every mutating member first calls
            /// PrepareBuilder to get a private copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class Builder : pb::GeneratedBuilder<DriveSection, Builder> {
              /// <summary>
              /// True while result is shared or already built and so must not be written;
              /// PrepareBuilder sets it to false and BuildPartial and Clear set it back to true.
              /// </summary>
              private bool resultIsReadOnly;
              /// <summary>
              /// The message being built. It is replaced, not written, whenever it is still shared.
              /// </summary>
              private DriveSection result;
              
              protected override Builder ThisBuilder {
                get { return this; }
              }
              
              /// <summary>
              /// Starts from the shared default instance instead of a new message; the first setter
              /// call makes the writable copy.
              /// </summary>
              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }
              
              /// <summary>
              /// Used by CreateBuilder(prototype) and by Clone. The prototype is shared until the
              /// first write, so changes through this builder never reach it.
              /// </summary>
              internal Builder(DriveSection cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }
              
              /// <summary>
              /// Copy-on-write step. On the first write after construction, Clear or BuildPartial,
              /// it swaps in a fresh DriveSection and merges the shared one into it, so the shared
              /// message stays unchanged.
              /// </summary>
              private DriveSection PrepareBuilder() {
                if (resultIsReadOnly) {
                  DriveSection original = result;
                  result = new DriveSection();
                  // The flag has to be cleared before MergeFrom(original) runs. That merge calls
                  // PrepareBuilder and the setters again, and with the flag still set it would
                  // copy again without end.
                  resultIsReadOnly = false;
                  // If original is DefaultInstance, MergeFrom returns at once and the fresh
                  // message stays empty. Otherwise each set field, all tanks and the unknown
                  // fields are copied across.
                  MergeFrom(original);
                }
                return result;
              }
              
              /// <summary>
              /// Reads the current message without copying it, so asking this never triggers
              /// PrepareBuilder.
              /// </summary>
              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }
              
              /// <summary>
              /// The base builder class writes through this property, so it always receives the
              /// writable private copy rather than a shared message.
              /// </summary>
              protected override DriveSection MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }
              
              /// <summary>
              /// Throws away all changes by going back to sharing DefaultInstance. A message
              /// already returned by BuildPartial is not touched.
              /// </summary>
              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }
              
              /// <summary>
              /// A shared result can be shared again by the clone as well. A writable result has to
              /// be merged into a new builder instead, otherwise both builders would write to the
              /// same object.
              /// </summary>
              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }
              
              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Descriptor; }
              }
              
              public override DriveSection DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.DefaultInstance; }
              }
              
              /// <summary>
              /// When result is still shared, for example nothing was set since the last build, it
              /// is returned as it is, and building twice in a row returns the same object.
              /// </summary>
              public override DriveSection BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                // After the flag is set, the next setter on this builder copies the message first,
                // so the instance returned here never changes.
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }
              
              /// <summary>
              /// Messages of the same type take the typed, field-by-field path. Any other IMessage
              /// goes to the base class merge, which works through descriptors.
              /// </summary>
              public override Builder MergeFrom(pb::IMessage other) {
                if (other is DriveSection) {
                  return MergeFrom((DriveSection) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }
              
              /// <summary>
              /// Merge rule: each scalar field that is set in other overwrites this builder's
              /// value, and fields that are not set leave it unchanged. Tanks from other are
              /// appended after the existing ones, and other's unknown fields are merged in as
              /// well.
              /// </summary>
              public override Builder MergeFrom(DriveSection other) {
                // Reference check against the shared default instance. Merging it would change
                // nothing, so the method returns before PrepareBuilder and no copy is made.
                if (other == global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.DefaultInstance) return this;
                PrepareBuilder();
                // Each property setter below calls PrepareBuilder again, which does nothing now
                // because result is already writable after the call above.
                if (other.HasState) {
                  State = other.State;
                }
                if (other.HasRows) {
                  Rows = other.Rows;
                }
                if (other.HasBrand) {
                  Brand = other.Brand;
                }
                if (other.HasEncoderPulsesPerRev) {
                  EncoderPulsesPerRev = other.EncoderPulsesPerRev;
                }
                if (other.HasPwmFrequency) {
                  PwmFrequency = other.PwmFrequency;
                }
                if (other.HasSeedsPerRevolution) {
                  SeedsPerRevolution = other.SeedsPerRevolution;
                }
                if (other.HasGearRatio) {
                  GearRatio = other.GearRatio;
                }
                if (other.HasGearRatioRecommendation) {
                  GearRatioRecommendation = other.GearRatioRecommendation;
                }
                if (other.HasStartDelay) {
                  StartDelay = other.StartDelay;
                }
                if (other.HasStartDelayRecommendation) {
                  StartDelayRecommendation = other.StartDelayRecommendation;
                }
                if (other.HasStopDelay) {
                  StopDelay = other.StopDelay;
                }
                if (other.HasStopDelayRecommendation) {
                  StopDelayRecommendation = other.StopDelayRecommendation;
                }
                // The repeated field is appended, not replaced. Example: with 1 tank here and 2 in
                // other, the result has 3 tanks in that order. The Count check skips the list call
                // when other has no tanks.
                if (other.tank_.Count != 0) {
                  result.tank_.Add(other.tank_);
                }
                if (other.HasUseCurrentPopulation) {
                  UseCurrentPopulation = other.UseCurrentPopulation;
                }
                if (other.HasPumpLiquidRatio) {
                  PumpLiquidRatio = other.PumpLiquidRatio;
                }
                if (other.HasMaxPumpRpm) {
                  MaxPumpRpm = other.MaxPumpRpm;
                }
                // Keeps fields that other read from the wire without a matching case, so they are
                // written out again with this message.
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }
              
              /// <summary>
              /// Reads with an empty extension registry; see the two-argument overload for the
              /// parsing rules.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }
              
              /// <summary>
              /// Reads tag and value pairs until the input ends or an end-group tag appears, and
              /// writes each known field straight into result. A field that appears more than once
              /// keeps its last scalar value, while tanks are appended each time.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                // Created only when the first unknown field or unknown enum value appears, and it
                // starts from the existing unknown fields so that earlier data is kept.
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                // ReadTag gives either a numeric tag or, for input keyed by name, tag 0 with a
                // field name. It returns false at the end of the input.
                while (input.ReadTag(out tag, out field_name)) {
                  // A named field is mapped to its numeric tag so that the switch below handles
                  // both kinds of input. The binary search needs _driveSectionFieldNames in
                  // ordinal sort order, with _driveSectionFieldTags at the same positions.
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_driveSectionFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _driveSectionFieldTags[field_ordinal];
                    else {
                      // An unknown field name is not an error: the field is stored among the
                      // unknown fields and the loop moves on to the next tag.
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  // Wire tags are the field number shifted left by 3 plus the wire type. For
                  // example 8 is field 1 as a varint, 61 is 7·8+5 (field 7, 32-bit float), 106 is
                  // 13·8+2 (field 13, length-delimited) and 128 is field 16 as a varint.
                  switch (tag) {
                    // Tag 0 is left over only when a name could not be mapped, or when the stream
                    // holds a zero tag, and neither is valid protobuf, so parsing stops with an
                    // exception.
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
                      // An end-group tag ends this message when it is read as a group inside an
                      // outer message. The unknown fields collected so far are saved before
                      // returning, as at the normal end of the loop.
                      if (pb::WireFormat.IsEndGroupTag(tag)) {
                        if (unknownFields != null) {
                          this.UnknownFields = unknownFields.Build();
                        }
                        return this;
                      }
                      // Any other tag with no case here is kept as an unknown field instead of
                      // being skipped, so it survives being written out again.
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      break;
                    }
                    // Enum fields: ReadEnum sets state_ and returns true only for a value this
                    // enum defines. A number it does not define is handed back in unknown.
                    case 8: {
                      object unknown;
                      if(input.ReadEnum(ref result.state_, out unknown)) {
                        result.hasState = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        // The field numbers used here (1, 2, 3) match tags 8, 16 and 24 shifted
                        // right by 3.
                        unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                      }
                      break;
                    }
                    case 16: {
                      object unknown;
                      if(input.ReadEnum(ref result.rows_, out unknown)) {
                        result.hasRows = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                      }
                      break;
                    }
                    case 24: {
                      object unknown;
                      if(input.ReadEnum(ref result.brand_, out unknown)) {
                        result.hasBrand = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(3, (ulong)(int)unknown);
                      }
                      break;
                    }
                    // For uint32 and float fields the Read call returns whether a value was read,
                    // and that result becomes the has-flag directly.
                    case 32: {
                      result.hasEncoderPulsesPerRev = input.ReadUInt32(ref result.encoderPulsesPerRev_);
                      break;
                    }
                    case 40: {
                      result.hasPwmFrequency = input.ReadUInt32(ref result.pwmFrequency_);
                      break;
                    }
                    case 48: {
                      result.hasSeedsPerRevolution = input.ReadUInt32(ref result.seedsPerRevolution_);
                      break;
                    }
                    // Tags 61 to 101 rise in steps of 8 because they are consecutive field numbers
                    // 7 to 12, all with wire type 5 (32-bit float).
                    case 61: {
                      result.hasGearRatio = input.ReadFloat(ref result.gearRatio_);
                      break;
                    }
                    case 69: {
                      result.hasGearRatioRecommendation = input.ReadFloat(ref result.gearRatioRecommendation_);
                      break;
                    }
                    case 77: {
                      result.hasStartDelay = input.ReadFloat(ref result.startDelay_);
                      break;
                    }
                    case 85: {
                      result.hasStartDelayRecommendation = input.ReadFloat(ref result.startDelayRecommendation_);
                      break;
                    }
                    case 93: {
                      result.hasStopDelay = input.ReadFloat(ref result.stopDelay_);
                      break;
                    }
                    case 101: {
                      result.hasStopDelayRecommendation = input.ReadFloat(ref result.stopDelayRecommendation_);
                      break;
                    }
                    // Reads one or more Tank messages, parsed against Tank's default instance, and
                    // appends them to the existing list, so tanks from earlier in the stream or
                    // from an earlier merge are kept.
                    case 106: {
                      input.ReadMessageArray(tag, field_name, result.tank_, global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank.DefaultInstance, extensionRegistry);
                      break;
                    }
                    // Field 14 as a varint-encoded bool.
                    case 112: {
                      result.hasUseCurrentPopulation = input.ReadBool(ref result.useCurrentPopulation_);
                      break;
                    }
                    // Field 15 with wire type 5: 15·8+5 gives 125.
                    case 125: {
                      result.hasPumpLiquidRatio = input.ReadFloat(ref result.pumpLiquidRatio_);
                      break;
                    }
                    // Field 16 as a varint: 16·8 gives 128, which already needs two bytes to
                    // encode the tag.
                    case 128: {
                      result.hasMaxPumpRpm = input.ReadUInt32(ref result.maxPumpRpm_);
                      break;
                    }
                  }
                }
                
                // Stores the collected unknown fields when the input ends normally. If none were
                // found, the existing set is left as it is.
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              
              
              #region Properties
              /// <summary>
              /// Each has-flag reports whether the field was set by a setter, a merge or parsing.
              /// The value property still returns a value when the flag is false.
              /// </summary>
              public bool HasState {
                get { return result.hasState; }
              }
              public global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.State State {
                get { return result.State; }
                set { SetState(value); }
              }
              /// <summary>
              /// Like every setter here, it makes result writable first and then sets the flag
              /// together with the value, so HasState and State never disagree after a write.
              /// </summary>
              public Builder SetState(global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.State value) {
                PrepareBuilder();
                result.hasState = true;
                result.state_ = value;
                return this;
              }
              /// <summary>
              /// Clearing sets the flag to false and writes the fixed value shown back into the
              /// field, instead of leaving the old value in place.
              /// </summary>
              public Builder ClearState() {
                PrepareBuilder();
                result.hasState = false;
                result.state_ = global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.State.VR_DRIVE_STATE_DISABLED;
                return this;
              }
              
              public bool HasRows {
                get { return result.hasRows; }
              }
              public global::precision.config.PlanterConfig.Types.ActiveRows Rows {
                get { return result.Rows; }
                set { SetRows(value); }
              }
              public Builder SetRows(global::precision.config.PlanterConfig.Types.ActiveRows value) {
                PrepareBuilder();
                result.hasRows = true;
                result.rows_ = value;
                return this;
              }
              public Builder ClearRows() {
                PrepareBuilder();
                result.hasRows = false;
                result.rows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_NONE;
                return this;
              }
              
              public bool HasBrand {
                get { return result.hasBrand; }
              }
              public global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Brand Brand {
                get { return result.Brand; }
                set { SetBrand(value); }
              }
              public Builder SetBrand(global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Brand value) {
                PrepareBuilder();
                result.hasBrand = true;
                result.brand_ = value;
                return this;
              }
              public Builder ClearBrand() {
                PrepareBuilder();
                result.hasBrand = false;
                result.brand_ = global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Brand.VR_DRIVE_BRAND_PRECISION_PLANTING;
                return this;
              }
              
              public bool HasEncoderPulsesPerRev {
                get { return result.hasEncoderPulsesPerRev; }
              }
              [global::System.CLSCompliant(false)]
              public uint EncoderPulsesPerRev {
                get { return result.EncoderPulsesPerRev; }
                set { SetEncoderPulsesPerRev(value); }
              }
              [global::System.CLSCompliant(false)]
              public Builder SetEncoderPulsesPerRev(uint value) {
                PrepareBuilder();
                result.hasEncoderPulsesPerRev = true;
                result.encoderPulsesPerRev_ = value;
                return this;
              }
              /// <summary>
              /// Clearing puts 100 back, so EncoderPulsesPerRev reads 100 and
              /// HasEncoderPulsesPerRev reads false afterwards.
              /// </summary>
              public Builder ClearEncoderPulsesPerRev() {
                PrepareBuilder();
                result.hasEncoderPulsesPerRev = false;
                result.encoderPulsesPerRev_ = 100;
                return this;
              }
              
              public bool HasPwmFrequency {
                get { return result.hasPwmFrequency; }
              }
              [global::System.CLSCompliant(false)]
              public uint PwmFrequency {
                get { return result.PwmFrequency; }
                set { SetPwmFrequency(value); }
              }
              [global::System.CLSCompliant(false)]
              public Builder SetPwmFrequency(uint value) {
                PrepareBuilder();
                result.hasPwmFrequency = true;
                result.pwmFrequency_ = value;
                return this;
              }
              /// <summary>
              /// Clearing puts 150 back into the field and sets the has-flag to false.
              /// </summary>
              public Builder ClearPwmFrequency() {
                PrepareBuilder();
                result.hasPwmFrequency = false;
                result.pwmFrequency_ = 150;
                return this;
              }
              
              public bool HasSeedsPerRevolution {
                get { return result.hasSeedsPerRevolution; }
              }
              [global::System.CLSCompliant(false)]
              public uint SeedsPerRevolution {
                get { return result.SeedsPerRevolution; }
                set { SetSeedsPerRevolution(value); }
              }
              [global::System.CLSCompliant(false)]
              public Builder SetSeedsPerRevolution(uint value) {
                PrepareBuilder();
                result.hasSeedsPerRevolution = true;
                result.seedsPerRevolution_ = value;
                return this;
              }
              /// <summary>
              /// Clearing puts 30 back into the field and sets the has-flag to false.
              /// </summary>
              public Builder ClearSeedsPerRevolution() {
                PrepareBuilder();
                result.hasSeedsPerRevolution = false;
                result.seedsPerRevolution_ = 30;
                return this;
              }
              
              public bool HasGearRatio {
                get { return result.hasGearRatio; }
              }
              public float GearRatio {
                get { return result.GearRatio; }
                set { SetGearRatio(value); }
              }
              public Builder SetGearRatio(float value) {
                PrepareBuilder();
                result.hasGearRatio = true;
                result.gearRatio_ = value;
                return this;
              }
              /// <summary>
              /// Clearing puts 3 back into the field and sets the has-flag to false.
              /// </summary>
              public Builder ClearGearRatio() {
                PrepareBuilder();
                result.hasGearRatio = false;
                result.gearRatio_ = 3F;
                return this;
              }
              
              public bool HasGearRatioRecommendation {
                get { return result.hasGearRatioRecommendation; }
              }
              public float GearRatioRecommendation {
                get { return result.GearRatioRecommendation; }
                set { SetGearRatioRecommendation(value); }
              }
              public Builder SetGearRatioRecommendation(float value) {
                PrepareBuilder();
                result.hasGearRatioRecommendation = true;
                result.gearRatioRecommendation_ = value;
                return this;
              }
              /// <summary>
              /// Clearing puts -1 back into the field; the Start and Stop recommendation fields
              /// below are cleared to -1 in the same way.
              /// </summary>
              public Builder ClearGearRatioRecommendation() {
                PrepareBuilder();
                result.hasGearRatioRecommendation = false;
                result.gearRatioRecommendation_ = -1F;
                return this;
              }
              
              public bool HasStartDelay {
                get { return result.hasStartDelay; }
              }
              public float StartDelay {
                get { return result.StartDelay; }
                set { SetStartDelay(value); }
              }
              public Builder SetStartDelay(float value) {
                PrepareBuilder();
                result.hasStartDelay = true;
                result.startDelay_ = value;
                return this;
              }
              /// <summary>
              /// Clearing puts 0.5 back into the field; ClearStopDelay does the same.
              /// </summary>
              public Builder ClearStartDelay() {
                PrepareBuilder();
                result.hasStartDelay = false;
                result.startDelay_ = 0.5F;
                return this;
              }
              
              public bool HasStartDelayRecommendation {
                get { return result.hasStartDelayRecommendation; }
              }
              public float StartDelayRecommendation {
                get { return result.StartDelayRecommendation; }
                set { SetStartDelayRecommendation(value); }
              }
              public Builder SetStartDelayRecommendation(float value) {
                PrepareBuilder();
                result.hasStartDelayRecommendation = true;
                result.startDelayRecommendation_ = value;
                return this;
              }
              public Builder ClearStartDelayRecommendation() {
                PrepareBuilder();
                result.hasStartDelayRecommendation = false;
                result.startDelayRecommendation_ = -1F;
                return this;
              }
              
              public bool HasStopDelay {
                get { return result.hasStopDelay; }
              }
              public float StopDelay {
                get { return result.StopDelay; }
                set { SetStopDelay(value); }
              }
              public Builder SetStopDelay(float value) {
                PrepareBuilder();
                result.hasStopDelay = true;
                result.stopDelay_ = value;
                return this;
              }
              public Builder ClearStopDelay() {
                PrepareBuilder();
                result.hasStopDelay = false;
                result.stopDelay_ = 0.5F;
                return this;
              }
              
              public bool HasStopDelayRecommendation {
                get { return result.hasStopDelayRecommendation; }
              }
              public float StopDelayRecommendation {
                get { return result.StopDelayRecommendation; }
                set { SetStopDelayRecommendation(value); }
              }
              public Builder SetStopDelayRecommendation(float value) {
                PrepareBuilder();
                result.hasStopDelayRecommendation = true;
                result.stopDelayRecommendation_ = value;
                return this;
              }
              public Builder ClearStopDelayRecommendation() {
                PrepareBuilder();
                result.hasStopDelayRecommendation = false;
                result.stopDelayRecommendation_ = -1F;
                return this;
              }
              
              /// <summary>
              /// Reading this property already calls PrepareBuilder, so even reading the list
              /// copies a shared message. The list returned is the builder's own live list, and
              /// changes to it go straight into the message.
              /// </summary>
              public pbc::IPopsicleList<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank> TankList {
                get { return PrepareBuilder().tank_; }
              }
              /// <summary>
              /// TankCount and GetTank read result without copying, so they can be called on a
              /// builder that is still shared.
              /// </summary>
              public int TankCount {
                get { return result.TankCount; }
              }
              public global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank GetTank(int index) {
                return result.GetTank(index);
              }
              /// <summary>
              /// A null tank is rejected before PrepareBuilder runs, so a failed call does not
              /// trigger the copy. The index must refer to an existing entry in the list.
              /// </summary>
              public Builder SetTank(int index, global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.tank_[index] = value;
                return this;
              }
              /// <summary>
              /// The nested builder is built at the time of the call, so later changes to
              /// builderForValue do not reach the stored tank.
              /// </summary>
              public Builder SetTank(int index, global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.tank_[index] = builderForValue.Build();
                return this;
              }
              /// <summary>
              /// Appends one tank after a null check; the builder overload below builds its
              /// argument first in the same way.
              /// </summary>
              public Builder AddTank(global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.tank_.Add(value);
                return this;
              }
              public Builder AddTank(global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.tank_.Add(builderForValue.Build());
                return this;
              }
              /// <summary>
              /// Appends the given tanks in the order they are enumerated after the existing ones,
              /// in a single list call.
              /// </summary>
              public Builder AddRangeTank(scg::IEnumerable<global::precision.config.PlanterConfig.Types.VariableRate.Types.DriveSection.Types.Tank> values) {
                PrepareBuilder();
                result.tank_.Add(values);
                return this;
              }
              /// <summary>
              /// Removes all tanks from this builder's private copy; a message already built keeps
              /// its own frozen list.
              /// </summary>
              public Builder ClearTank() {
                PrepareBuilder();
                result.tank_.Clear();
                return this;
              }
              
              public bool HasUseCurrentPopulation {
                get { return result.hasUseCurrentPopulation; }
              }
              public bool UseCurrentPopulation {
                get { return result.UseCurrentPopulation; }
                set { SetUseCurrentPopulation(value); }
              }
              public Builder SetUseCurrentPopulation(bool value) {
                PrepareBuilder();
                result.hasUseCurrentPopulation = true;
                result.useCurrentPopulation_ = value;
                return this;
              }
              /// <summary>
              /// Clearing sets the flag and the value to false.
              /// </summary>
              public Builder ClearUseCurrentPopulation() {
                PrepareBuilder();
                result.hasUseCurrentPopulation = false;
                result.useCurrentPopulation_ = false;
                return this;
              }
              
              public bool HasPumpLiquidRatio {
                get { return result.hasPumpLiquidRatio; }
              }
              public float PumpLiquidRatio {
                get { return result.PumpLiquidRatio; }
                set { SetPumpLiquidRatio(value); }
              }
              public Builder SetPumpLiquidRatio(float value) {
                PrepareBuilder();
                result.hasPumpLiquidRatio = true;
                result.pumpLiquidRatio_ = value;
                return this;
              }
              /// <summary>
              /// Clearing puts 0.1 back into the field and sets the has-flag to false.
              /// </summary>
              public Builder ClearPumpLiquidRatio() {
                PrepareBuilder();
                result.hasPumpLiquidRatio = false;
                result.pumpLiquidRatio_ = 0.1F;
                return this;
              }
              
              public bool HasMaxPumpRpm {
                get { return result.hasMaxPumpRpm; }
              }
              [global::System.CLSCompliant(false)]
              public uint MaxPumpRpm {
                get { return result.MaxPumpRpm; }
                set { SetMaxPumpRpm(value); }
              }
              [global::System.CLSCompliant(false)]
              public Builder SetMaxPumpRpm(uint value) {
                PrepareBuilder();
                result.hasMaxPumpRpm = true;
                result.maxPumpRpm_ = value;
                return this;
              }
              /// <summary>
              /// Clearing puts 200 back into the field and sets the has-flag to false.
              /// </summary>
              public Builder ClearMaxPumpRpm() {
                PrepareBuilder();
                result.hasMaxPumpRpm = false;
                result.maxPumpRpm_ = 200;
                return this;
              }
              #endregion
              
            }
            /// <summary>
            /// The static constructor touches the file-level descriptor so that its type
            /// initializer runs before any static member of DriveSection, such as Descriptor or
            /// DefaultInstance, is used.
            /// </summary>
            static DriveSection() {
              // The result of the comparison is thrown away; reading Descriptor is enough to run
              // the initializer of the descriptor class.
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }
          #endregion
        }
        #endregion
      }
    }
    #endregion
    
  }
}
