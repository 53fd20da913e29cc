/*
 * Defines protocol-buffer messages for planter settings: the tail of the speed-tube builder, the
 * per-row override message with its builder, the seed-detection enum, and the start of the
 * weight-management message. Each field has a has-flag and a backing value that holds the field's
 * default until it is set, and only fields whose flag is set are sized and written. A builder
 * shares an immutable message until its first change, then copies it and changes the copy.
 * Building marks the copy read-only again, so later builder calls copy again instead of altering a
 * message already handed out. Parsing creates a builder, merges fields from the input by tag, then
 * builds.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {

  #region Messages
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    public static partial class Types {
      public sealed partial class SpeedTube : pb::GeneratedMessage<PlanterConfig.Types.SpeedTube, PlanterConfig.Types.SpeedTube.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilder<PlanterConfig.Types.SpeedTube, PlanterConfig.Types.SpeedTube.Builder> {
          /// <summary>
          /// Resets the algorithm to SEED_ALGORITHM_CORN1, the enum's zero value, and clears its
          /// has-flag so it is no longer serialized.
          /// </summary>
          public PlanterConfig.Types.SpeedTube.Builder ClearSeedDetectionAlgorithm() {
            // Must run before touching result: it swaps a shared read-only message for a private
            // copy, so the default instance or an earlier built message is never changed.
            PrepareBuilder();
            result.hasSeedDetectionAlgorithm = false;
            result.seedDetectionAlgorithm_ = global::precision.config.PlanterConfig.Types.SpeedTube.Types.SeedDetectionAlgorithm.SEED_ALGORITHM_CORN1;
            return this;
          }
          /// <summary>
          /// Reports whether the value was explicitly set; the getter below returns the default
          /// 2350 when this is false.
          /// </summary>
          public bool HasSoySeedsPerPound {
            get { return result.hasSoySeedsPerPound; }
          }
          [global::System.CLSCompliant(false)]
          public uint SoySeedsPerPound {
            get { return result.SoySeedsPerPound; }
            set { SetSoySeedsPerPound(value); }
          }
          [global::System.CLSCompliant(false)]
          public PlanterConfig.Types.SpeedTube.Builder SetSoySeedsPerPound(uint value) {
            PrepareBuilder();
            result.hasSoySeedsPerPound = true;
            result.soySeedsPerPound_ = value;
            return this;
          }
          public PlanterConfig.Types.SpeedTube.Builder ClearSoySeedsPerPound() {
            PrepareBuilder();
            result.hasSoySeedsPerPound = false;
            // Restores the default seen through the getter when the field is unset.
            result.soySeedsPerPound_ = 2350;
            return this;
          }
          
          public bool HasFlightsPerSeedMin {
            get { return result.hasFlightsPerSeedMin; }
          }
          public float FlightsPerSeedMin {
            get { return result.FlightsPerSeedMin; }
            set { SetFlightsPerSeedMin(value); }
          }
          /// <summary>
          /// The setter below calls this method, so property assignment and chained calls share the
          /// same copy-on-write path.
          /// </summary>
          public PlanterConfig.Types.SpeedTube.Builder SetFlightsPerSeedMin(float value) {
            PrepareBuilder();
            result.hasFlightsPerSeedMin = true;
            result.flightsPerSeedMin_ = value;
            return this;
          }
          public PlanterConfig.Types.SpeedTube.Builder ClearFlightsPerSeedMin() {
            PrepareBuilder();
            result.hasFlightsPerSeedMin = false;
            // 1.8 is the value FlightsPerSeedMin reports whenever the has-flag is false.
            result.flightsPerSeedMin_ = 1.8F;
            return this;
          }
        }
        public static partial class Types {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class RowOverride : pb::GeneratedMessage<PlanterConfig.Types.SpeedTube.Types.RowOverride, PlanterConfig.Types.SpeedTube.Types.RowOverride.Builder> {
            /// <summary>
            /// Shared message with no fields set; builders start from it, and merging it in is a
            /// no-op.
            /// </summary>
            private static readonly PlanterConfig.Types.SpeedTube.Types.RowOverride defaultInstance;
            /// <summary>
            /// Kept in ordinal sort order because the parser binary-searches it; entry i pairs with
            /// entry i of the tag array below, so a name maps to its wire tag.
            /// </summary>
            private static readonly string[] _rowOverrideFieldNames = new string[] { "ground_speed_gain", "ground_speed_min", "ground_speed_offset", "planter_row" };
            /// <summary>
            /// Wire tags are the field number shifted left by three plus the wire type: planter_row
            /// is 1&lt;&lt;3|0 = 8 (varint), ground_speed_min is 2&lt;&lt;3|5 = 21 (32-bit), offset
            /// 29, gain 37.
            /// </summary>
            private static readonly uint[] _rowOverrideFieldTags = new uint[] { 37, 21, 29, 8 };
            
            /// <summary>
            /// Each field has a public field number, a private has-flag, and a backing value with
            /// its default; the flag, not the value, decides whether the field is present.
            /// </summary>
            public const int PlanterRowFieldNumber = 1;
            private bool hasPlanterRow;
            public const int GroundSpeedMinFieldNumber = 2;
            private bool hasGroundSpeedMin;
            public const int GroundSpeedOffsetFieldNumber = 3;
            private bool hasGroundSpeedOffset;
            public const int GroundSpeedGainFieldNumber = 4;
            private bool hasGroundSpeedGain;
            /// <summary>
            /// Defaults returned while a field is unset; the builder's Clear methods restore the
            /// same numbers.
            /// </summary>
            private int planterRow_ = -1;
            private float groundSpeedMin_ = 3.5F;
            private float groundSpeedOffset_ = 0.676000011F;
            private float groundSpeedGain_ = 13.3330002F;
            
            /// <summary>
            /// Holds -1 until the size is first computed; the cached value stays valid because a
            /// built message is not modified afterwards.
            /// </summary>
            private int memoizedSerializedSize = -1;
            
            /// <summary>
            /// Private so that instances come only from the static initializer and from
            /// Builder.PrepareBuilder.
            /// </summary>
            private RowOverride() {}
            
            public static PlanterConfig.Types.SpeedTube.Types.RowOverride DefaultInstance {
              get { return defaultInstance; }
            }
            
            /// <summary>
            /// Lets base-class code reach the shared default through an instance.
            /// </summary>
            public override PlanterConfig.Types.SpeedTube.Types.RowOverride DefaultInstanceForType {
              get { return DefaultInstance; }
            }
            
            protected override PlanterConfig.Types.SpeedTube.Types.RowOverride ThisMessage {
              get { return this; }
            }
            
            /// <summary>
            /// Schema descriptor held in the file-level descriptor class; reflection and the
            /// accessor table below use it.
            /// </summary>
            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_SpeedTube_RowOverride__Descriptor; }
            }
            
            protected override pb::FieldAccess.FieldAccessorTable<PlanterConfig.Types.SpeedTube.Types.RowOverride, PlanterConfig.Types.SpeedTube.Types.RowOverride.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_SpeedTube_RowOverride__FieldAccessorTable; }
            }
            
            /// <summary>
            /// Getters return the stored value regardless of the flag, so an unset PlanterRow reads
            /// as -1; check the Has property to tell unset from set.
            /// </summary>
            public bool HasPlanterRow {
              get { return hasPlanterRow; }
            }
            public int PlanterRow {
              get { return planterRow_; }
            }
            
            public bool HasGroundSpeedMin {
              get { return hasGroundSpeedMin; }
            }
            public float GroundSpeedMin {
              get { return groundSpeedMin_; }
            }
            
            public bool HasGroundSpeedOffset {
              get { return hasGroundSpeedOffset; }
            }
            public float GroundSpeedOffset {
              get { return groundSpeedOffset_; }
            }
            
            public bool HasGroundSpeedGain {
              get { return hasGroundSpeedGain; }
            }
            public float GroundSpeedGain {
              get { return groundSpeedGain_; }
            }
            
            /// <summary>
            /// No field is required, so this returns true with no checks and validation never
            /// rejects a RowOverride.
            /// </summary>
            public override bool IsInitialized {
              get {
                return true;
              }
            }
            
            /// <summary>
            /// Sizes are computed first so the cache is filled before writing; fields go out in
            /// field-number order, each with its name looked up by its sorted-array index,
            /// planter_row being index 3.
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _rowOverrideFieldNames;
              if (hasPlanterRow) {
                // SInt32 uses zigzag encoding, so -1 becomes 1 and fits in one varint byte instead
                // of ten.
                output.WriteSInt32(1, field_names[3], PlanterRow);
              }
              if (hasGroundSpeedMin) {
                output.WriteFloat(2, field_names[1], GroundSpeedMin);
              }
              if (hasGroundSpeedOffset) {
                output.WriteFloat(3, field_names[2], GroundSpeedOffset);
              }
              if (hasGroundSpeedGain) {
                output.WriteFloat(4, field_names[0], GroundSpeedGain);
              }
              // Unknown fields read during parsing are written back, so data from other schema
              // versions survives a round trip.
              UnknownFields.WriteTo(output);
            }
            /// <summary>
            /// Returns the cached size when present, otherwise computes and caches it.
            /// </summary>
            public override int SerializedSize {
              get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                return CalcSerializedSize();
              }
            }
            /// <summary>
            /// Example: only planter_row = -1 set gives one tag byte plus one zigzag byte = 2;
            /// adding all three floats adds 5 each (tag plus four bytes) for 17, plus any unknown
            /// fields.
            /// </summary>
            private int CalcSerializedSize() {
              int size = memoizedSerializedSize;
              if (size != -1) return size;
              
              size = 0;
              if (hasPlanterRow) {
                size += pb::CodedOutputStream.ComputeSInt32Size(1, PlanterRow);
              }
              if (hasGroundSpeedMin) {
                size += pb::CodedOutputStream.ComputeFloatSize(2, GroundSpeedMin);
              }
              if (hasGroundSpeedOffset) {
                size += pb::CodedOutputStream.ComputeFloatSize(3, GroundSpeedOffset);
              }
              if (hasGroundSpeedGain) {
                size += pb::CodedOutputStream.ComputeFloatSize(4, GroundSpeedGain);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
            /// <summary>
            /// Each overload makes a fresh builder, merges the input, and builds; malformed input
            /// raises from the merge, and the registry is forwarded for extension lookup.
            /// </summary>
            public static PlanterConfig.Types.SpeedTube.Types.RowOverride ParseFrom(pb::ByteString data) {
              return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
            }
            public static PlanterConfig.Types.SpeedTube.Types.RowOverride ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
            }
            public static PlanterConfig.Types.SpeedTube.Types.RowOverride ParseFrom(byte[] data) {
              return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
            }
            public static PlanterConfig.Types.SpeedTube.Types.RowOverride ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
            }
            public static PlanterConfig.Types.SpeedTube.Types.RowOverride ParseFrom(global::System.IO.Stream input) {
              return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
            }
            public static PlanterConfig.Types.SpeedTube.Types.RowOverride ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
            }
            /// <summary>
            /// Reads a length prefix first, so several messages can follow each other on one
            /// stream.
            /// </summary>
            public static PlanterConfig.Types.SpeedTube.Types.RowOverride ParseDelimitedFrom(global::System.IO.Stream input) {
              return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
            }
            public static PlanterConfig.Types.SpeedTube.Types.RowOverride ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
            }
            public static PlanterConfig.Types.SpeedTube.Types.RowOverride ParseFrom(pb::ICodedInputStream input) {
              return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
            }
            public static PlanterConfig.Types.SpeedTube.Types.RowOverride ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
            }
            /// <summary>
            /// Returns the same object: immutability is kept by the builder's read-only flag rather
            /// than by changing the message.
            /// </summary>
            private PlanterConfig.Types.SpeedTube.Types.RowOverride MakeReadOnly() {
              return this;
            }
            
            public static Builder CreateBuilder() { return new Builder(); }
            /// <summary>
            /// The new builder shares this message until its first change, so ToBuilder copies
            /// nothing up front.
            /// </summary>
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(PlanterConfig.Types.SpeedTube.Types.RowOverride prototype) {
              return new Builder(prototype);
            }
            
            /// <summary>
            /// Reads the file descriptor so its static initialization runs before the default
            /// instance exists; the comparison result is ignored.
            /// </summary>
            static RowOverride() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
              defaultInstance = new RowOverride().MakeReadOnly();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class Builder : pb::GeneratedBuilder<PlanterConfig.Types.SpeedTube.Types.RowOverride, Builder> {
              /// <summary>
              /// True while result may be shared (the default instance, a prototype or a built
              /// message) and must be copied before any write.
              /// </summary>
              private bool resultIsReadOnly;
              private PlanterConfig.Types.SpeedTube.Types.RowOverride result;
              
              protected override PlanterConfig.Types.SpeedTube.Types.RowOverride.Builder ThisBuilder {
                get { return this; }
              }
              
              /// <summary>
              /// Starts on the shared default; no allocation happens until a field is changed.
              /// </summary>
              public Builder() {
                result = global::precision.config.PlanterConfig.Types.SpeedTube.Types.RowOverride.DefaultInstance;
                resultIsReadOnly = true;
              }
              
              /// <summary>
              /// Shares the prototype; PrepareBuilder copies it on the first change.
              /// </summary>
              internal Builder(PlanterConfig.Types.SpeedTube.Types.RowOverride cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }
              
              /// <summary>
              /// Copy-on-write: allocates a new message, clears the read-only flag first so the
              /// merge writes into the new copy, then merges the original's set fields and unknown
              /// fields.
              /// </summary>
              private PlanterConfig.Types.SpeedTube.Types.RowOverride PrepareBuilder() {
                if (resultIsReadOnly) {
                  PlanterConfig.Types.SpeedTube.Types.RowOverride original = result;
                  result = new PlanterConfig.Types.SpeedTube.Types.RowOverride();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }
              
              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }
              
              /// <summary>
              /// Routed through PrepareBuilder so base-class code that edits the message gets a
              /// private copy.
              /// </summary>
              protected override PlanterConfig.Types.SpeedTube.Types.RowOverride MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }
              
              /// <summary>
              /// Drops any pending changes by pointing back at the shared default; the old copy is
              /// left as it was.
              /// </summary>
              public override Builder Clear() {
                result = global::precision.config.PlanterConfig.Types.SpeedTube.Types.RowOverride.DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }
              
              /// <summary>
              /// A read-only result can be shared by both builders; a writable one is copied so
              /// that later edits in either builder do not reach the other.
              /// </summary>
              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                } else {
                  return new Builder().MergeFrom(result);
                }
              }
              
              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.SpeedTube.Types.RowOverride.Descriptor; }
              }
              
              public override PlanterConfig.Types.SpeedTube.Types.RowOverride DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.SpeedTube.Types.RowOverride.DefaultInstance; }
              }
              
              /// <summary>
              /// After this, result is treated as shared, so a later Set on this builder copies it
              /// first and the returned message stays unchanged; calling it twice returns the same
              /// object.
              /// </summary>
              public override PlanterConfig.Types.SpeedTube.Types.RowOverride BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }
              
              /// <summary>
              /// Messages of this exact type take the field-wise path below; any other message goes
              /// to the base class.
              /// </summary>
              public override Builder MergeFrom(pb::IMessage other) {
                if (other is PlanterConfig.Types.SpeedTube.Types.RowOverride) {
                  return MergeFrom((PlanterConfig.Types.SpeedTube.Types.RowOverride) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }
              
              /// <summary>
              /// Fields set in other overwrite this builder's values and unset fields are left
              /// alone; the reference check skips work for the empty default.
              /// </summary>
              public override Builder MergeFrom(PlanterConfig.Types.SpeedTube.Types.RowOverride other) {
                if (other == global::precision.config.PlanterConfig.Types.SpeedTube.Types.RowOverride.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasPlanterRow) {
                  // Assigns through the property so each field also gets its has-flag raised.
                  PlanterRow = other.PlanterRow;
                }
                if (other.HasGroundSpeedMin) {
                  GroundSpeedMin = other.GroundSpeedMin;
                }
                if (other.HasGroundSpeedOffset) {
                  GroundSpeedOffset = other.GroundSpeedOffset;
                }
                if (other.HasGroundSpeedGain) {
                  GroundSpeedGain = other.GroundSpeedGain;
                }
                // Unknown fields are combined rather than replaced, so both sides' unrecognized
                // data is kept.
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }
              
              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }
              
              /// <summary>
              /// Reads until the stream ends or an end-group tag; the backing fields are written by
              /// reference, which is why PrepareBuilder runs first.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                // Created only when the first unrecognized field appears, seeded with the fields
                // already held.
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  // A zero tag with a name comes from name-keyed input; the name is mapped to its
                  // wire tag through the sorted name and tag arrays, and unknown names are kept as
                  // unknown fields.
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_rowOverrideFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _rowOverrideFieldTags[field_ordinal];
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
                      // A zero tag from binary input is invalid, so parsing stops with an
                      // exception.
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
                      // An end-group tag ends this message when it is nested as a group; unknown
                      // fields gathered so far are stored before returning.
                      if (pb::WireFormat.IsEndGroupTag(tag)) {
                        if (unknownFields != null) {
                          this.UnknownFields = unknownFields.Build();
                        }
                        return this;
                      }
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      // Tags of unknown fields or unexpected wire types are kept rather than
                      // dropped.
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      break;
                    }
                    case 8: {
                      // Each case stores the value and sets the has-flag from the read's result,
                      // so a field becomes present only when it was read.
                      result.hasPlanterRow = input.ReadSInt32(ref result.planterRow_);
                      break;
                    }
                    case 21: {
                      result.hasGroundSpeedMin = input.ReadFloat(ref result.groundSpeedMin_);
                      break;
                    }
                    case 29: {
                      result.hasGroundSpeedOffset = input.ReadFloat(ref result.groundSpeedOffset_);
                      break;
                    }
                    case 37: {
                      result.hasGroundSpeedGain = input.ReadFloat(ref result.groundSpeedGain_);
                      break;
                    }
                  }
                }
                
                // Stores collected unknown fields once at the end instead of on every field.
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              
              
              /// <summary>
              /// Builder getters read the current result, which before any change is the shared
              /// default or prototype.
              /// </summary>
              public bool HasPlanterRow {
                get { return result.hasPlanterRow; }
              }
              public int PlanterRow {
                get { return result.PlanterRow; }
                set { SetPlanterRow(value); }
              }
              /// <summary>
              /// Any value is stored as-is; no range is enforced on the row number.
              /// </summary>
              public Builder SetPlanterRow(int value) {
                PrepareBuilder();
                result.hasPlanterRow = true;
                result.planterRow_ = value;
                return this;
              }
              /// <summary>
              /// Clearing restores -1, the same default as the field initializer, and drops the
              /// flag so the field is not written.
              /// </summary>
              public Builder ClearPlanterRow() {
                PrepareBuilder();
                result.hasPlanterRow = false;
                result.planterRow_ = -1;
                return this;
              }
              
              public bool HasGroundSpeedMin {
                get { return result.hasGroundSpeedMin; }
              }
              public float GroundSpeedMin {
                get { return result.GroundSpeedMin; }
                set { SetGroundSpeedMin(value); }
              }
              /// <summary>
              /// Setting raises the flag even for 3.5, so an explicit default is still serialized.
              /// </summary>
              public Builder SetGroundSpeedMin(float value) {
                PrepareBuilder();
                result.hasGroundSpeedMin = true;
                result.groundSpeedMin_ = value;
                return this;
              }
              public Builder ClearGroundSpeedMin() {
                PrepareBuilder();
                result.hasGroundSpeedMin = false;
                // Must match the initializer of groundSpeedMin_ so a cleared field reads the same
                // as one never set.
                result.groundSpeedMin_ = 3.5F;
                return this;
              }
              
              public bool HasGroundSpeedOffset {
                get { return result.hasGroundSpeedOffset; }
              }
              public float GroundSpeedOffset {
                get { return result.GroundSpeedOffset; }
                set { SetGroundSpeedOffset(value); }
              }
              public Builder SetGroundSpeedOffset(float value) {
                PrepareBuilder();
                result.hasGroundSpeedOffset = true;
                result.groundSpeedOffset_ = value;
                return this;
              }
              public Builder ClearGroundSpeedOffset() {
                PrepareBuilder();
                result.hasGroundSpeedOffset = false;
                // Same default as groundSpeedOffset_ in the message.
                result.groundSpeedOffset_ = 0.676000011F;
                return this;
              }
              
              public bool HasGroundSpeedGain {
                get { return result.hasGroundSpeedGain; }
              }
              public float GroundSpeedGain {
                get { return result.GroundSpeedGain; }
                set { SetGroundSpeedGain(value); }
              }
              public Builder SetGroundSpeedGain(float value) {
                PrepareBuilder();
                result.hasGroundSpeedGain = true;
                result.groundSpeedGain_ = value;
                return this;
              }
              public Builder ClearGroundSpeedGain() {
                PrepareBuilder();
                result.hasGroundSpeedGain = false;
                // Same default as groundSpeedGain_ in the message.
                result.groundSpeedGain_ = 13.3330002F;
                return this;
              }
            }
          }
          
          /// <summary>
          /// Zero is SEED_ALGORITHM_CORN1, the value restored when the algorithm is cleared.
          /// </summary>
          public enum SeedDetectionAlgorithm {
            SEED_ALGORITHM_CORN1 = 0,
            SEED_ALGORITHM_CORN2 = 1,
            SEED_ALGORITHM_SOY1 = 2,
            SEED_ALGORITHM_SOY2 = 3,
          }
          
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class WeightManagement : pb::GeneratedMessage<PlanterConfig.Types.WeightManagement, PlanterConfig.Types.WeightManagement.Builder> {
        /// <summary>
        /// Shared empty instance, used the same way as RowOverride's default instance.
        /// </summary>
        private static readonly PlanterConfig.Types.WeightManagement defaultInstance;
        private static readonly string[] _weightManagementFieldNames;
        private static readonly uint[] _weightManagementFieldTags;
        
        /// <summary>
        /// Same layout as RowOverride: a field number, a has-flag, and a backing value with its
        /// default for each field.
        /// </summary>
        public const int ControlEnabledFieldNumber = 1;
        private bool hasControlEnabled;
        private bool controlEnabled_ = true;
        public const int AutoModeEnabledFieldNumber = 2;
        private bool hasAutoModeEnabled;
        private bool autoModeEnabled_ = true;
        public const int HitchModeFieldNumber = 3;
        private bool hasHitchMode;
        private PlanterConfig.Types.WeightManagement.Types.HitchMode hitchMode_ = PlanterConfig.Types.WeightManagement.Types.HitchMode.HITCH_MODE_FULL_AUTO_A;
        public const int LeftWingForceCalOffsetFieldNumber = 4;
        private bool hasLeftWingForceCalOffset;
        /// <summary>
        /// Offset fields start at 0 and gain fields at 1, while they are unset.
        /// </summary>
        private float leftWingForceCalOffset_;
        public const int LeftCenterForceCalOffsetFieldNumber = 5;
        private bool hasLeftCenterForceCalOffset;
        private float leftCenterForceCalOffset_;
        public const int RightCenterForceCalOffsetFieldNumber = 6;
        private bool hasRightCenterForceCalOffset;
        private float rightCenterForceCalOffset_;
        public const int RightWingForceCalOffsetFieldNumber = 7;
        private bool hasRightWingForceCalOffset;
        private float rightWingForceCalOffset_;
        public const int LeftWingForceCalGainFieldNumber = 8;
        private bool hasLeftWingForceCalGain;
        private float leftWingForceCalGain_ = 1F;
        public const int LeftCenterForceCalGainFieldNumber = 9;
        private bool hasLeftCenterForceCalGain;
        private float leftCenterForceCalGain_ = 1F;
        public const int RightCenterForceCalGainFieldNumber = 10;
        private bool hasRightCenterForceCalGain;
        private float rightCenterForceCalGain_ = 1F;
        public const int RightWingForceCalGainFieldNumber = 11;
        private bool hasRightWingForceCalGain;
        private float rightWingForceCalGain_ = 1F;
        public const int HitchCylRodDiameterFieldNumber = 12;
        private bool hasHitchCylRodDiameter;
        private float hitchCylRodDiameter_ = 1.75F;
        public const int HitchCylHeadDiameterFieldNumber = 13;
        private bool hasHitchCylHeadDiameter;
        private float hitchCylHeadDiameter_ = 4F;
        public const int HitchMechAdvFieldNumber = 14;
        private bool hasHitchMechAdv;
        private float hitchMechAdv_ = 4F;
        public const int HitchMaxDownPressureFieldNumber = 15;
        private bool hasHitchMaxDownPressure;
        private float hitchMaxDownPressure_ = 3000F;
        public const int HitchMaxLiftPressureFieldNumber = 16;
        private bool hasHitchMaxLiftPressure;
        private float hitchMaxLiftPressure_ = 3000F;
        public const int WingCylRodDiameterFieldNumber = 17;
        private bool hasWingCylRodDiameter;
        private float wingCylRodDiameter_ = 1.5F;
        public const int WingCylHeadDiameterFieldNumber = 18;
        private bool hasWingCylHeadDiameter;
        private float wingCylHeadDiameter_ = 4F;
        public const int WingMechAdvFieldNumber = 19;
        private bool hasWingMechAdv;
        private float wingMechAdv_ = 10.1000004F;
        public const int WingMaxDownPressureFieldNumber = 20;
        private bool hasWingMaxDownPressure;
        private float wingMaxDownPressure_ = 3000F;
        public const int WingMaxLiftPressureFieldNumber = 21;
        private bool hasWingMaxLiftPressure;
        private float wingMaxLiftPressure_ = 3000F;
        public const int WingPercentTargetFieldNumber = 22;
        private bool hasWingPercentTarget;
        /// <summary>
        /// Unsigned, so negative values cannot be stored.
        /// </summary>
        private uint wingPercentTarget_ = 50;
        public const int LeftWingCylManualCommandFieldNumber = 23;
        private bool hasLeftWingCylManualCommand;
        private float leftWingCylManualCommand_;
        public const int RightWingCylManualCommandFieldNumber = 24;
        private bool hasRightWingCylManualCommand;
        private float rightWingCylManualCommand_;
        public const int HitchCylManualCommandFieldNumber = 25;
        private bool hasHitchCylManualCommand;
        private float hitchCylManualCommand_;
        public const int CenterFreeWeightFieldNumber = 26;
        private bool hasCenterFreeWeight;
        private float centerFreeWeight_;
        public const int MaxForceOffPlanterFieldNumber = 27;
        private bool hasMaxForceOffPlanter;
        private float maxForceOffPlanter_;
        
        /// <summary>
        /// Holds -1 until the size is first computed, as in RowOverride.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        private WeightManagement() {}
        
        public static PlanterConfig.Types.WeightManagement DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override PlanterConfig.Types.WeightManagement DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override PlanterConfig.Types.WeightManagement ThisMessage {
          get { return this; }
        }
        
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_WeightManagement__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<PlanterConfig.Types.WeightManagement, PlanterConfig.Types.WeightManagement.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_WeightManagement__FieldAccessorTable; }
        }
        
        /// <summary>
        /// As in RowOverride, ControlEnabled returns true while this flag is false, so read the
        /// flag to tell unset from set.
        /// </summary>
        public bool HasControlEnabled {
          get { return hasControlEnabled; }
        }
        public bool ControlEnabled {
          get { return controlEnabled_; }
        }
      }
      
    }
  }
  #endregion
  
}

#endregion Designer generated code
