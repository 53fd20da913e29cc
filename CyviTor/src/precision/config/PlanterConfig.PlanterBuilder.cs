/*
 * Defines a Planter configuration message and the builder that creates, parses and merges it,
 * using the Google.ProtocolBuffers runtime. A finished Planter is treated as immutable, and a
 * Builder holds one Planter in result. That instance may be shared with the default instance, a
 * prototype or an already built message, and is marked by resultIsReadOnly. Every write first goes
 * through PrepareBuilder, which copies the shared instance into a private one. BuildPartial then
 * freezes that instance again, so the next write starts a new copy. Parsing creates a builder,
 * merges wire data into it and seals it with BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace precision.config {
  #region Messages
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    public static partial class Types {
      public sealed partial class Planter : pb::GeneratedMessage<Planter, Planter.Builder> {
        /// <summary>
        /// Empty, frozen instance that new and cleared builders start from; MergeFrom compares
        /// against it by reference to skip work.
        /// </summary>
        private static readonly Planter defaultInstance = ((Planter) new Planter().MakeReadOnly());
        /// <summary>
        /// Must stay sorted in ordinal order, because MergeFrom finds names with
        /// Array.BinarySearch. Each entry pairs by index with _planterFieldTags, so an added name
        /// must go in the same position in both arrays.
        /// </summary>
        private static readonly string[] _planterFieldNames = new string[] { "active_rows", "drive_system", "drive_system_name", "effective_planter_width", "effective_row_spacing", "exit1_offset", "exit1_rows", "exit2_offset", "exit2_rows", "feed_system", "frame_type", "make", "meter_type", "meter_type_name", "model", "num_rows", "planter_offset", "row_active", "row_exit_location", "row_sc_output", "row_spacing", "row_y_offset", "row_y_offset_custom_table", "type" };
        /// <summary>
        /// Each tag is the field number shifted left by three, OR the wire type. For example, make
        /// is 8 = 1&lt;&lt;3|0 (varint), row_spacing is 45 = 5&lt;&lt;3|5 (32-bit) and row_active
        /// is 58 = 7&lt;&lt;3|2 (length-delimited). Repeated fields are listed with their
        /// length-delimited tag.
        /// </summary>
        private static readonly uint[] _planterFieldTags = new uint[] { 48, 168, 178, 77, 69, 90, 104, 98, 112, 192, 16, 8, 152, 162, 186, 32, 82, 58, 122, 146, 45, 130, 136, 24 };

        /// <summary>
        /// Repeated fields are held in lists that MakeReadOnly can freeze; the builder appends to
        /// them in place only after PrepareBuilder has given it a private copy.
        /// </summary>
        private pbc::PopsicleList<bool> rowActive_ = new pbc::PopsicleList<bool>();
        private pbc::PopsicleList<uint> rowExitLocation_ = new pbc::PopsicleList<uint>();
        private pbc::PopsicleList<float> rowYOffset_ = new pbc::PopsicleList<float>();
        private pbc::PopsicleList<int> rowScOutput_ = new pbc::PopsicleList<int>();
        /// <summary>
        /// Forwards to the descriptor held by the file-level PlanterConfig class, which the static
        /// constructor below forces to initialise.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Planter__Descriptor; } 
        }
        /// <summary>
        /// Every parse entry point follows the same path: a fresh builder, a merge of the input,
        /// then BuildParsed to obtain the sealed message.
        /// </summary>
        public static Planter ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static Planter ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// The delimited variants first read a length prefix, so several messages written one after
        /// another can be read back from one stream.
        /// </summary>
        public static Planter ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static Planter ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static Planter ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static Planter ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Freezes all four repeated lists so that code holding a built message cannot change them.
        /// Returns this so that BuildPartial and the default-instance initialiser can use it as an
        /// expression.
        /// </summary>
        private Planter MakeReadOnly() {
          rowActive_.MakeReadOnly();
          rowExitLocation_.MakeReadOnly();
          rowYOffset_.MakeReadOnly();
          rowScOutput_.MakeReadOnly();
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The builder is seeded with this very instance and does not copy it; copying is deferred
        /// until the first write through PrepareBuilder.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(Planter prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Reading the file descriptor forces the static initialisation of the file-level
        /// descriptor class before this type is used; the comparison result itself is discarded.
        /// </summary>
        static Planter() {
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<Planter, Builder> {
          /// <summary>
          /// True while result is shared: the default instance, a prototype passed in, or a message
          /// already returned by BuildPartial. Any write must pass through PrepareBuilder while
          /// this is set.
          /// </summary>
          private bool resultIsReadOnly;
          private Planter result;
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// No Planter is allocated here; the first write copies from the default instance.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(Planter cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Copy-on-write step. The flag is cleared before MergeFrom runs, because MergeFrom calls
          /// PrepareBuilder and the setters again, and with the flag still set it would recurse. If
          /// the original is the default instance, MergeFrom returns at once and the new instance
          /// stays empty. Returns result so callers such as RowActiveList can chain on it.
          /// </summary>
          private Planter PrepareBuilder() {
            if (resultIsReadOnly) {
              Planter original = result;
              result = new Planter();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          /// <summary>
          /// Reads result directly, so checking initialisation never forces a copy.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          /// <summary>
          /// Goes through PrepareBuilder, so any code reaching the message this way gets a private,
          /// writable instance.
          /// </summary>
          protected override Planter MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          /// <summary>
          /// Swaps back to the shared default rather than wiping fields, so a message returned
          /// earlier by BuildPartial is left untouched.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          /// <summary>
          /// A shared result can be shared by the clone as well. A private one must be copied with
          /// MergeFrom so that the two builders never write into one instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.Planter.Descriptor; }
          }
          public override global::precision.config.PlanterConfig.Types.Planter DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.Planter.DefaultInstance; }
          }
          
          /// <summary>
          /// Does not check IsInitialized. It freezes the current instance and hands it out, so
          /// calling it twice without writes in between returns the same object, and the next write
          /// on this builder starts a new copy.
          /// </summary>
          public override global::precision.config.PlanterConfig.Types.Planter BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          /// <summary>
          /// Planter arguments take the typed field-by-field path; any other message goes to the
          /// base class's general merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is global::precision.config.PlanterConfig.Types.Planter) {
              return MergeFrom((global::precision.config.PlanterConfig.Types.Planter) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          public override Builder MergeFrom(global::precision.config.PlanterConfig.Types.Planter other) {
            // The reference check against the default instance returns before PrepareBuilder, so
            // merging an empty default message never forces a copy.
            if (other == global::precision.config.PlanterConfig.Types.Planter.DefaultInstance) return this;
            PrepareBuilder();
            // Scalar fields are copied only when set in other and overwrite any value already
            // here.
            if (other.HasMake) {
              Make = other.Make;
            }
            if (other.HasFrameType) {
              FrameType = other.FrameType;
            }
            if (other.HasType) {
              Type = other.Type;
            }
            if (other.HasNumRows) {
              NumRows = other.NumRows;
            }
            if (other.HasRowSpacing) {
              RowSpacing = other.RowSpacing;
            }
            if (other.HasActiveRows) {
              ActiveRows = other.ActiveRows;
            }
            // Repeated fields are appended, not replaced: [true, false] merged with [true] gives
            // [true, false, true].
            if (other.rowActive_.Count != 0) {
              result.rowActive_.Add(other.rowActive_);
            }
            if (other.HasEffectiveRowSpacing) {
              EffectiveRowSpacing = other.EffectiveRowSpacing;
            }
            if (other.HasEffectivePlanterWidth) {
              EffectivePlanterWidth = other.EffectivePlanterWidth;
            }
            // Nested Offset messages are merged field by field through MergePlanterOffset rather
            // than replaced outright.
            if (other.HasPlanterOffset) {
              MergePlanterOffset(other.PlanterOffset);
            }
            if (other.HasExit1Offset) {
              MergeExit1Offset(other.Exit1Offset);
            }
            if (other.HasExit2Offset) {
              MergeExit2Offset(other.Exit2Offset);
            }
            if (other.HasExit1Rows) {
              Exit1Rows = other.Exit1Rows;
            }
            if (other.HasExit2Rows) {
              Exit2Rows = other.Exit2Rows;
            }
            if (other.rowExitLocation_.Count != 0) {
              result.rowExitLocation_.Add(other.rowExitLocation_);
            }
            if (other.rowYOffset_.Count != 0) {
              result.rowYOffset_.Add(other.rowYOffset_);
            }
            if (other.HasRowYOffsetCustomTable) {
              RowYOffsetCustomTable = other.RowYOffsetCustomTable;
            }
            if (other.rowScOutput_.Count != 0) {
              result.rowScOutput_.Add(other.rowScOutput_);
            }
            if (other.HasMeterType) {
              MeterType = other.MeterType;
            }
            if (other.HasMeterTypeName) {
              MeterTypeName = other.MeterTypeName;
            }
            if (other.HasDriveSystem) {
              DriveSystem = other.DriveSystem;
            }
            if (other.HasDriveSystemName) {
              DriveSystemName = other.DriveSystemName;
            }
            if (other.HasModel) {
              Model = other.Model;
            }
            if (other.HasFeedSystem) {
              FeedSystem = other.FeedSystem;
            }
            // Fields that other could not recognise are carried over as well, so they survive the
            // merge.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          /// <summary>
          /// Reads tags until the input ends or an end-group tag appears. Each known tag writes
          /// straight into the private result's fields, which PrepareBuilder at the top guarantees.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            // ReadTag returns false at the end of the input. For name-keyed input it yields tag 0
            // together with a field name.
            while (input.ReadTag(out tag, out field_name)) {
              // A name-keyed field is mapped to its binary tag through the sorted name table. An
              // unknown name is kept in the unknown-field set and skipped.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_planterFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _planterFieldTags[field_ordinal];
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
                  // Tag 0 with no field name is not a valid field and aborts the parse.
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is being read as a group, leaving
                  // the rest of the stream to the caller. Unknown fields gathered so far are
                  // committed first.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  // Unrecognised tags are preserved rather than dropped. The set is created
                  // lazily, seeded from the fields already held, so earlier unknown data is kept.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  object unknown;
                  // A number outside the enum comes back in unknown and is stored as a varint
                  // under field number 1 (8 >> 3). The has-flag stays untouched, so the value
                  // still round-trips when the message is written out.
                  if(input.ReadEnum(ref result.make_, out unknown)) {
                    result.hasMake = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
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
                case 24: {
                  object unknown;
                  if(input.ReadEnum(ref result.type_, out unknown)) {
                    result.hasType = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(3, (ulong)(int)unknown);
                  }
                  break;
                }
                case 32: {
                  // For plain scalars, the has-flag takes the read call's return value directly.
                  result.hasNumRows = input.ReadUInt32(ref result.numRows_);
                  break;
                }
                case 45: {
                  result.hasRowSpacing = input.ReadFloat(ref result.rowSpacing_);
                  break;
                }
                case 48: {
                  object unknown;
                  if(input.ReadEnum(ref result.activeRows_, out unknown)) {
                    result.hasActiveRows = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(6, (ulong)(int)unknown);
                  }
                  break;
                }
                // Both the packed form (58, wire type 2) and one element per tag (56, wire type 0)
                // are accepted; either way the elements are appended to the list.
                case 58:
                case 56: {
                  input.ReadBoolArray(tag, field_name, result.rowActive_);
                  break;
                }
                case 69: {
                  result.hasEffectiveRowSpacing = input.ReadFloat(ref result.effectiveRowSpacing_);
                  break;
                }
                case 77: {
                  result.hasEffectivePlanterWidth = input.ReadFloat(ref result.effectivePlanterWidth_);
                  break;
                }
                // If PlanterOffset is already set, the existing value is loaded into the
                // sub-builder first, so a repeated occurrence of the field merges into it instead
                // of replacing it. BuildPartial skips the initialisation check.
                case 82: {
                  global::precision.config.PlanterConfig.Types.Offset.Builder subBuilder = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder();
                  if (result.hasPlanterOffset) {
                    subBuilder.MergeFrom(PlanterOffset);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  PlanterOffset = subBuilder.BuildPartial();
                  break;
                }
                case 90: {
                  global::precision.config.PlanterConfig.Types.Offset.Builder subBuilder = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder();
                  if (result.hasExit1Offset) {
                    subBuilder.MergeFrom(Exit1Offset);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Exit1Offset = subBuilder.BuildPartial();
                  break;
                }
                case 98: {
                  global::precision.config.PlanterConfig.Types.Offset.Builder subBuilder = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder();
                  if (result.hasExit2Offset) {
                    subBuilder.MergeFrom(Exit2Offset);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  Exit2Offset = subBuilder.BuildPartial();
                  break;
                }
                case 104: {
                  object unknown;
                  if(input.ReadEnum(ref result.exit1Rows_, out unknown)) {
                    result.hasExit1Rows = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(13, (ulong)(int)unknown);
                  }
                  break;
                }
                case 112: {
                  object unknown;
                  if(input.ReadEnum(ref result.exit2Rows_, out unknown)) {
                    result.hasExit2Rows = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(14, (ulong)(int)unknown);
                  }
                  break;
                }
                // 122 is field 15 in packed form and 120 is field 15 as single varints; the values
                // are appended as unsigned 32-bit integers.
                case 122:
                case 120: {
                  input.ReadUInt32Array(tag, field_name, result.rowExitLocation_);
                  break;
                }
                // 130 is field 16 in packed form and 133 = 16<<3|5 is a single 32-bit float per
                // tag.
                case 133:
                case 130: {
                  input.ReadFloatArray(tag, field_name, result.rowYOffset_);
                  break;
                }
                case 136: {
                  result.hasRowYOffsetCustomTable = input.ReadBool(ref result.rowYOffsetCustomTable_);
                  break;
                }
                // 146 is field 18 in packed form and 144 is field 18 as single varints;
                // ReadSInt32Array applies zigzag decoding for the signed type.
                case 146:
                case 144: {
                  input.ReadSInt32Array(tag, field_name, result.rowScOutput_);
                  break;
                }
                case 152: {
                  object unknown;
                  if(input.ReadEnum(ref result.meterType_, out unknown)) {
                    result.hasMeterType = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(19, (ulong)(int)unknown);
                  }
                  break;
                }
                // The string fields set their has-flag from the read result, as the numeric
                // scalars do.
                case 162: {
                  result.hasMeterTypeName = input.ReadString(ref result.meterTypeName_);
                  break;
                }
                case 168: {
                  object unknown;
                  if(input.ReadEnum(ref result.driveSystem_, out unknown)) {
                    result.hasDriveSystem = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(21, (ulong)(int)unknown);
                  }
                  break;
                }
                case 178: {
                  result.hasDriveSystemName = input.ReadString(ref result.driveSystemName_);
                  break;
                }
                case 186: {
                  result.hasModel = input.ReadString(ref result.model_);
                  break;
                }
                // Same enum handling as make, with unknown values kept under field number 24 (192
                // >> 3).
                case 192: {
                  object unknown;
                  if(input.ReadEnum(ref result.feedSystem_, out unknown)) {
                    result.hasFeedSystem = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(24, (ulong)(int)unknown);
                  }
                  break;
                }
              }
            }
            
            // Unknown fields are replaced only if at least one was met, which avoids building an
            // identical set.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }

          /// <summary>
          /// Each Has* property and getter reads result without copying, so queries never trigger
          /// PrepareBuilder.
          /// </summary>
          public bool HasMake {
            get { return result.hasMake; }
          }
          public global::precision.config.PlanterConfig.Types.Planter.Types.PlanterMake Make {
            get { return result.Make; }
            set { SetMake(value); }
          }
          /// <summary>
          /// Each setter makes the result private, then sets the has-flag and the value, and
          /// returns this for chaining.
          /// </summary>
          public Builder SetMake(global::precision.config.PlanterConfig.Types.Planter.Types.PlanterMake value) {
            PrepareBuilder();
            result.hasMake = true;
            result.make_ = value;
            return this;
          }
          /// <summary>
          /// Clearing resets the has-flag and also writes back the enum member used as the empty
          /// value, so the stored field matches a fresh message.
          /// </summary>
          public Builder ClearMake() {
            PrepareBuilder();
            result.hasMake = false;
            result.make_ = global::precision.config.PlanterConfig.Types.Planter.Types.PlanterMake.PLANTER_MAKE_WELVELIA;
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
          
          public bool HasType {
            get { return result.hasType; }
          }
          public global::precision.config.PlanterConfig.Types.Planter.Types.PlanterType Type {
            get { return result.Type; }
            set { SetType(value); }
          }
          public Builder SetType(global::precision.config.PlanterConfig.Types.Planter.Types.PlanterType value) {
            PrepareBuilder();
            result.hasType = true;
            result.type_ = value;
            return this;
          }
          public Builder ClearType() {
            PrepareBuilder();
            result.hasType = false;
            result.type_ = global::precision.config.PlanterConfig.Types.Planter.Types.PlanterType.PLANTER_TYPE_STD;
            return this;
          }
          
          public bool HasNumRows {
            get { return result.hasNumRows; }
          }
          [global::System.CLSCompliant(false)]
          public uint NumRows {
            get { return result.NumRows; }
            set { SetNumRows(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetNumRows(uint value) {
            PrepareBuilder();
            result.hasNumRows = true;
            result.numRows_ = value;
            return this;
          }
          /// <summary>
          /// Besides clearing the flag, the stored count goes back to 16.
          /// </summary>
          public Builder ClearNumRows() {
            PrepareBuilder();
            result.hasNumRows = false;
            result.numRows_ = 16;
            return this;
          }
          
          public bool HasRowSpacing {
            get { return result.hasRowSpacing; }
          }
          public float RowSpacing {
            get { return result.RowSpacing; }
            set { SetRowSpacing(value); }
          }
          public Builder SetRowSpacing(float value) {
            PrepareBuilder();
            result.hasRowSpacing = true;
            result.rowSpacing_ = value;
            return this;
          }
          /// <summary>
          /// The stored spacing returns to 30 when cleared.
          /// </summary>
          public Builder ClearRowSpacing() {
            PrepareBuilder();
            result.hasRowSpacing = false;
            result.rowSpacing_ = 30F;
            return this;
          }
          
          public bool HasActiveRows {
            get { return result.hasActiveRows; }
          }
          public global::precision.config.PlanterConfig.Types.ActiveRows ActiveRows {
            get { return result.ActiveRows; }
            set { SetActiveRows(value); }
          }
          public Builder SetActiveRows(global::precision.config.PlanterConfig.Types.ActiveRows value) {
            PrepareBuilder();
            result.hasActiveRows = true;
            result.activeRows_ = value;
            return this;
          }
          public Builder ClearActiveRows() {
            PrepareBuilder();
            result.hasActiveRows = false;
            result.activeRows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_ALL;
            return this;
          }
          
          /// <summary>
          /// Returns the live list of the private copy, so changes made through it change the
          /// builder's message. A reference kept after BuildPartial points at a frozen list.
          /// </summary>
          public pbc::IPopsicleList<bool> RowActiveList {
            get { return PrepareBuilder().rowActive_; }
          }
          public int RowActiveCount {
            get { return result.RowActiveCount; }
          }
          /// <summary>
          /// Reads the current result without copying; an index outside the list fails in the list
          /// itself.
          /// </summary>
          public bool GetRowActive(int index) {
            return result.GetRowActive(index);
          }
          /// <summary>
          /// Replaces an existing element only; it does not grow the list, so the index must
          /// already exist.
          /// </summary>
          public Builder SetRowActive(int index, bool value) {
            PrepareBuilder();
            result.rowActive_[index] = value;
            return this;
          }
          public Builder AddRowActive(bool value) {
            PrepareBuilder();
            result.rowActive_.Add(value);
            return this;
          }
          /// <summary>
          /// Appends every element of values after the existing ones; nothing is replaced.
          /// </summary>
          public Builder AddRangeRowActive(scg::IEnumerable<bool> values) {
            PrepareBuilder();
            result.rowActive_.Add(values);
            return this;
          }
          public Builder ClearRowActive() {
            PrepareBuilder();
            result.rowActive_.Clear();
            return this;
          }
          
          public bool HasEffectiveRowSpacing {
            get { return result.hasEffectiveRowSpacing; }
          }
          public float EffectiveRowSpacing {
            get { return result.EffectiveRowSpacing; }
            set { SetEffectiveRowSpacing(value); }
          }
          public Builder SetEffectiveRowSpacing(float value) {
            PrepareBuilder();
            result.hasEffectiveRowSpacing = true;
            result.effectiveRowSpacing_ = value;
            return this;
          }
          /// <summary>
          /// The stored spacing returns to 30 when cleared, the same value ClearRowSpacing uses.
          /// </summary>
          public Builder ClearEffectiveRowSpacing() {
            PrepareBuilder();
            result.hasEffectiveRowSpacing = false;
            result.effectiveRowSpacing_ = 30F;
            return this;
          }
          
          public bool HasEffectivePlanterWidth {
            get { return result.hasEffectivePlanterWidth; }
          }
          public float EffectivePlanterWidth {
            get { return result.EffectivePlanterWidth; }
            set { SetEffectivePlanterWidth(value); }
          }
          public Builder SetEffectivePlanterWidth(float value) {
            PrepareBuilder();
            result.hasEffectivePlanterWidth = true;
            result.effectivePlanterWidth_ = value;
            return this;
          }
          /// <summary>
          /// The stored width returns to 40 when cleared.
          /// </summary>
          public Builder ClearEffectivePlanterWidth() {
            PrepareBuilder();
            result.hasEffectivePlanterWidth = false;
            result.effectivePlanterWidth_ = 40F;
            return this;
          }
          
          public bool HasPlanterOffset {
            get { return result.hasPlanterOffset; }
          }
          public global::precision.config.PlanterConfig.Types.Offset PlanterOffset {
            get { return result.PlanterOffset; }
            set { SetPlanterOffset(value); }
          }
          /// <summary>
          /// The null check comes before PrepareBuilder, so a rejected null leaves the builder
          /// unchanged and triggers no copy.
          /// </summary>
          public Builder SetPlanterOffset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasPlanterOffset = true;
            result.planterOffset_ = value;
            return this;
          }
          /// <summary>
          /// Stores the finished message from builderForValue.Build(), not the builder itself.
          /// </summary>
          public Builder SetPlanterOffset(global::precision.config.PlanterConfig.Types.Offset.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasPlanterOffset = true;
            result.planterOffset_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// An existing, non-default offset is merged with value through a builder seeded from it,
          /// so fields unset in value keep their current values. Otherwise value is taken as it
          /// stands. The has-flag is set in both cases.
          /// </summary>
          public Builder MergePlanterOffset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasPlanterOffset &&
                result.planterOffset_ != global::precision.config.PlanterConfig.Types.Offset.DefaultInstance) {
              result.planterOffset_ = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder(result.planterOffset_).MergeFrom(value).BuildPartial();
            } else {
              result.planterOffset_ = value;
            }
            result.hasPlanterOffset = true;
            return this;
          }
          /// <summary>
          /// Nulls the reference as well as the flag, so a later MergePlanterOffset takes the
          /// plain-assignment branch.
          /// </summary>
          public Builder ClearPlanterOffset() {
            PrepareBuilder();
            result.hasPlanterOffset = false;
            result.planterOffset_ = null;
            return this;
          }
          
          public bool HasExit1Offset {
            get { return result.hasExit1Offset; }
          }
          public global::precision.config.PlanterConfig.Types.Offset Exit1Offset {
            get { return result.Exit1Offset; }
            set { SetExit1Offset(value); }
          }
          /// <summary>
          /// Same pattern as SetPlanterOffset: the null check comes first, then the private copy,
          /// then the has-flag and the value.
          /// </summary>
          public Builder SetExit1Offset(global::precision.config.PlanterConfig.Types.Offset value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasExit1Offset = true;
            result.exit1Offset_ = value;
            return this;
          }
          public Builder SetExit1Offset(global::precision.config.PlanterConfig.Types.Offset.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasExit1Offset = true;
            result.exit1Offset_ = builderForValue.Build();
            return this;
          }

        }
      }

    }
  }
  #endregion
}
