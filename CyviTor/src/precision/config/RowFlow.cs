/*
 * Serializes, sizes, parses and builds RowFlow, a protocol-buffer message nested in PlanterConfig.
 * It holds a repeated bool list, an orientation enum, two bool flags, many float tuning values and
 * one signed integer. Writing goes through WriteTo, which first runs CalcSerializedSize so the
 * packed list length is cached before it is emitted. Parsing always starts from a fresh Builder,
 * whose MergeFrom reads each tag, given in binary or found by field name, into the builder's
 * private result. The Builder shares a read-only result until its first change, then copies it in
 * PrepareBuilder; BuildPartial freezes it again, so later builder calls never alter an already
 * built message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace precision.config {
    public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
      public static partial class Types {
      
      public sealed partial class RowFlow : pb::GeneratedMessage<RowFlow, RowFlow.Builder> {
        #region Serialization
        /// <summary>
        /// Emits every present field in ascending field-number order, then any unknown fields kept
        /// from parsing, so data this type does not model survives a round trip.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // The local is not read again, but the call must come first: it stores
          // expectedMemoizedSerializedSize, which the packed write below uses as its length
          // prefix.
          int size = CalcSerializedSize();
          // The names array is sorted alphabetically, not by field number, so each write picks its
          // name by index (for example, index 8 is "expected") instead of going in order.
          string[] field_names = _rowFlowFieldNames;
          // An empty list writes nothing at all, not even a zero-length packed field, matching the
          // size calculation that adds no tag for it.
          if (expected_.Count > 0) {
            // Field 1 is written packed: one tag, the cached byte count, then one byte per bool.
            output.WritePackedBoolArray(1, field_names[8], expectedMemoizedSerializedSize, expected_);
          }
          if (hasOrientation) {
            // The enum is written by its integer value. The object overload is passed as well so
            // the stream can write it by name if it needs to.
            output.WriteEnum(2, field_names[14], (int) Orientation, Orientation);
          }
          if (hasAdjustControlByRadius) {
            output.WriteBool(3, field_names[1], AdjustControlByRadius);
          }
          if (hasIgnoreRfmEvents) {
            output.WriteBool(4, field_names[9], IgnoreRfmEvents);
          }
          if (hasMinAccelToUseRadarSpeed) {
            output.WriteFloat(5, field_names[12], MinAccelToUseRadarSpeed);
          }
          if (hasStartVrdSpeed) {
            output.WriteFloat(6, field_names[20], StartVrdSpeed);
          }
          if (hasStopVrdSpeed) {
            output.WriteFloat(7, field_names[23], StopVrdSpeed);
          }
          if (hasMinMotorRevPerSec) {
            output.WriteFloat(8, field_names[13], MinMotorRevPerSec);
          }
          if (hasPwmPerRps) {
            output.WriteFloat(9, field_names[18], PwmPerRps);
          }
          if (hasPwmMinDutyCycle) {
            output.WriteFloat(10, field_names[17], PwmMinDutyCycle);
          }
          if (hasPwmMaxDutyCycle) {
            output.WriteFloat(11, field_names[16], PwmMaxDutyCycle);
          }
          if (hasProportionalConstant) {
            output.WriteFloat(12, field_names[15], ProportionalConstant);
          }
          if (hasIntegralConstant) {
            output.WriteFloat(13, field_names[10], IntegralConstant);
          }
          if (hasDifferentialConstant) {
            output.WriteFloat(14, field_names[4], DifferentialConstant);
          }
          if (hasEarlyStartVelocity) {
            output.WriteFloat(15, field_names[7], EarlyStartVelocity);
          }
          if (hasEarlyStartMinActiveTime) {
            output.WriteFloat(16, field_names[6], EarlyStartMinActiveTime);
          }
          if (hasDisableEarlyStartVelMinTime) {
            output.WriteFloat(17, field_names[5], DisableEarlyStartVelMinTime);
          }
          if (hasAtSpeedAccelThreshold) {
            output.WriteFloat(18, field_names[2], AtSpeedAccelThreshold);
          }
          if (hasMaxStopVrdAccelSpeed) {
            output.WriteFloat(19, field_names[11], MaxStopVrdAccelSpeed);
          }
          if (hasSeedSpikeFiltering) {
            output.WriteFloat(20, field_names[19], SeedSpikeFiltering);
          }
          if (hasWaitForVelocityTime) {
            output.WriteFloat(21, field_names[25], WaitForVelocityTime);
          }
          if (hasVelocityOnlyStartTime) {
            output.WriteFloat(22, field_names[24], VelocityOnlyStartTime);
          }
          if (hasClutchActiveDutyCycle) {
            output.WriteFloat(23, field_names[3], ClutchActiveDutyCycle);
          }
          if (hasAccelIntegralThreshold) {
            // The only zigzag-encoded field; small negative thresholds such as -1 take one byte
            // instead of the ten a plain int32 varint needs.
            output.WriteSInt32(24, field_names[0], AccelIntegralThreshold);
          }
          if (hasStartupPwmBumpPct) {
            output.WriteFloat(25, field_names[21], StartupPwmBumpPct);
          }
          if (hasStartupPwmHoldPct) {
            // Unlike the other fields, this one passes a named constant as its field number; its
            // parse case below matches tag 293, which decodes as field 36 (293 >> 3) with wire
            // type 5, a fixed 32-bit value.
            output.WriteFloat(StartupPwmHoldPctFieldNumber, field_names[22], StartupPwmHoldPct);
          }
          // Unknown fields go last, after all known fields, and their size is counted last in
          // CalcSerializedSize too.
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// Returns the cached size when one exists; -1 marks a size not yet computed.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Sums the encoded length of each present field and caches the total, since a message is
        /// read-only once built and its size cannot change afterwards.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          // A later call returns the cache at once. The packed-list length was stored on the first
          // call and stays valid because the list is frozen.
          if (size != -1) return size;
          
          size = 0;
          int dataSize = 0;
          // Each bool takes exactly one byte in packed form, so the payload length is just the
          // count.
          dataSize = expected_.Count;
          size += dataSize;
          if (expected_.Count != 0) {
            // Adds one byte for the field-1 packed tag plus the varint holding the payload length.
            // Example: 3 bools give a payload of 3, plus 1 tag byte and 1 length byte, for 5 bytes
            // in all.
            size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
          }
          // Stored even when the list is empty, so WriteTo never reads a stale length.
          expectedMemoizedSerializedSize = dataSize;
          if (hasOrientation) {
            // Float fields always cost a tag plus 4 bytes; enums, bools and the sint32 cost a tag
            // plus a varint.
            size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Orientation);
          }
          if (hasAdjustControlByRadius) {
            size += pb::CodedOutputStream.ComputeBoolSize(3, AdjustControlByRadius);
          }
          if (hasIgnoreRfmEvents) {
            size += pb::CodedOutputStream.ComputeBoolSize(4, IgnoreRfmEvents);
          }
          if (hasMinAccelToUseRadarSpeed) {
            size += pb::CodedOutputStream.ComputeFloatSize(5, MinAccelToUseRadarSpeed);
          }
          if (hasStartVrdSpeed) {
            size += pb::CodedOutputStream.ComputeFloatSize(6, StartVrdSpeed);
          }
          if (hasStopVrdSpeed) {
            size += pb::CodedOutputStream.ComputeFloatSize(7, StopVrdSpeed);
          }
          if (hasMinMotorRevPerSec) {
            size += pb::CodedOutputStream.ComputeFloatSize(8, MinMotorRevPerSec);
          }
          if (hasPwmPerRps) {
            size += pb::CodedOutputStream.ComputeFloatSize(9, PwmPerRps);
          }
          if (hasPwmMinDutyCycle) {
            size += pb::CodedOutputStream.ComputeFloatSize(10, PwmMinDutyCycle);
          }
          if (hasPwmMaxDutyCycle) {
            size += pb::CodedOutputStream.ComputeFloatSize(11, PwmMaxDutyCycle);
          }
          if (hasProportionalConstant) {
            size += pb::CodedOutputStream.ComputeFloatSize(12, ProportionalConstant);
          }
          if (hasIntegralConstant) {
            size += pb::CodedOutputStream.ComputeFloatSize(13, IntegralConstant);
          }
          if (hasDifferentialConstant) {
            size += pb::CodedOutputStream.ComputeFloatSize(14, DifferentialConstant);
          }
          if (hasEarlyStartVelocity) {
            size += pb::CodedOutputStream.ComputeFloatSize(15, EarlyStartVelocity);
          }
          if (hasEarlyStartMinActiveTime) {
            size += pb::CodedOutputStream.ComputeFloatSize(16, EarlyStartMinActiveTime);
          }
          if (hasDisableEarlyStartVelMinTime) {
            size += pb::CodedOutputStream.ComputeFloatSize(17, DisableEarlyStartVelMinTime);
          }
          if (hasAtSpeedAccelThreshold) {
            size += pb::CodedOutputStream.ComputeFloatSize(18, AtSpeedAccelThreshold);
          }
          if (hasMaxStopVrdAccelSpeed) {
            size += pb::CodedOutputStream.ComputeFloatSize(19, MaxStopVrdAccelSpeed);
          }
          if (hasSeedSpikeFiltering) {
            size += pb::CodedOutputStream.ComputeFloatSize(20, SeedSpikeFiltering);
          }
          if (hasWaitForVelocityTime) {
            size += pb::CodedOutputStream.ComputeFloatSize(21, WaitForVelocityTime);
          }
          if (hasVelocityOnlyStartTime) {
            size += pb::CodedOutputStream.ComputeFloatSize(22, VelocityOnlyStartTime);
          }
          if (hasClutchActiveDutyCycle) {
            size += pb::CodedOutputStream.ComputeFloatSize(23, ClutchActiveDutyCycle);
          }
          if (hasAccelIntegralThreshold) {
            size += pb::CodedOutputStream.ComputeSInt32Size(24, AccelIntegralThreshold);
          }
          if (hasStartupPwmBumpPct) {
            size += pb::CodedOutputStream.ComputeFloatSize(25, StartupPwmBumpPct);
          }
          if (hasStartupPwmHoldPct) {
            size += pb::CodedOutputStream.ComputeFloatSize(StartupPwmHoldPctFieldNumber, StartupPwmHoldPct);
          }
          // Bytes of fields kept from parsing that this type does not recognize.
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Each ParseFrom overload builds a new builder, merges the input and calls BuildParsed, so
        /// a parse never changes an existing message.
        /// </summary>
        public static RowFlow ParseFrom(pb::ByteString data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static RowFlow ParseFrom(pb::ByteString data,
            pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static RowFlow ParseFrom(byte[] data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static RowFlow ParseFrom(byte[] data,
            pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static RowFlow ParseFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static RowFlow ParseFrom(global::System.IO.Stream input,
            pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Reads a varint length prefix first and then only that many bytes, so several messages
        /// can sit one after another in one stream.
        /// </summary>
        public static RowFlow ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static RowFlow ParseDelimitedFrom(global::System.IO.Stream input,
            pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static RowFlow ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static RowFlow ParseFrom(pb::ICodedInputStream input,
            pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Freezes the repeated list so no caller can add to a message after it is built; the
        /// scalar fields have no public setters on the message.
        /// </summary>
        private RowFlow MakeReadOnly() {
          expected_.MakeReadOnly();
          return this;
        }
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(RowFlow prototype) {
          return new Builder(prototype);
        }
        static RowFlow() {
          // The shared default instance is frozen at once because builders and merges compare
          // against it and hand it out.
          defaultInstance = new RowFlow().MakeReadOnly();
          // Names must stay in ordinal sorted order, because MergeFrom uses Array.BinarySearch on
          // this array to turn a field name into an index.
          _rowFlowFieldNames = new string[] { "accel_integral_threshold", "adjust_control_by_radius", "at_speed_accel_threshold", "clutch_active_duty_cycle", "differential_constant", "disable_early_start_vel_min_time", "early_start_min_active_time", "early_start_velocity", "expected", "ignore_rfm_events", "integral_constant", "max_stop_vrd_accel_speed", "min_accel_to_use_radar_speed", "min_motor_rev_per_sec", "orientation", "proportional_constant", "pwm_max_duty_cycle", "pwm_min_duty_cycle", "pwm_per_rps", "seed_spike_filtering", "start_vrd_speed", "startup_pwm_bump_pct", "startup_pwm_hold_pct", "stop_vrd_speed", "velocity_only_start_time", "wait_for_velocity_time" };
          // Runs parallel to the names: each tag is field number times 8 plus wire type. For
          // example, 192 is field 24 with type 0 (varint), 10 is field 1 with type 2 (packed), and
          // 45 is field 5 with type 5 (fixed 32-bit float).
          _rowFlowFieldTags = new uint[] { 192, 24, 149, 189, 117, 141, 133, 125, 10, 32, 109, 157, 45, 69, 16, 101, 93, 85, 77, 165, 53, 205, 293, 61, 181, 173 };
          // Reading the outer Descriptor property forces the file descriptor's static setup to run
          // before this type is used; the comparison result itself is ignored.
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
        public sealed partial class Builder : pb::GeneratedBuilder<RowFlow, Builder> {
          /// <summary>
          /// True while result may be shared with a built message or the default instance, and must
          /// be copied before any change.
          /// </summary>
          private bool resultIsReadOnly;
          private RowFlow result;
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Starts by sharing the default instance, so a builder that is never changed allocates
          /// nothing.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares the prototype without copying; the copy is delayed until the first change,
          /// through PrepareBuilder.
          /// </summary>
          internal Builder(RowFlow cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Copy-on-write step that each mutating member calls first. A shared result is replaced
          /// by a new message, and the old values are merged in, so the original message stays
          /// unchanged.
          /// </summary>
          private RowFlow PrepareBuilder() {
            if (resultIsReadOnly) {
              RowFlow original = result;
              result = new RowFlow();
              resultIsReadOnly = false;
              // The flag is cleared before this merge because MergeFrom itself calls
              // PrepareBuilder; with the flag still set, it would copy again, endlessly.
              MergeFrom(original);
            }
            return result;
          }
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          protected override RowFlow MessageBeingBuilt {
            // Base-class code that changes the message through this property gets a private,
            // writable copy.
            get { return PrepareBuilder(); }
          }
          /// <summary>
          /// Drops back to the shared default instead of clearing fields one at a time; the next
          /// change copies it again.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          /// <summary>
          /// A read-only result can simply be shared by the clone. A writable one is copied into a
          /// new builder so the two builders never change the same object.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.RowFlow.Descriptor; }
          }
          public override RowFlow DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.RowFlow.DefaultInstance; }
          }
          /// <summary>
          /// Marks the result read-only and freezes its list, so later changes on this builder go
          /// through PrepareBuilder and copy first. A second call returns the same instance.
          /// </summary>
          public override RowFlow BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          /// <summary>
          /// A RowFlow goes to the typed merge below; any other message type falls back to the
          /// generic merge in the base class.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is RowFlow) {
              return MergeFrom((RowFlow) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          public override Builder MergeFrom(RowFlow other) {
            // Merging the default instance changes nothing, so it returns before PrepareBuilder
            // and skips a needless copy.
            if (other == global::precision.config.PlanterConfig.Types.RowFlow.DefaultInstance) return this;
            PrepareBuilder();
            // Repeated values are appended, not replaced: merging [true] into [false] gives
            // [false, true].
            if (other.expected_.Count != 0) {
              result.expected_.Add(other.expected_);
            }
            // A scalar is copied only when the other message has it set, so unset fields in other
            // never overwrite values already here.
            if (other.HasOrientation) {
              Orientation = other.Orientation;
            }
            if (other.HasAdjustControlByRadius) {
              AdjustControlByRadius = other.AdjustControlByRadius;
            }
            if (other.HasIgnoreRfmEvents) {
              IgnoreRfmEvents = other.IgnoreRfmEvents;
            }
            if (other.HasMinAccelToUseRadarSpeed) {
              MinAccelToUseRadarSpeed = other.MinAccelToUseRadarSpeed;
            }
            if (other.HasStartVrdSpeed) {
              StartVrdSpeed = other.StartVrdSpeed;
            }
            if (other.HasStopVrdSpeed) {
              StopVrdSpeed = other.StopVrdSpeed;
            }
            if (other.HasMinMotorRevPerSec) {
              MinMotorRevPerSec = other.MinMotorRevPerSec;
            }
            if (other.HasPwmPerRps) {
              PwmPerRps = other.PwmPerRps;
            }
            if (other.HasPwmMinDutyCycle) {
              PwmMinDutyCycle = other.PwmMinDutyCycle;
            }
            if (other.HasPwmMaxDutyCycle) {
              PwmMaxDutyCycle = other.PwmMaxDutyCycle;
            }
            if (other.HasProportionalConstant) {
              ProportionalConstant = other.ProportionalConstant;
            }
            if (other.HasIntegralConstant) {
              IntegralConstant = other.IntegralConstant;
            }
            if (other.HasDifferentialConstant) {
              DifferentialConstant = other.DifferentialConstant;
            }
            if (other.HasEarlyStartVelocity) {
              EarlyStartVelocity = other.EarlyStartVelocity;
            }
            if (other.HasEarlyStartMinActiveTime) {
              EarlyStartMinActiveTime = other.EarlyStartMinActiveTime;
            }
            if (other.HasDisableEarlyStartVelMinTime) {
              DisableEarlyStartVelMinTime = other.DisableEarlyStartVelMinTime;
            }
            if (other.HasAtSpeedAccelThreshold) {
              AtSpeedAccelThreshold = other.AtSpeedAccelThreshold;
            }
            if (other.HasMaxStopVrdAccelSpeed) {
              MaxStopVrdAccelSpeed = other.MaxStopVrdAccelSpeed;
            }
            if (other.HasSeedSpikeFiltering) {
              SeedSpikeFiltering = other.SeedSpikeFiltering;
            }
            if (other.HasWaitForVelocityTime) {
              WaitForVelocityTime = other.WaitForVelocityTime;
            }
            if (other.HasVelocityOnlyStartTime) {
              VelocityOnlyStartTime = other.VelocityOnlyStartTime;
            }
            if (other.HasClutchActiveDutyCycle) {
              ClutchActiveDutyCycle = other.ClutchActiveDutyCycle;
            }
            if (other.HasAccelIntegralThreshold) {
              AccelIntegralThreshold = other.AccelIntegralThreshold;
            }
            if (other.HasStartupPwmBumpPct) {
              StartupPwmBumpPct = other.StartupPwmBumpPct;
            }
            if (other.HasStartupPwmHoldPct) {
              StartupPwmHoldPct = other.StartupPwmHoldPct;
            }
            // Unknown fields from both messages are combined rather than replaced.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tags until the stream ends or an end-group tag appears. Known tags fill result
          /// directly, and anything else goes into an unknown-field set that is created only when
          /// first needed.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // Tag 0 with a name means the input named the field instead of numbering it; the
              // name is mapped to its binary tag through the sorted name array and the parallel
              // tag array.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_rowFlowFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _rowFlowFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // A name that matches no field is kept as unknown, and the loop goes on to the
                  // next field.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  // A zero tag with no name is not valid input and ends the parse with an
                  // exception.
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // Reaching the end of the enclosing group stops the loop early; unknown fields
                  // gathered so far are saved first so they are not lost.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // Unrecognized tags are kept, not dropped, so they are written back out by
                  // WriteTo.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                // Field 1 is accepted both unpacked (tag 8, one varint per value) and packed (tag
                // 10, one length-prefixed block); either form appends to the same list.
                case 8:
                case 10: {
                  input.ReadBoolArray(tag, field_name, result.expected_);
                  break;
                }
                case 16: {
                  object unknown;
                  // ReadEnum returns false for a number with no matching ModuleOrientation member;
                  // the field then stays unset.
                  if(input.ReadEnum(ref result.orientation_, out unknown)) {
                    result.hasOrientation = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    // An unmatched enum number is kept as raw varint field 2 in the unknown
                    // fields, so it is written back unchanged.
                    unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                  }
                  break;
                }
                case 24: {
                  // Each scalar read sets its has-flag from the read's result, so a field counts
                  // as present only after a successful read.
                  result.hasAdjustControlByRadius = input.ReadBool(ref result.adjustControlByRadius_);
                  break;
                }
                case 32: {
                  result.hasIgnoreRfmEvents = input.ReadBool(ref result.ignoreRfmEvents_);
                  break;
                }
                case 45: {
                  result.hasMinAccelToUseRadarSpeed = input.ReadFloat(ref result.minAccelToUseRadarSpeed_);
                  break;
                }
                case 53: {
                  result.hasStartVrdSpeed = input.ReadFloat(ref result.startVrdSpeed_);
                  break;
                }
                case 61: {
                  result.hasStopVrdSpeed = input.ReadFloat(ref result.stopVrdSpeed_);
                  break;
                }
                case 69: {
                  result.hasMinMotorRevPerSec = input.ReadFloat(ref result.minMotorRevPerSec_);
                  break;
                }
                case 77: {
                  result.hasPwmPerRps = input.ReadFloat(ref result.pwmPerRps_);
                  break;
                }
                case 85: {
                  result.hasPwmMinDutyCycle = input.ReadFloat(ref result.pwmMinDutyCycle_);
                  break;
                }
                case 93: {
                  result.hasPwmMaxDutyCycle = input.ReadFloat(ref result.pwmMaxDutyCycle_);
                  break;
                }
                case 101: {
                  result.hasProportionalConstant = input.ReadFloat(ref result.proportionalConstant_);
                  break;
                }
                case 109: {
                  result.hasIntegralConstant = input.ReadFloat(ref result.integralConstant_);
                  break;
                }
                case 117: {
                  result.hasDifferentialConstant = input.ReadFloat(ref result.differentialConstant_);
                  break;
                }
                case 125: {
                  result.hasEarlyStartVelocity = input.ReadFloat(ref result.earlyStartVelocity_);
                  break;
                }
                case 133: {
                  result.hasEarlyStartMinActiveTime = input.ReadFloat(ref result.earlyStartMinActiveTime_);
                  break;
                }
                case 141: {
                  result.hasDisableEarlyStartVelMinTime = input.ReadFloat(ref result.disableEarlyStartVelMinTime_);
                  break;
                }
                case 149: {
                  result.hasAtSpeedAccelThreshold = input.ReadFloat(ref result.atSpeedAccelThreshold_);
                  break;
                }
                case 157: {
                  result.hasMaxStopVrdAccelSpeed = input.ReadFloat(ref result.maxStopVrdAccelSpeed_);
                  break;
                }
                case 165: {
                  result.hasSeedSpikeFiltering = input.ReadFloat(ref result.seedSpikeFiltering_);
                  break;
                }
                case 173: {
                  result.hasWaitForVelocityTime = input.ReadFloat(ref result.waitForVelocityTime_);
                  break;
                }
                case 181: {
                  result.hasVelocityOnlyStartTime = input.ReadFloat(ref result.velocityOnlyStartTime_);
                  break;
                }
                case 189: {
                  result.hasClutchActiveDutyCycle = input.ReadFloat(ref result.clutchActiveDutyCycle_);
                  break;
                }
                // Tag 192 is field 24 with varint wire type, read with zigzag decoding to match
                // WriteSInt32.
                case 192: {
                  result.hasAccelIntegralThreshold = input.ReadSInt32(ref result.accelIntegralThreshold_);
                  break;
                }
                case 205: {
                  result.hasStartupPwmBumpPct = input.ReadFloat(ref result.startupPwmBumpPct_);
                  break;
                }
                // Tag 293 decodes as field 36 with fixed 32-bit wire type, read as a float.
                case 293: {
                  result.hasStartupPwmHoldPct = input.ReadFloat(ref result.startupPwmHoldPct_);
                  break;
                }
              }
            }
            
            // Unknown fields are only replaced when some were met, so a parse with none leaves the
            // existing set as it was.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          #region Properties
          /// <summary>
          /// Calls PrepareBuilder so the list returned is the builder's own writable copy; changing
          /// it changes this builder.
          /// </summary>
          public pbc::IPopsicleList<bool> ExpectedList {
            get { return PrepareBuilder().expected_; }
          }
          /// <summary>
          /// Reads result without copying, because counting does not change anything.
          /// </summary>
          public int ExpectedCount {
            get { return result.ExpectedCount; }
          }
          public bool GetExpected(int index) {
            return result.GetExpected(index);
          }
          /// <summary>
          /// Index rules follow the list indexer: an index outside 0..count-1 fails and nothing is
          /// set.
          /// </summary>
          public Builder SetExpected(int index, bool value) {
            PrepareBuilder();
            result.expected_[index] = value;
            return this;
          }
          public Builder AddExpected(bool value) {
            PrepareBuilder();
            result.expected_.Add(value);
            return this;
          }
          /// <summary>
          /// Appends every value in order after the existing ones, as MergeFrom does.
          /// </summary>
          public Builder AddRangeExpected(scg::IEnumerable<bool> values) {
            PrepareBuilder();
            result.expected_.Add(values);
            return this;
          }
          public Builder ClearExpected() {
            PrepareBuilder();
            result.expected_.Clear();
            return this;
          }
          
          public bool HasOrientation {
            get { return result.hasOrientation; }
          }
          public global::precision.config.PlanterConfig.Types.RowFlow.Types.ModuleOrientation Orientation {
            get { return result.Orientation; }
            set { SetOrientation(value); }
          }
          public Builder SetOrientation(global::precision.config.PlanterConfig.Types.RowFlow.Types.ModuleOrientation value) {
            PrepareBuilder();
            // Setting marks the field present even when the value equals the default, so it is
            // still written out.
            result.hasOrientation = true;
            result.orientation_ = value;
            return this;
          }
          public Builder ClearOrientation() {
            PrepareBuilder();
            result.hasOrientation = false;
            // Clearing restores RFM_ORIENTATION_UNDEFINED and marks the field absent, so it is
            // left out of output again.
            result.orientation_ = global::precision.config.PlanterConfig.Types.RowFlow.Types.ModuleOrientation.RFM_ORIENTATION_UNDEFINED;
            return this;
          }
          
          public bool HasAdjustControlByRadius {
            get { return result.hasAdjustControlByRadius; }
          }
          public bool AdjustControlByRadius {
            get { return result.AdjustControlByRadius; }
            set { SetAdjustControlByRadius(value); }
          }
          public Builder SetAdjustControlByRadius(bool value) {
            PrepareBuilder();
            result.hasAdjustControlByRadius = true;
            result.adjustControlByRadius_ = value;
            return this;
          }
          public Builder ClearAdjustControlByRadius() {
            PrepareBuilder();
            result.hasAdjustControlByRadius = false;
            // This field's default is true, not false, so clearing it resets the value to true
            // while marking it absent.
            result.adjustControlByRadius_ = true;
            return this;
          }
          
          public bool HasIgnoreRfmEvents {
            get { return result.hasIgnoreRfmEvents; }
          }
          public bool IgnoreRfmEvents {
            // Reads through the message property, which yields the field's default while the
            // has-flag is false.
            get { return result.IgnoreRfmEvents; }
            set { SetIgnoreRfmEvents(value); }
          }
          #endregion
          
        }
        #endregion
      }
      
    }
    }
}
