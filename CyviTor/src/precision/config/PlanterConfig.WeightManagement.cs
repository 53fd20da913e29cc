/*
 * Serializes, sizes, parses and builds an immutable protocol buffer message that holds
 * weight-management settings: two flags, a hitch mode enum, force calibration offsets and gains,
 * hitch and wing cylinder geometry and pressure limits, a wing percent target, manual cylinder
 * commands and two force values. Each field pairs a presence flag with a value, and WriteTo,
 * CalcSerializedSize and Builder.MergeFrom all act only on fields whose flag is set, in
 * field-number order. Parsing always goes through a Builder: CreateBuilder, then MergeFrom, then
 * BuildParsed. The Builder shares a read-only message until its first change, then copies it into
 * a private instance. BuildPartial hands that instance out and marks it read-only again.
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
    #region Nested Types
    public static partial class Types {
      public sealed partial class WeightManagement : pb::GeneratedMessage<WeightManagement, WeightManagement.Builder> {
        /// <summary>
        /// Each field is exposed as a pair: HasX reports whether the value was set or parsed, and X
        /// returns the stored value even when HasX is false, so callers must check HasX to tell an
        /// explicit value from an unset one.
        /// </summary>
        public bool HasAutoModeEnabled {
          get { return hasAutoModeEnabled; }
        }
        public bool AutoModeEnabled {
          get { return autoModeEnabled_; }
        }

        public bool HasHitchMode {
          get { return hasHitchMode; }
        }
        /// <summary>
        /// Stored as an enum but put on the wire as its integer value through WriteEnum and
        /// ComputeEnumSize.
        /// </summary>
        public global::precision.config.PlanterConfig.Types.WeightManagement.Types.HitchMode HitchMode {
          get { return hitchMode_; }
        }

        public bool HasLeftWingForceCalOffset {
          get { return hasLeftWingForceCalOffset; }
        }
        /// <summary>
        /// Float fields are written as fixed 4-byte values, so field 4 costs 1 tag byte plus 4
        /// value bytes, 5 in all, whatever the number.
        /// </summary>
        public float LeftWingForceCalOffset {
          get { return leftWingForceCalOffset_; }
        }

        public bool HasLeftCenterForceCalOffset {
          get { return hasLeftCenterForceCalOffset; }
        }
        public float LeftCenterForceCalOffset {
          get { return leftCenterForceCalOffset_; }
        }

        public bool HasRightCenterForceCalOffset {
          get { return hasRightCenterForceCalOffset; }
        }
        public float RightCenterForceCalOffset {
          get { return rightCenterForceCalOffset_; }
        }

        public bool HasRightWingForceCalOffset {
          get { return hasRightWingForceCalOffset; }
        }
        public float RightWingForceCalOffset {
          get { return rightWingForceCalOffset_; }
        }

        public bool HasLeftWingForceCalGain {
          get { return hasLeftWingForceCalGain; }
        }
        public float LeftWingForceCalGain {
          get { return leftWingForceCalGain_; }
        }

        public bool HasLeftCenterForceCalGain {
          get { return hasLeftCenterForceCalGain; }
        }
        public float LeftCenterForceCalGain {
          get { return leftCenterForceCalGain_; }
        }

        public bool HasRightCenterForceCalGain {
          get { return hasRightCenterForceCalGain; }
        }
        public float RightCenterForceCalGain {
          get { return rightCenterForceCalGain_; }
        }

        public bool HasRightWingForceCalGain {
          get { return hasRightWingForceCalGain; }
        }
        public float RightWingForceCalGain {
          get { return rightWingForceCalGain_; }
        }

        public bool HasHitchCylRodDiameter {
          get { return hasHitchCylRodDiameter; }
        }
        /// <summary>
        /// Field numbers 12 to 15 still fit a 1-byte tag; from field 16 on, the tag needs 2 bytes,
        /// because 16 &lt;&lt; 3 = 128 no longer fits in seven bits.
        /// </summary>
        public float HitchCylRodDiameter {
          get { return hitchCylRodDiameter_; }
        }

        public bool HasHitchCylHeadDiameter {
          get { return hasHitchCylHeadDiameter; }
        }
        public float HitchCylHeadDiameter {
          get { return hitchCylHeadDiameter_; }
        }

        public bool HasHitchMechAdv {
          get { return hasHitchMechAdv; }
        }
        public float HitchMechAdv {
          get { return hitchMechAdv_; }
        }

        public bool HasHitchMaxDownPressure {
          get { return hasHitchMaxDownPressure; }
        }
        public float HitchMaxDownPressure {
          get { return hitchMaxDownPressure_; }
        }

        public bool HasHitchMaxLiftPressure {
          get { return hasHitchMaxLiftPressure; }
        }
        public float HitchMaxLiftPressure {
          get { return hitchMaxLiftPressure_; }
        }

        public bool HasWingCylRodDiameter {
          get { return hasWingCylRodDiameter; }
        }
        public float WingCylRodDiameter {
          get { return wingCylRodDiameter_; }
        }

        public bool HasWingCylHeadDiameter {
          get { return hasWingCylHeadDiameter; }
        }
        public float WingCylHeadDiameter {
          get { return wingCylHeadDiameter_; }
        }

        public bool HasWingMechAdv {
          get { return hasWingMechAdv; }
        }
        public float WingMechAdv {
          get { return wingMechAdv_; }
        }

        public bool HasWingMaxDownPressure {
          get { return hasWingMaxDownPressure; }
        }
        public float WingMaxDownPressure {
          get { return wingMaxDownPressure_; }
        }

        public bool HasWingMaxLiftPressure {
          get { return hasWingMaxLiftPressure; }
        }
        public float WingMaxLiftPressure {
          get { return wingMaxLiftPressure_; }
        }

        public bool HasWingPercentTarget {
          get { return hasWingPercentTarget; }
        }
        /// <summary>
        /// Marked not CLS-compliant because its type is uint, which CLS-compliant languages are not
        /// required to support.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint WingPercentTarget {
          get { return wingPercentTarget_; }
        }

        public bool HasLeftWingCylManualCommand {
          get { return hasLeftWingCylManualCommand; }
        }
        /// <summary>
        /// The three manual command fields use numbers 23 to 25, so each costs 2 tag bytes plus 4
        /// value bytes when present.
        /// </summary>
        public float LeftWingCylManualCommand {
          get { return leftWingCylManualCommand_; }
        }

        public bool HasRightWingCylManualCommand {
          get { return hasRightWingCylManualCommand; }
        }
        public float RightWingCylManualCommand {
          get { return rightWingCylManualCommand_; }
        }

        public bool HasHitchCylManualCommand {
          get { return hasHitchCylManualCommand; }
        }
        public float HitchCylManualCommand {
          get { return hitchCylManualCommand_; }
        }

        public bool HasCenterFreeWeight {
          get { return hasCenterFreeWeight; }
        }
        public float CenterFreeWeight {
          get { return centerFreeWeight_; }
        }

        public bool HasMaxForceOffPlanter {
          get { return hasMaxForceOffPlanter; }
        }
        public float MaxForceOffPlanter {
          get { return maxForceOffPlanter_; }
        }
        /// <summary>
        /// Returns true unconditionally, so no field has to be set for the message to count as
        /// complete.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Writes each present field in ascending field-number order, then any unknown fields kept
        /// from parsing; an absent field writes nothing, so a message with no fields set and no
        /// unknown fields writes zero bytes.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Computes and caches the size first, so a later SerializedSize read returns the cached
          // value without walking the fields again.
          CalcSerializedSize();
          // The names array is sorted alphabetically, not by field number, so each write picks its
          // name by index: field 1 uses index 2 and field 3, hitch mode, uses index 9.
          string[] field_names = _weightManagementFieldNames;
          if (hasControlEnabled) {
            output.WriteBool(1, field_names[2], ControlEnabled);
          }
          if (hasAutoModeEnabled) {
            output.WriteBool(2, field_names[0], AutoModeEnabled);
          }
          if (hasHitchMode) {
            // Both the integer and the enum value are passed; the integer is what is encoded.
            output.WriteEnum(3, field_names[9], (int) HitchMode, HitchMode);
          }
          if (hasLeftWingForceCalOffset) {
            output.WriteFloat(4, field_names[14], LeftWingForceCalOffset);
          }
          if (hasLeftCenterForceCalOffset) {
            output.WriteFloat(5, field_names[11], LeftCenterForceCalOffset);
          }
          if (hasRightCenterForceCalOffset) {
            output.WriteFloat(6, field_names[17], RightCenterForceCalOffset);
          }
          if (hasRightWingForceCalOffset) {
            output.WriteFloat(7, field_names[20], RightWingForceCalOffset);
          }
          if (hasLeftWingForceCalGain) {
            output.WriteFloat(8, field_names[13], LeftWingForceCalGain);
          }
          if (hasLeftCenterForceCalGain) {
            output.WriteFloat(9, field_names[10], LeftCenterForceCalGain);
          }
          if (hasRightCenterForceCalGain) {
            output.WriteFloat(10, field_names[16], RightCenterForceCalGain);
          }
          if (hasRightWingForceCalGain) {
            output.WriteFloat(11, field_names[19], RightWingForceCalGain);
          }
          if (hasHitchCylRodDiameter) {
            output.WriteFloat(12, field_names[5], HitchCylRodDiameter);
          }
          if (hasHitchCylHeadDiameter) {
            output.WriteFloat(13, field_names[3], HitchCylHeadDiameter);
          }
          if (hasHitchMechAdv) {
            output.WriteFloat(14, field_names[8], HitchMechAdv);
          }
          if (hasHitchMaxDownPressure) {
            output.WriteFloat(15, field_names[6], HitchMaxDownPressure);
          }
          if (hasHitchMaxLiftPressure) {
            output.WriteFloat(16, field_names[7], HitchMaxLiftPressure);
          }
          if (hasWingCylRodDiameter) {
            output.WriteFloat(17, field_names[22], WingCylRodDiameter);
          }
          if (hasWingCylHeadDiameter) {
            output.WriteFloat(18, field_names[21], WingCylHeadDiameter);
          }
          if (hasWingMechAdv) {
            output.WriteFloat(19, field_names[25], WingMechAdv);
          }
          if (hasWingMaxDownPressure) {
            output.WriteFloat(20, field_names[23], WingMaxDownPressure);
          }
          if (hasWingMaxLiftPressure) {
            output.WriteFloat(21, field_names[24], WingMaxLiftPressure);
          }
          if (hasWingPercentTarget) {
            // Unlike the floats, the uint32 is a varint whose length depends on its value.
            output.WriteUInt32(22, field_names[26], WingPercentTarget);
          }
          if (hasLeftWingCylManualCommand) {
            output.WriteFloat(23, field_names[12], LeftWingCylManualCommand);
          }
          if (hasRightWingCylManualCommand) {
            output.WriteFloat(24, field_names[18], RightWingCylManualCommand);
          }
          if (hasHitchCylManualCommand) {
            output.WriteFloat(25, field_names[4], HitchCylManualCommand);
          }
          if (hasCenterFreeWeight) {
            output.WriteFloat(26, field_names[1], CenterFreeWeight);
          }
          if (hasMaxForceOffPlanter) {
            output.WriteFloat(27, field_names[15], MaxForceOffPlanter);
          }
          // Unknown fields go last, after every known field, which keeps data from fields this
          // type does not recognize when a message is parsed and written again.
          UnknownFields.WriteTo(output);
        }
        
        
        /// <summary>
        /// A value of -1 in memoizedSerializedSize means the size has not been computed yet; any
        /// other value is returned as is.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        private int CalcSerializedSize() {
          // The cache is checked here as well, because WriteTo calls this method directly rather
          // than through SerializedSize.
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasControlEnabled) {
            // A bool costs a tag byte plus one value byte: field 2 set to true adds 2 to the size.
            size += pb::CodedOutputStream.ComputeBoolSize(1, ControlEnabled);
          }
          if (hasAutoModeEnabled) {
            size += pb::CodedOutputStream.ComputeBoolSize(2, AutoModeEnabled);
          }
          if (hasHitchMode) {
            size += pb::CodedOutputStream.ComputeEnumSize(3, (int) HitchMode);
          }
          if (hasLeftWingForceCalOffset) {
            size += pb::CodedOutputStream.ComputeFloatSize(4, LeftWingForceCalOffset);
          }
          if (hasLeftCenterForceCalOffset) {
            size += pb::CodedOutputStream.ComputeFloatSize(5, LeftCenterForceCalOffset);
          }
          if (hasRightCenterForceCalOffset) {
            size += pb::CodedOutputStream.ComputeFloatSize(6, RightCenterForceCalOffset);
          }
          if (hasRightWingForceCalOffset) {
            size += pb::CodedOutputStream.ComputeFloatSize(7, RightWingForceCalOffset);
          }
          if (hasLeftWingForceCalGain) {
            size += pb::CodedOutputStream.ComputeFloatSize(8, LeftWingForceCalGain);
          }
          if (hasLeftCenterForceCalGain) {
            size += pb::CodedOutputStream.ComputeFloatSize(9, LeftCenterForceCalGain);
          }
          if (hasRightCenterForceCalGain) {
            size += pb::CodedOutputStream.ComputeFloatSize(10, RightCenterForceCalGain);
          }
          if (hasRightWingForceCalGain) {
            size += pb::CodedOutputStream.ComputeFloatSize(11, RightWingForceCalGain);
          }
          if (hasHitchCylRodDiameter) {
            size += pb::CodedOutputStream.ComputeFloatSize(12, HitchCylRodDiameter);
          }
          if (hasHitchCylHeadDiameter) {
            size += pb::CodedOutputStream.ComputeFloatSize(13, HitchCylHeadDiameter);
          }
          if (hasHitchMechAdv) {
            size += pb::CodedOutputStream.ComputeFloatSize(14, HitchMechAdv);
          }
          if (hasHitchMaxDownPressure) {
            size += pb::CodedOutputStream.ComputeFloatSize(15, HitchMaxDownPressure);
          }
          if (hasHitchMaxLiftPressure) {
            size += pb::CodedOutputStream.ComputeFloatSize(16, HitchMaxLiftPressure);
          }
          if (hasWingCylRodDiameter) {
            size += pb::CodedOutputStream.ComputeFloatSize(17, WingCylRodDiameter);
          }
          if (hasWingCylHeadDiameter) {
            size += pb::CodedOutputStream.ComputeFloatSize(18, WingCylHeadDiameter);
          }
          if (hasWingMechAdv) {
            size += pb::CodedOutputStream.ComputeFloatSize(19, WingMechAdv);
          }
          if (hasWingMaxDownPressure) {
            size += pb::CodedOutputStream.ComputeFloatSize(20, WingMaxDownPressure);
          }
          if (hasWingMaxLiftPressure) {
            size += pb::CodedOutputStream.ComputeFloatSize(21, WingMaxLiftPressure);
          }
          if (hasWingPercentTarget) {
            // Example: field 22 needs a 2-byte tag; a target of 100 fits one varint byte, for a
            // total of 3, while 300 needs two varint bytes, for a total of 4.
            size += pb::CodedOutputStream.ComputeUInt32Size(22, WingPercentTarget);
          }
          if (hasLeftWingCylManualCommand) {
            size += pb::CodedOutputStream.ComputeFloatSize(23, LeftWingCylManualCommand);
          }
          if (hasRightWingCylManualCommand) {
            size += pb::CodedOutputStream.ComputeFloatSize(24, RightWingCylManualCommand);
          }
          if (hasHitchCylManualCommand) {
            size += pb::CodedOutputStream.ComputeFloatSize(25, HitchCylManualCommand);
          }
          if (hasCenterFreeWeight) {
            size += pb::CodedOutputStream.ComputeFloatSize(26, CenterFreeWeight);
          }
          if (hasMaxForceOffPlanter) {
            size += pb::CodedOutputStream.ComputeFloatSize(27, MaxForceOffPlanter);
          }
          // Unknown fields from parsing are counted too, so the total matches what WriteTo emits.
          size += UnknownFields.SerializedSize;
          // Stored so later calls skip the walk; a message is no longer changed once built, so the
          // cached size stays correct.
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Each ParseFrom overload builds a fresh Builder, merges the input into it and finishes
        /// with BuildParsed; the overloads differ only in the input type and whether an extension
        /// registry is supplied.
        /// </summary>
        public static WeightManagement ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static WeightManagement ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static WeightManagement ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static WeightManagement ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static WeightManagement ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static WeightManagement ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Reads a length prefix and then only that many bytes, so several messages can follow one
        /// another on the same stream.
        /// </summary>
        public static WeightManagement ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static WeightManagement ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static WeightManagement ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static WeightManagement ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance unchanged; every field written in WriteTo is a scalar or an
        /// enum, so there is no collection to freeze.
        /// </summary>
        private WeightManagement MakeReadOnly() {
          return this;
        }
        
        /// <summary>
        /// A new Builder starts from the shared default instance; CreateBuilder(prototype) and
        /// ToBuilder start from an existing message and copy it only on the first change.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(WeightManagement prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Runs once per type, before any member is used, and fills the default instance and the
        /// parallel name and tag tables.
        /// </summary>
        static WeightManagement() {
          defaultInstance = new WeightManagement().MakeReadOnly();
          // Names are in alphabetical order, and the tags array below is parallel to it, entry by
          // entry.
          _weightManagementFieldNames = new string[] { "auto_mode_enabled", "center_free_weight", "control_enabled", "hitch_cyl_head_diameter", "hitch_cyl_manual_command", "hitch_cyl_rod_diameter", "hitch_max_down_pressure", "hitch_max_lift_pressure", "hitch_mech_adv", "hitch_mode", "left_center_force_cal_gain", "left_center_force_cal_offset", "left_wing_cyl_manual_command", "left_wing_force_cal_gain", "left_wing_force_cal_offset", "max_force_off_planter", "right_center_force_cal_gain", "right_center_force_cal_offset", "right_wing_cyl_manual_command", "right_wing_force_cal_gain", "right_wing_force_cal_offset", "wing_cyl_head_diameter", "wing_cyl_rod_diameter", "wing_max_down_pressure", "wing_max_lift_pressure", "wing_mech_adv", "wing_percent_target" };
          // Each tag is the field number shifted left three bits plus the wire type:
          // auto_mode_enabled is field 2 varint, 2 << 3 = 16; center_free_weight is field 26
          // float, 26 << 3 | 5 = 213; wing_percent_target is field 22 varint, 176.
          _weightManagementFieldTags = new uint[] { 16, 213, 8, 109, 205, 101, 125, 133, 117, 24, 77, 45, 189, 69, 37, 221, 85, 53, 197, 93, 61, 149, 141, 165, 173, 157, 176 };
          // The comparison result is discarded; the expression is evaluated only for its side
          // effect of reading PlanterConfig.Descriptor, so that type's static setup has run.
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
        #region Nested Types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<WeightManagement, Builder> {
          /// <summary>
          /// When true, result is shared, either the default instance or a message passed in, and
          /// must be copied before any change.
          /// </summary>
          private bool resultIsReadOnly;
          /// <summary>
          /// The message being filled in; once BuildPartial returns it, it belongs to the caller
          /// and is not changed again by this builder.
          /// </summary>
          private WeightManagement result;
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// Starts from the default instance without allocating; the first change triggers the
          /// copy in PrepareBuilder.
          /// </summary>
          public Builder() {
            result = global::precision.config.PlanterConfig.Types.WeightManagement.DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares cloneFrom as is; marking it read-only guarantees that an edit never alters the
          /// message the caller passed in.
          /// </summary>
          internal Builder(WeightManagement cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Copy-on-write: on the first change after construction, Clear or BuildPartial, this
          /// swaps the shared result for a new private message holding the same values.
          /// </summary>
          private WeightManagement PrepareBuilder() {
            if (resultIsReadOnly) {
              WeightManagement original = result;
              result = new WeightManagement();
              // The flag must be cleared before MergeFrom runs, because MergeFrom calls
              // PrepareBuilder itself; if the flag were still true it would copy again and
              // recurse.
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Goes through PrepareBuilder so that base-class code that edits the message never edits
          /// a shared instance.
          /// </summary>
          protected override WeightManagement MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Resets to the shared default instance without allocating a new message.
          /// </summary>
          public override Builder Clear() {
            result = global::precision.config.PlanterConfig.Types.WeightManagement.DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders; a private one is copied by merging
          /// it into a fresh builder, so the two never edit the same instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.WeightManagement.Descriptor; }
          }
          
          public override global::precision.config.PlanterConfig.Types.WeightManagement DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.WeightManagement.DefaultInstance; }
          }
          
          /// <summary>
          /// Returns the current message and marks it read-only, so a later change on this builder
          /// copies it first instead of changing the message already handed out.
          /// </summary>
          public override global::precision.config.PlanterConfig.Types.WeightManagement BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// A WeightManagement goes to the typed merge below; any other message type is handed to
          /// the base class.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is WeightManagement) {
              return MergeFrom((WeightManagement) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Merges field by field: a field set in other overwrites the value here, a field not set
          /// in other leaves this builder's value alone, and unknown fields are combined.
          /// </summary>
          public override Builder MergeFrom(WeightManagement other) {
            // Reference check against the default instance, which has no field set, so merging it
            // would change nothing; returning early also avoids copying a shared result.
            if (other == global::precision.config.PlanterConfig.Types.WeightManagement.DefaultInstance) return this;
            // Makes result private before any assignment below.
            PrepareBuilder();
            // Only fields that other actually has are copied, so an unset field in other never
            // resets a value here to its default.
            if (other.HasControlEnabled) {
              ControlEnabled = other.ControlEnabled;
            }
            if (other.HasAutoModeEnabled) {
              AutoModeEnabled = other.AutoModeEnabled;
            }
            if (other.HasHitchMode) {
              HitchMode = other.HitchMode;
            }
            if (other.HasLeftWingForceCalOffset) {
              LeftWingForceCalOffset = other.LeftWingForceCalOffset;
            }
            if (other.HasLeftCenterForceCalOffset) {
              LeftCenterForceCalOffset = other.LeftCenterForceCalOffset;
            }
            if (other.HasRightCenterForceCalOffset) {
              RightCenterForceCalOffset = other.RightCenterForceCalOffset;
            }
            if (other.HasRightWingForceCalOffset) {
              RightWingForceCalOffset = other.RightWingForceCalOffset;
            }
            if (other.HasLeftWingForceCalGain) {
              LeftWingForceCalGain = other.LeftWingForceCalGain;
            }
            if (other.HasLeftCenterForceCalGain) {
              LeftCenterForceCalGain = other.LeftCenterForceCalGain;
            }
            if (other.HasRightCenterForceCalGain) {
              RightCenterForceCalGain = other.RightCenterForceCalGain;
            }
            if (other.HasRightWingForceCalGain) {
              RightWingForceCalGain = other.RightWingForceCalGain;
            }
            if (other.HasHitchCylRodDiameter) {
              HitchCylRodDiameter = other.HitchCylRodDiameter;
            }
            if (other.HasHitchCylHeadDiameter) {
              HitchCylHeadDiameter = other.HitchCylHeadDiameter;
            }
            if (other.HasHitchMechAdv) {
              HitchMechAdv = other.HitchMechAdv;
            }
            if (other.HasHitchMaxDownPressure) {
              HitchMaxDownPressure = other.HitchMaxDownPressure;
            }
            if (other.HasHitchMaxLiftPressure) {
              HitchMaxLiftPressure = other.HitchMaxLiftPressure;
            }
            if (other.HasWingCylRodDiameter) {
              WingCylRodDiameter = other.WingCylRodDiameter;
            }
            if (other.HasWingCylHeadDiameter) {
              WingCylHeadDiameter = other.WingCylHeadDiameter;
            }
            if (other.HasWingMechAdv) {
              WingMechAdv = other.WingMechAdv;
            }
            if (other.HasWingMaxDownPressure) {
              WingMaxDownPressure = other.WingMaxDownPressure;
            }
            if (other.HasWingMaxLiftPressure) {
              WingMaxLiftPressure = other.WingMaxLiftPressure;
            }
            if (other.HasWingPercentTarget) {
              WingPercentTarget = other.WingPercentTarget;
            }
            if (other.HasLeftWingCylManualCommand) {
              LeftWingCylManualCommand = other.LeftWingCylManualCommand;
            }
            if (other.HasRightWingCylManualCommand) {
              RightWingCylManualCommand = other.RightWingCylManualCommand;
            }
            if (other.HasHitchCylManualCommand) {
              HitchCylManualCommand = other.HitchCylManualCommand;
            }
            if (other.HasCenterFreeWeight) {
              CenterFreeWeight = other.CenterFreeWeight;
            }
            if (other.HasMaxForceOffPlanter) {
              MaxForceOffPlanter = other.MaxForceOffPlanter;
            }
            // Unknown fields from other are merged after the known fields, so they carry over to
            // the built message and are written again by WriteTo.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          /// <summary>
          /// Parses with the empty extension registry, so no extension is recognized and
          /// unrecognized fields are kept as unknown fields.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
        }
        #endregion
        
      }
      
    }
    #endregion
    
  }
  
  #endregion
  
}

#endregion Designer generated code
