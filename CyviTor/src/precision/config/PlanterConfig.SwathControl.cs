/*
 * Defines the SwathControl configuration message nested in PlanterConfig, carrying twenty-three
 * optional fields as protocol buffer wire data: enums, flags, unsigned counts, floats and two
 * repeated signed-integer lists. A built message is read-only; the nested Builder holds a result
 * instance and copies it on its first change, so later builder calls never alter a message already
 * handed out. Parsing runs through CreateBuilder, a MergeFrom overload and BuildParsed, while
 * WriteTo and SerializedSize share one cached size computed by CalcSerializedSize. Each scalar
 * field is paired with a has-flag that decides whether it is written, sized or merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
    #region SwathControl
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class SwathControl : pb::GeneratedMessage<SwathControl, SwathControl.Builder> {
      /// <summary>
      /// Returns whatever value is stored, whether or not the field was set; presence is tracked
      /// separately by hasDelayCalMeterRps.
      /// </summary>
      public float DelayCalMeterRps {
      get { return delayCalMeterRps_; }
    }
    
    /// <summary>
    /// True only when the recommendation was set through a builder or read from input; WriteTo,
    /// CalcSerializedSize and MergeFrom check this flag before touching field 23.
    /// </summary>
    public bool HasDelayCalMeterRpsRecommendation {
      get { return hasDelayCalMeterRpsRecommendation; }
    }
    /// <summary>
    /// Read with no presence check; pair it with HasDelayCalMeterRpsRecommendation to tell an
    /// explicit value from an unset one.
    /// </summary>
    public float DelayCalMeterRpsRecommendation {
      get { return delayCalMeterRpsRecommendation_; }
    }
      
      /// <summary>
      /// Returns true without checking any field, so no combination of set and unset fields makes
      /// this message count as incomplete.
      /// </summary>
      public override bool IsInitialized {
        get {
          return true;
        }
      }

      /// <summary>
      /// Writes set fields in ascending field-number order, 1 through 23, regardless of where each
      /// name sits in the alphabetical name table, then appends unknown fields. The size is
      /// computed first so the cached value is ready before output begins.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        CalcSerializedSize();
        // Names are picked by their index in the sorted table, not by field number: field 1
        // control_style is index 6 and field 15 clutch_cal_speed is index 0.
        string[] field_names = _swathControlFieldNames;
        if (hasControlStyle) {
          output.WriteEnum(1, field_names[6], (int) ControlStyle, ControlStyle);
        }
        if (hasClutchType) {
          output.WriteEnum(2, field_names[1], (int) ClutchType, ClutchType);
        }
        if (hasSectionCount) {
          output.WriteUInt32(3, field_names[14], SectionCount);
        }
        // Repeated fields have no has-flag and are written only when non-empty, so an empty list
        // and a never-touched list look the same on the wire.
        if (rowSwathSection_.Count > 0) {
          output.WriteSInt32Array(4, field_names[13], rowSwathSection_);
        }
        if (rowPhysicalOutput_.Count > 0) {
          output.WriteSInt32Array(5, field_names[12], rowPhysicalOutput_);
        }
        if (hasCoveragePattern) {
          output.WriteEnum(6, field_names[8], (int) CoveragePattern, CoveragePattern);
        }
        if (hasCoverageOffset) {
          output.WriteUInt32(7, field_names[7], CoverageOffset);
        }
        if (hasControlPlanFieldBoundary) {
          output.WriteBool(8, field_names[2], ControlPlanFieldBoundary);
        }
        if (hasControlPlanInnerBoundary) {
          output.WriteBool(9, field_names[3], ControlPlanInnerBoundary);
        }
        if (hasControlPlanMapCoverage) {
          output.WriteBool(10, field_names[4], ControlPlanMapCoverage);
        }
        if (hasControlPlanSimHeadlands) {
          output.WriteBool(11, field_names[5], ControlPlanSimHeadlands);
        }
        if (hasSimulatedHeadlandsWidth) {
          output.WriteFloat(12, field_names[15], SimulatedHeadlandsWidth);
        }
        if (hasLiquidSwathControlEnabled) {
          output.WriteBool(13, field_names[11], LiquidSwathControlEnabled);
        }
        if (hasTimingCalMode) {
          output.WriteEnum(14, field_names[22], (int) TimingCalMode, TimingCalMode);
        }
        if (hasClutchCalSpeed) {
          output.WriteFloat(15, field_names[0], ClutchCalSpeed);
        }
        if (hasStartDelay) {
          output.WriteFloat(16, field_names[16], StartDelay);
        }
        if (hasStartDelayRecommendation) {
          output.WriteFloat(17, field_names[17], StartDelayRecommendation);
        }
        if (hasStopDelay) {
          output.WriteFloat(18, field_names[18], StopDelay);
        }
        if (hasStopDelayRecommendation) {
          output.WriteFloat(19, field_names[19], StopDelayRecommendation);
        }
        if (hasStopDelayVariation) {
          output.WriteFloat(20, field_names[20], StopDelayVariation);
        }
        if (hasStopDelayVariationRecommendation) {
          output.WriteFloat(21, field_names[21], StopDelayVariationRecommendation);
        }
        if (hasDelayCalMeterRps) {
          output.WriteFloat(22, field_names[9], DelayCalMeterRps);
        }
        if (hasDelayCalMeterRpsRecommendation) {
          output.WriteFloat(23, field_names[10], DelayCalMeterRpsRecommendation);
        }
        // Unknown fields, including undefined enum numbers captured while parsing, are written
        // back so a parse-then-write round trip keeps them.
        UnknownFields.WriteTo(output);
      }
      
      /// <summary>
      /// A cached value of -1 means the size has not been computed yet; any other value is returned
      /// directly.
      /// </summary>
      public override int SerializedSize {
        get { int size = memoizedSerializedSize;
          if (size != -1) return size;

          return CalcSerializedSize();
        }
      }
      /// <summary>
      /// Sums the encoded size of every set field with its tag, then stores the total in
      /// memoizedSerializedSize so later calls return at once. Fields numbered 16 and above need
      /// two-byte tags, which the Compute helpers include.
      /// </summary>
      private int CalcSerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasControlStyle) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) ControlStyle);
        }
        if (hasClutchType) {
          size += pb::CodedOutputStream.ComputeEnumSize(2, (int) ClutchType);
        }
        if (hasSectionCount) {
          size += pb::CodedOutputStream.ComputeUInt32Size(3, SectionCount);
        }
        {
          // Elements use zigzag varints plus one tag byte each, since tag 32 fits in one byte, and
          // no length prefix is counted. Example: elements 0, -1 and 64 zigzag to 0, 1 and 128,
          // taking 1, 1 and 2 bytes, so dataSize is 4 and 4 + 3 = 7 is added.
          int dataSize = 0;
          foreach (int element in RowSwathSectionList) {
            dataSize += pb::CodedOutputStream.ComputeSInt32SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * rowSwathSection_.Count;
        }
        {
          // Same sizing rule for the second list with tag 40: one tag byte per element plus each
          // element's zigzag size; an empty list adds nothing.
          int dataSize = 0;
          foreach (int element in RowPhysicalOutputList) {
            dataSize += pb::CodedOutputStream.ComputeSInt32SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * rowPhysicalOutput_.Count;
        }
        if (hasCoveragePattern) {
          size += pb::CodedOutputStream.ComputeEnumSize(6, (int) CoveragePattern);
        }
        if (hasCoverageOffset) {
          size += pb::CodedOutputStream.ComputeUInt32Size(7, CoverageOffset);
        }
        if (hasControlPlanFieldBoundary) {
          size += pb::CodedOutputStream.ComputeBoolSize(8, ControlPlanFieldBoundary);
        }
        if (hasControlPlanInnerBoundary) {
          size += pb::CodedOutputStream.ComputeBoolSize(9, ControlPlanInnerBoundary);
        }
        if (hasControlPlanMapCoverage) {
          size += pb::CodedOutputStream.ComputeBoolSize(10, ControlPlanMapCoverage);
        }
        if (hasControlPlanSimHeadlands) {
          size += pb::CodedOutputStream.ComputeBoolSize(11, ControlPlanSimHeadlands);
        }
        if (hasSimulatedHeadlandsWidth) {
          size += pb::CodedOutputStream.ComputeFloatSize(12, SimulatedHeadlandsWidth);
        }
        if (hasLiquidSwathControlEnabled) {
          size += pb::CodedOutputStream.ComputeBoolSize(13, LiquidSwathControlEnabled);
        }
        if (hasTimingCalMode) {
          size += pb::CodedOutputStream.ComputeEnumSize(14, (int) TimingCalMode);
        }
        if (hasClutchCalSpeed) {
          size += pb::CodedOutputStream.ComputeFloatSize(15, ClutchCalSpeed);
        }
        if (hasStartDelay) {
          size += pb::CodedOutputStream.ComputeFloatSize(16, StartDelay);
        }
        if (hasStartDelayRecommendation) {
          size += pb::CodedOutputStream.ComputeFloatSize(17, StartDelayRecommendation);
        }
        if (hasStopDelay) {
          size += pb::CodedOutputStream.ComputeFloatSize(18, StopDelay);
        }
        if (hasStopDelayRecommendation) {
          size += pb::CodedOutputStream.ComputeFloatSize(19, StopDelayRecommendation);
        }
        if (hasStopDelayVariation) {
          size += pb::CodedOutputStream.ComputeFloatSize(20, StopDelayVariation);
        }
        if (hasStopDelayVariationRecommendation) {
          size += pb::CodedOutputStream.ComputeFloatSize(21, StopDelayVariationRecommendation);
        }
        if (hasDelayCalMeterRps) {
          size += pb::CodedOutputStream.ComputeFloatSize(22, DelayCalMeterRps);
        }
        if (hasDelayCalMeterRpsRecommendation) {
          size += pb::CodedOutputStream.ComputeFloatSize(23, DelayCalMeterRpsRecommendation);
        }
        // Unknown fields are included so the total matches exactly what WriteTo emits.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }

      /// <summary>
      /// Every ParseFrom overload follows one path: a fresh builder, MergeFrom over the whole
      /// input, then BuildParsed to freeze and return the result. Overloads taking an
      /// ExtensionRegistry pass it along to MergeFrom.
      /// </summary>
      public static SwathControl ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static SwathControl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static SwathControl ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static SwathControl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static SwathControl ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static SwathControl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Reads a length prefix first and merges only that many bytes, so several messages can
      /// follow one another on one stream.
      /// </summary>
      public static SwathControl ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static SwathControl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// These overloads reach the builder's own MergeFrom(ICodedInputStream) below; the form
      /// without a registry uses ExtensionRegistry.Empty.
      /// </summary>
      public static SwathControl ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static SwathControl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Freezes both repeated lists and returns the same instance; it runs once for the default
      /// instance and again whenever BuildPartial hands out a private result.
      /// </summary>
      private SwathControl MakeReadOnly() {
        rowSwathSection_.MakeReadOnly();
        rowPhysicalOutput_.MakeReadOnly();
        return this;
      }
      
      /// <summary>
      /// CreateBuilder starts from the shared default instance; ToBuilder and
      /// CreateBuilder(prototype) start from an existing message and share it until the first
      /// change.
      /// </summary>
      public static Builder CreateBuilder() { return new Builder(); }
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(SwathControl prototype) {
        return new Builder(prototype);
      }

      /// <summary>
      /// The default instance is created once and frozen, so new builders can point at it without
      /// allocating. Reading the PlanterConfig descriptor runs its setup; the value itself is
      /// discarded.
      /// </summary>
      static SwathControl() {
        defaultInstance = new SwathControl().MakeReadOnly();
        object reference = precision.config.Proto.PlanterConfig.Descriptor;
      }
      /// <summary>
      /// Names are kept in ordinal sorted order so MergeFrom can find them with Array.BinarySearch;
      /// a renamed or added field must keep that order and keep its tag at the same index in the
      /// table below.
      /// </summary>
      static readonly string[] _swathControlFieldNames = new string[] { "clutch_cal_speed", "clutch_type", "control_plan_field_boundary", "control_plan_inner_boundary", "control_plan_map_coverage", "control_plan_sim_headlands", "control_style", "coverage_offset", "coverage_pattern", "delay_cal_meter_rps", "delay_cal_meter_rps_recommendation", "liquid_swath_control_enabled", "row_physical_output", "row_swath_section", "section_count", "simulated_headlands_width", "start_delay", "start_delay_recommendation", "stop_delay", "stop_delay_recommendation", "stop_delay_variation", "stop_delay_variation_recommendation", "timing_cal_mode" };
      /// <summary>
      /// Each tag sits at its name's index and equals field number times 8 plus wire type:
      /// clutch_cal_speed is field 15, a 32-bit float, so 15 * 8 + 5 = 125; control_style is field
      /// 1, a varint, so 1 * 8 + 0 = 8.
      /// </summary>
      static readonly uint[] _swathControlFieldTags = new uint[] { 125, 16, 64, 72, 80, 88, 8, 56, 48, 181, 189, 104, 40, 32, 24, 101, 133, 141, 149, 157, 165, 173, 112 };
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Builder : pb::GeneratedBuilder<SwathControl, Builder> {
        /// <summary>
        /// True while result may be shared, meaning the default instance, a prototype or a message
        /// already built; every change must go through PrepareBuilder first.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// The message being filled in; after BuildPartial hands it out it is not changed again,
        /// because resultIsReadOnly is set and the next change makes a copy.
        /// </summary>
        private SwathControl result;

        protected override Builder ThisBuilder {
          get { return this; }
        }
        
        /// <summary>
        /// Starts from the default instance without allocating; the first change replaces it with a
        /// private copy.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(SwathControl cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }

        /// <summary>
        /// Copy-on-write step: a shared result is swapped for a new message and the old one is
        /// merged into it. The flag is cleared before the merge so the PrepareBuilder call inside
        /// MergeFrom does nothing rather than recursing. If the old message is the default
        /// instance, MergeFrom returns at once and the copy stays empty.
        /// </summary>
        private SwathControl PrepareBuilder() {
          if (resultIsReadOnly) {
            SwathControl original = result;
            result = new SwathControl();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }

        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }

        /// <summary>
        /// Fetching the message being built forces a private copy, so base-class code that writes
        /// into it never touches a shared instance.
        /// </summary>
        protected override SwathControl MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }

        /// <summary>Clear to a default instance.</summary>
        public override Builder Clear() {
          // Points back to the shared default instead of clearing fields in place; the next change
          // copies it again.
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }

        /// <summary>
        /// A shared result is simply shared by the clone as well; a private one is copied through
        /// MergeFrom so the two builders never write into the same message.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        
        public override pbd::MessageDescriptor DescriptorForType {
          get { return global::precision.config.PlanterConfig.Types.SwathControl.Descriptor; }
        }
        
        public override SwathControl DefaultInstanceForType {
          get { return global::precision.config.PlanterConfig.Types.SwathControl.DefaultInstance; }
        }
        
        /// <summary>Builds the message without checking for initialization.</summary>
        public override SwathControl BuildPartial() {
          // A shared result is returned as is. Otherwise the lists are frozen and the result is
          // marked shared, so any later change on this builder copies it instead of altering the
          // returned message.
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        /// <summary>
        /// Messages of this exact type take the field-by-field merge below; any other message goes
        /// to the base class's general merge.
        /// </summary>
        public override Builder MergeFrom(pb::IMessage other) {
          if (other is SwathControl) {
            return MergeFrom((SwathControl) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }

        /// <summary>
        /// Set scalar fields in other overwrite those here, unset ones leave them alone, and
        /// repeated lists are appended: RowSwathSection [1, 2] merged with other's [3] gives [1, 2,
        /// 3]. Merging the default instance returns before any copy is made.
        /// </summary>
        public override Builder MergeFrom(SwathControl other) {
          if (other == global::precision.config.PlanterConfig.Types.SwathControl.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasControlStyle) {
            ControlStyle = other.ControlStyle;
          }
          if (other.HasClutchType) {
            ClutchType = other.ClutchType;
          }
          if (other.HasSectionCount) {
            SectionCount = other.SectionCount;
          }
          // Lists are appended on result directly because they have no setter; PrepareBuilder
          // above has already made result private.
          if (other.rowSwathSection_.Count != 0) {
            result.rowSwathSection_.Add(other.rowSwathSection_);
          }
          if (other.rowPhysicalOutput_.Count != 0) {
            result.rowPhysicalOutput_.Add(other.rowPhysicalOutput_);
          }
          if (other.HasCoveragePattern) {
            CoveragePattern = other.CoveragePattern;
          }
          if (other.HasCoverageOffset) {
            CoverageOffset = other.CoverageOffset;
          }
          if (other.HasControlPlanFieldBoundary) {
            ControlPlanFieldBoundary = other.ControlPlanFieldBoundary;
          }
          if (other.HasControlPlanInnerBoundary) {
            ControlPlanInnerBoundary = other.ControlPlanInnerBoundary;
          }
          if (other.HasControlPlanMapCoverage) {
            ControlPlanMapCoverage = other.ControlPlanMapCoverage;
          }
          if (other.HasControlPlanSimHeadlands) {
            ControlPlanSimHeadlands = other.ControlPlanSimHeadlands;
          }
          if (other.HasSimulatedHeadlandsWidth) {
            SimulatedHeadlandsWidth = other.SimulatedHeadlandsWidth;
          }
          if (other.HasLiquidSwathControlEnabled) {
            LiquidSwathControlEnabled = other.LiquidSwathControlEnabled;
          }
          if (other.HasTimingCalMode) {
            TimingCalMode = other.TimingCalMode;
          }
          if (other.HasClutchCalSpeed) {
            ClutchCalSpeed = other.ClutchCalSpeed;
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
          if (other.HasStopDelayVariation) {
            StopDelayVariation = other.StopDelayVariation;
          }
          if (other.HasStopDelayVariationRecommendation) {
            StopDelayVariationRecommendation = other.StopDelayVariationRecommendation;
          }
          if (other.HasDelayCalMeterRps) {
            DelayCalMeterRps = other.DelayCalMeterRps;
          }
          if (other.HasDelayCalMeterRpsRecommendation) {
            DelayCalMeterRpsRecommendation = other.DelayCalMeterRpsRecommendation;
          }
          // Unknown fields of other are merged too, so fields this type does not recognise survive
          // a merge.
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }

        public override Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }

        /// <summary>
        /// Reads tags until the input ends or an end-group tag appears, storing known fields
        /// straight into result and everything else in a lazily created unknown-field builder that
        /// replaces UnknownFields only when reading stops.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            // A tag of 0 with a name comes from input that names its fields; the name is mapped to
            // a tag through the sorted tables, e.g. "start_delay" is found at index 16, giving tag
            // 133. An unrecognised name is kept as an unknown field.
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_swathControlFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _swathControlFieldTags[field_ordinal];
              else {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              // A zero tag that was not mapped from a name is invalid and aborts the parse with an
              // exception; fields already read remain in result.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag ends this message when it is being read as a group inside
                // another; unknown fields gathered so far are saved before returning.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Any other unrecognised tag is read and kept as an unknown field so its data is
                // not dropped.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
              // ReadEnum fills the field and returns true only for a number the enum defines; an
              // undefined number comes back in unknown and is stored as a varint under field 1,
              // leaving hasControlStyle untouched.
              case 8: {
                object unknown;
                if(input.ReadEnum(ref result.controlStyle_, out unknown)) {
                  result.hasControlStyle = true;
                } else if(unknown is int) {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                }
                break;
              }
              // Same enum handling as field 1, with undefined numbers kept under field 2.
              case 16: {
                object unknown;
                if(input.ReadEnum(ref result.clutchType_, out unknown)) {
                  result.hasClutchType = true;
                } else if(unknown is int) {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                }
                break;
              }
              // The read's boolean result becomes the has-flag, and a second occurrence of the tag
              // overwrites the earlier value.
              case 24: {
                result.hasSectionCount = input.ReadUInt32(ref result.sectionCount_);
                break;
              }
              // Both tag 34 (length-delimited, packed) and tag 32 (one varint per element) are
              // accepted, and elements are added to the existing list rather than replacing it.
              case 34:
              case 32: {
                input.ReadSInt32Array(tag, field_name, result.rowSwathSection_);
                break;
              }
              // Same as RowSwathSection but for field 5: tag 42 packed, tag 40 one element per
              // tag.
              case 42:
              case 40: {
                input.ReadSInt32Array(tag, field_name, result.rowPhysicalOutput_);
                break;
              }
              // Enum field 6, handled like field 1, with undefined numbers kept under field 6.
              case 48: {
                object unknown;
                if(input.ReadEnum(ref result.coveragePattern_, out unknown)) {
                  result.hasCoveragePattern = true;
                } else if(unknown is int) {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  unknownFields.MergeVarintField(6, (ulong)(int)unknown);
                }
                break;
              }
              case 56: {
                result.hasCoverageOffset = input.ReadUInt32(ref result.coverageOffset_);
                break;
              }
              // Fields 8 to 11 are booleans read as varints; each read sets its own has-flag.
              case 64: {
                result.hasControlPlanFieldBoundary = input.ReadBool(ref result.controlPlanFieldBoundary_);
                break;
              }
              case 72: {
                result.hasControlPlanInnerBoundary = input.ReadBool(ref result.controlPlanInnerBoundary_);
                break;
              }
              case 80: {
                result.hasControlPlanMapCoverage = input.ReadBool(ref result.controlPlanMapCoverage_);
                break;
              }
              case 88: {
                result.hasControlPlanSimHeadlands = input.ReadBool(ref result.controlPlanSimHeadlands_);
                break;
              }
              // Float fields use wire type 5, so their tags leave remainder 5 when divided by 8:
              // 101 = 12 * 8 + 5 is field 12.
              case 101: {
                result.hasSimulatedHeadlandsWidth = input.ReadFloat(ref result.simulatedHeadlandsWidth_);
                break;
              }
              case 104: {
                result.hasLiquidSwathControlEnabled = input.ReadBool(ref result.liquidSwathControlEnabled_);
                break;
              }
              // Enum field 14, handled like field 1, with undefined numbers kept under field 14.
              case 112: {
                object unknown;
                if(input.ReadEnum(ref result.timingCalMode_, out unknown)) {
                  result.hasTimingCalMode = true;
                } else if(unknown is int) {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  unknownFields.MergeVarintField(14, (ulong)(int)unknown);
                }
                break;
              }
              // Tags 125 to 189 are the float fields 15 to 23, each step of 8 being the next field
              // number: 133 is field 16 and 189 is field 23.
              case 125: {
                result.hasClutchCalSpeed = input.ReadFloat(ref result.clutchCalSpeed_);
                break;
              }
              case 133: {
                result.hasStartDelay = input.ReadFloat(ref result.startDelay_);
                break;
              }
              case 141: {
                result.hasStartDelayRecommendation = input.ReadFloat(ref result.startDelayRecommendation_);
                break;
              }
              case 149: {
                result.hasStopDelay = input.ReadFloat(ref result.stopDelay_);
                break;
              }
              case 157: {
                result.hasStopDelayRecommendation = input.ReadFloat(ref result.stopDelayRecommendation_);
                break;
              }
              case 165: {
                result.hasStopDelayVariation = input.ReadFloat(ref result.stopDelayVariation_);
                break;
              }
              case 173: {
                result.hasStopDelayVariationRecommendation = input.ReadFloat(ref result.stopDelayVariationRecommendation_);
                break;
              }
              case 181: {
                result.hasDelayCalMeterRps = input.ReadFloat(ref result.delayCalMeterRps_);
                break;
              }
              case 189: {
                result.hasDelayCalMeterRpsRecommendation = input.ReadFloat(ref result.delayCalMeterRpsRecommendation_);
                break;
              }
            }
          }
          
          // The input ended normally; UnknownFields is replaced only if something unrecognised was
          // gathered.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }

        #region Properties and methods

        #region ControlStyle
        /// <summary>
        /// Presence is read straight from result without copying, so queries never force a private
        /// copy.
        /// </summary>
        public bool HasControlStyle {
          get { return result.hasControlStyle; }
        }
        /// <summary>
        /// The property setter routes through SetControlStyle so it gets the same copy-on-write and
        /// has-flag handling.
        /// </summary>
        public global::precision.config.PlanterConfig.Types.SwathControl.Types.ControlStyle ControlStyle {
          get { return result.ControlStyle; }
          set { SetControlStyle(value); }
        }
        /// <summary>
        /// Copies result first if it is shared, then marks the field present; setting the default
        /// value still counts as set and is written out.
        /// </summary>
        public Builder SetControlStyle(global::precision.config.PlanterConfig.Types.SwathControl.Types.ControlStyle value) {
          PrepareBuilder();
          result.hasControlStyle = true;
          result.controlStyle_ = value;
          return this;
        }
        /// <summary>
        /// Marks the field absent and stores CONTROL_DISABLED, so the stored value matches that of
        /// a field never set.
        /// </summary>
        public Builder ClearControlStyle() {
          PrepareBuilder();
          result.hasControlStyle = false;
          result.controlStyle_ = global::precision.config.PlanterConfig.Types.SwathControl.Types.ControlStyle.CONTROL_DISABLED;
          return this;
        }

        #endregion
        
        #region ClutchType
        public bool HasClutchType {
          get { return result.hasClutchType; }
        }
        public global::precision.config.PlanterConfig.Types.SwathControl.Types.ClutchType ClutchType {
          get { return result.ClutchType; }
          set { SetClutchType(value); }
        }
        public Builder SetClutchType(global::precision.config.PlanterConfig.Types.SwathControl.Types.ClutchType value) {
          PrepareBuilder();
          result.hasClutchType = true;
          result.clutchType_ = value;
          return this;
        }
        /// <summary>
        /// Stores CLUTCH_TYPE_DISABLED and clears the has-flag, so the field is left out of WriteTo
        /// and of the computed size.
        /// </summary>
        public Builder ClearClutchType() {
          PrepareBuilder();
          result.hasClutchType = false;
          result.clutchType_ = global::precision.config.PlanterConfig.Types.SwathControl.Types.ClutchType.CLUTCH_TYPE_DISABLED;
          return this;
        }

        #endregion
        
        #region SectionCount
        public bool HasSectionCount {
          get { return result.hasSectionCount; }
        }
        /// <summary>
        /// CLSCompliant(false) marks the uint members, since unsigned types are not part of the
        /// common language specification.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint SectionCount {
          get { return result.SectionCount; }
          set { SetSectionCount(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetSectionCount(uint value) {
          PrepareBuilder();
          result.hasSectionCount = true;
          result.sectionCount_ = value;
          return this;
        }
        /// <summary>
        /// Clearing stores 0 and drops the has-flag, whereas SetSectionCount(0) would mark the
        /// field present and write an explicit 0.
        /// </summary>
        public Builder ClearSectionCount() {
          PrepareBuilder();
          result.hasSectionCount = false;
          result.sectionCount_ = 0;
          return this;
        }

        #endregion
        
        #region RowSwathSection
        /// <summary>
        /// Returns the builder's own list after copy-on-write, so edits made through it change this
        /// builder; the same list is frozen when the message is built.
        /// </summary>
        public pbc::IPopsicleList<int> RowSwathSectionList {
          get { return PrepareBuilder().rowSwathSection_; }
        }
        /// <summary>
        /// Count and indexed reads go to result without copying, so they may read a shared
        /// instance.
        /// </summary>
        public int RowSwathSectionCount {
          get { return result.RowSwathSectionCount; }
        }
        public int GetRowSwathSection(int index) {
          return result.GetRowSwathSection(index);
        }
        /// <summary>
        /// Replaces the element at an existing index; it does not grow the list, which is what
        /// AddRowSwathSection is for.
        /// </summary>
        public Builder SetRowSwathSection(int index, int value) {
          PrepareBuilder();
          result.rowSwathSection_[index] = value;
          return this;
        }
        public Builder AddRowSwathSection(int value) {
          PrepareBuilder();
          result.rowSwathSection_.Add(value);
          return this;
        }
        /// <summary>
        /// Appends every value in order after the existing elements.
        /// </summary>
        public Builder AddRangeRowSwathSection(scg::IEnumerable<int> values) {
          PrepareBuilder();
          result.rowSwathSection_.Add(values);
          return this;
        }
        #endregion
        
      }
      #endregion
      
    }
    #endregion
    
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
