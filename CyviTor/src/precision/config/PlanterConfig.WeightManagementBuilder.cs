/*
 * Reads and edits the weight-management section of a planter configuration message on the
 * Google.ProtocolBuffers runtime, and declares the storage for the planter-control message. The
 * WeightManagement builder's MergeFrom loop pulls tags from a coded input stream. It stores each
 * recognised field in the builder's shared result object and sets that field's has-flag. Anything
 * it cannot place goes into a lazily created unknown-field set, attached to the builder when input
 * ends or an end-group tag arrives. Each field then gets a presence property, a value property, a
 * Set method and a Clear method, each working on that same result object after PrepareBuilder and
 * returning the builder for chaining. PlanterControl holds field-number constants, presence flags
 * and default-valued storage for twelve fields, plus its static default instance.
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
    #region Nested types
    public static partial class Types {
      #region Nested messages
      public sealed partial class WeightManagement : pb::GeneratedMessage<WeightManagement, WeightManagement.Builder> {
        #region Nested types
        /// <summary>
        /// Debuggers step over this enum holder as non-user code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
          /// <summary>
          /// These are the numbers carried on the wire as varints: 0, 1 and 2. MergeFrom does not
          /// drop a number outside this set; it keeps it as an unknown varint under field 3.
          /// </summary>
          public enum HitchMode {
            HITCH_MODE_SEMI_AUTO = 0,
            HITCH_MODE_FULL_AUTO_A = 1,
            HITCH_MODE_FULL_AUTO_B = 2,
          }
        }
        #endregion

        public sealed partial class Builder : pb::GeneratedBuilder<WeightManagement, Builder> {
          /// <summary>
          /// Reads fields until the stream ends or an end-group tag appears. A field that occurs
          /// twice keeps the later value, because each read overwrites the stored value. Fields
          /// absent from the input keep whatever the builder already held, so merging layers new
          /// input over existing state.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            // Readies result for writing before anything is stored. Every mutating method in this
            // builder starts with the same call, so no write reaches result without it.
            PrepareBuilder();
            // Stays null until the first unrecognised field. Input with no unknown data therefore
            // never allocates a set and never replaces UnknownFields.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            // ReadTag returns false at the end of input, which ends the loop. For name-based input
            // it reports tag 0 together with the field's name instead of a number.
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                // The name is looked up with an ordinal binary search, so the static name array
                // must be sorted ordinally. The tag stored at the same index in the parallel tag
                // array then replaces the 0, and the switch handles the field exactly as it would
                // binary input.
                int field_ordinal = global::System.Array.BinarySearch(_weightManagementFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _weightManagementFieldTags[field_ordinal];
                else {
                  // A name with no match is parsed as unknown data. The continue skips the switch,
                  // so a stray name never reaches the tag-0 failure below.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              // Each label is a whole tag, (field number << 3) | wire type. For example, 8 is
              // field 1 as a varint, and 37 is field 4 as a fixed 32-bit value (4 << 3 = 32, plus
              // 5). Writing default ahead of the numbered cases does not change which case
              // matches.
              switch (tag) {
                case 0: {
                  // Only a zero tag that came without a field name gets here. Zero is never a
                  // valid tag, so the read fails with an exception instead of looping.
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag means this message was read as a group inside another one.
                  // Control goes back to the caller at this point, after any unknown fields
                  // gathered so far are attached, and the rest of the stream belongs to the outer
                  // message.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  // Other unmatched tags are kept as unknown data rather than causing an error.
                  // This includes a known field number with an unexpected wire type, such as field
                  // 1 sent length-delimited as tag 10.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // ReadBool writes into the storage field by reference, and the value it returns
                  // is stored as the presence flag.
                  result.hasControlEnabled = input.ReadBool(ref result.controlEnabled_);
                  break;
                }
                case 16: {
                  result.hasAutoModeEnabled = input.ReadBool(ref result.autoModeEnabled_);
                  break;
                }
                case 24: {
                  object unknown;
                  // ReadEnum succeeds only when the number is a defined HitchMode; in that case
                  // the field becomes present. Otherwise the raw number comes back in unknown and
                  // hasHitchMode is left as it was.
                  if(input.ReadEnum(ref result.hitchMode_, out unknown)) {
                    result.hasHitchMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    // An undefined number such as 7 is saved as varint field 3, which is tag 24 >>
                    // 3. Writing the builder back out then still carries the number even though
                    // the enum cannot hold it.
                    unknownFields.MergeVarintField(3, (ulong)(int)unknown);
                  }
                  break;
                }
                case 37: {
                  // Tags 37 through 173 rise in steps of 8: each one is the next field number, 4
                  // through 21, with wire type 5, the fixed 32-bit encoding used for floats.
                  result.hasLeftWingForceCalOffset = input.ReadFloat(ref result.leftWingForceCalOffset_);
                  break;
                }
                case 45: {
                  result.hasLeftCenterForceCalOffset = input.ReadFloat(ref result.leftCenterForceCalOffset_);
                  break;
                }
                case 53: {
                  result.hasRightCenterForceCalOffset = input.ReadFloat(ref result.rightCenterForceCalOffset_);
                  break;
                }
                case 61: {
                  result.hasRightWingForceCalOffset = input.ReadFloat(ref result.rightWingForceCalOffset_);
                  break;
                }
                case 69: {
                  // Tag 69 is field 8 (64 + 5). It is the first of the four gain fields that
                  // follow the four offsets, fields 4 to 7.
                  result.hasLeftWingForceCalGain = input.ReadFloat(ref result.leftWingForceCalGain_);
                  break;
                }
                case 77: {
                  result.hasLeftCenterForceCalGain = input.ReadFloat(ref result.leftCenterForceCalGain_);
                  break;
                }
                case 85: {
                  result.hasRightCenterForceCalGain = input.ReadFloat(ref result.rightCenterForceCalGain_);
                  break;
                }
                case 93: {
                  result.hasRightWingForceCalGain = input.ReadFloat(ref result.rightWingForceCalGain_);
                  break;
                }
                case 101: {
                  // Tag 101 is field 12 (12 << 3 = 96, plus 5). It starts the hitch cylinder
                  // group, and the wing cylinder group that follows begins at field 17, tag 141.
                  result.hasHitchCylRodDiameter = input.ReadFloat(ref result.hitchCylRodDiameter_);
                  break;
                }
                case 109: {
                  result.hasHitchCylHeadDiameter = input.ReadFloat(ref result.hitchCylHeadDiameter_);
                  break;
                }
                case 117: {
                  result.hasHitchMechAdv = input.ReadFloat(ref result.hitchMechAdv_);
                  break;
                }
                case 125: {
                  result.hasHitchMaxDownPressure = input.ReadFloat(ref result.hitchMaxDownPressure_);
                  break;
                }
                case 133: {
                  result.hasHitchMaxLiftPressure = input.ReadFloat(ref result.hitchMaxLiftPressure_);
                  break;
                }
                case 141: {
                  result.hasWingCylRodDiameter = input.ReadFloat(ref result.wingCylRodDiameter_);
                  break;
                }
                case 149: {
                  result.hasWingCylHeadDiameter = input.ReadFloat(ref result.wingCylHeadDiameter_);
                  break;
                }
                case 157: {
                  result.hasWingMechAdv = input.ReadFloat(ref result.wingMechAdv_);
                  break;
                }
                case 165: {
                  result.hasWingMaxDownPressure = input.ReadFloat(ref result.wingMaxDownPressure_);
                  break;
                }
                case 173: {
                  result.hasWingMaxLiftPressure = input.ReadFloat(ref result.wingMaxLiftPressure_);
                  break;
                }
                case 176: {
                  // Tag 176 is field 22 with wire type 0 (22 << 3 = 176). This field is an
                  // unsigned varint, which breaks the run of float tags ending in 5. The floats
                  // resume at 189 for field 23.
                  result.hasWingPercentTarget = input.ReadUInt32(ref result.wingPercentTarget_);
                  break;
                }
                case 189: {
                  result.hasLeftWingCylManualCommand = input.ReadFloat(ref result.leftWingCylManualCommand_);
                  break;
                }
                case 197: {
                  result.hasRightWingCylManualCommand = input.ReadFloat(ref result.rightWingCylManualCommand_);
                  break;
                }
                case 205: {
                  result.hasHitchCylManualCommand = input.ReadFloat(ref result.hitchCylManualCommand_);
                  break;
                }
                case 213: {
                  result.hasCenterFreeWeight = input.ReadFloat(ref result.centerFreeWeight_);
                  break;
                }
                case 221: {
                  // Tag 221 is field 27 (27 << 3 = 216, plus 5), the highest field number this
                  // reader recognises. Anything numbered above it falls to default and is kept as
                  // unknown.
                  result.hasMaxForceOffPlanter = input.ReadFloat(ref result.maxForceOffPlanter_);
                  break;
                }
              }
            }
            
            // Reached when the input runs out instead of at an end-group tag. The built set
            // replaces UnknownFields; it was seeded from the previous set, so earlier unknown
            // fields are not lost.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          #region control_enabled
          /// <summary>
          /// Presence comes from the flag, independent of the value, so a field explicitly set to
          /// its default value still reports true.
          /// </summary>
          public bool HasControlEnabled {
            get { return result.hasControlEnabled; }
          }
          public bool ControlEnabled {
            // The getter reads through the message's property while Has reads the raw flag. The
            // setter goes through SetControlEnabled, so a plain assignment also marks the field
            // present.
            get { return result.ControlEnabled; }
            set { SetControlEnabled(value); }
          }
          public Builder SetControlEnabled(bool value) {
            PrepareBuilder();
            result.hasControlEnabled = true;
            result.controlEnabled_ = value;
            return this;
          }
          public Builder ClearControlEnabled() {
            PrepareBuilder();
            result.hasControlEnabled = false;
            // Clearing restores true, not false. After a clear, ControlEnabled reads true while
            // HasControlEnabled reads false.
            result.controlEnabled_ = true;
            return this;
          }
          #endregion
          #region auto_mode_enabled
          public bool HasAutoModeEnabled {
            get { return result.hasAutoModeEnabled; }
          }
          public bool AutoModeEnabled {
            // Assigning through this property has the same effect as calling SetAutoModeEnabled,
            // including setting the has-flag.
            get { return result.AutoModeEnabled; }
            set { SetAutoModeEnabled(value); }
          }
          public Builder SetAutoModeEnabled(bool value) {
            PrepareBuilder();
            result.hasAutoModeEnabled = true;
            result.autoModeEnabled_ = value;
            return this;
          }
          public Builder ClearAutoModeEnabled() {
            PrepareBuilder();
            result.hasAutoModeEnabled = false;
            // As with control_enabled, the reset value is true, so a cleared builder still reports
            // auto mode as enabled.
            result.autoModeEnabled_ = true;
            return this;
          }
          #endregion
          #region hitch_mode
          public bool HasHitchMode {
            get { return result.hasHitchMode; }
          }
          public global::precision.config.PlanterConfig.Types.WeightManagement.Types.HitchMode HitchMode {
            // Reads through the message property, which returns the stored hitchMode_ whether or
            // not the field is present.
            get { return result.HitchMode; }
            set { SetHitchMode(value); }
          }
          public Builder SetHitchMode(global::precision.config.PlanterConfig.Types.WeightManagement.Types.HitchMode value) {
            PrepareBuilder();
            result.hasHitchMode = true;
            result.hitchMode_ = value;
            return this;
          }
          public Builder ClearHitchMode() {
            PrepareBuilder();
            result.hasHitchMode = false;
            // The reset value is HITCH_MODE_FULL_AUTO_A, wire value 1, and not
            // HITCH_MODE_SEMI_AUTO, the member numbered 0. A cleared hitch mode therefore reads as
            // full auto A.
            result.hitchMode_ = global::precision.config.PlanterConfig.Types.WeightManagement.Types.HitchMode.HITCH_MODE_FULL_AUTO_A;
            return this;
          }
          #endregion
          #region left_wing_force_cal_offset
          /// <summary>
          /// Each of the four offset fields has its own flag, so any subset of wing and center
          /// offsets can be present independently.
          /// </summary>
          public bool HasLeftWingForceCalOffset {
            get { return result.hasLeftWingForceCalOffset; }
          }
          public float LeftWingForceCalOffset {
            get { return result.LeftWingForceCalOffset; }
            set { SetLeftWingForceCalOffset(value); }
          }
          public Builder SetLeftWingForceCalOffset(float value) {
            PrepareBuilder();
            result.hasLeftWingForceCalOffset = true;
            result.leftWingForceCalOffset_ = value;
            return this;
          }
          public Builder ClearLeftWingForceCalOffset() {
            PrepareBuilder();
            result.hasLeftWingForceCalOffset = false;
            // Offsets reset to 0F. The four gain fields below reset to 1F instead.
            result.leftWingForceCalOffset_ = 0F;
            return this;
          }
          #endregion
          #region left_center_force_cal_offset
          public bool HasLeftCenterForceCalOffset {
            get { return result.hasLeftCenterForceCalOffset; }
          }
          public float LeftCenterForceCalOffset {
            get { return result.LeftCenterForceCalOffset; }
            set { SetLeftCenterForceCalOffset(value); }
          }
          public Builder SetLeftCenterForceCalOffset(float value) {
            PrepareBuilder();
            result.hasLeftCenterForceCalOffset = true;
            result.leftCenterForceCalOffset_ = value;
            return this;
          }
          public Builder ClearLeftCenterForceCalOffset() {
            PrepareBuilder();
            result.hasLeftCenterForceCalOffset = false;
            // Same 0F reset as the left wing offset; only the presence flag distinguishes a
            // cleared offset from one set to zero.
            result.leftCenterForceCalOffset_ = 0F;
            return this;
          }
          #endregion
          #region right_center_force_cal_offset
          public bool HasRightCenterForceCalOffset {
            get { return result.hasRightCenterForceCalOffset; }
          }
          public float RightCenterForceCalOffset {
            get { return result.RightCenterForceCalOffset; }
            set { SetRightCenterForceCalOffset(value); }
          }
          public Builder SetRightCenterForceCalOffset(float value) {
            PrepareBuilder();
            result.hasRightCenterForceCalOffset = true;
            result.rightCenterForceCalOffset_ = value;
            return this;
          }
          public Builder ClearRightCenterForceCalOffset() {
            PrepareBuilder();
            result.hasRightCenterForceCalOffset = false;
            // Resets to 0F and drops presence, like the other offsets.
            result.rightCenterForceCalOffset_ = 0F;
            return this;
          }
          #endregion
          #region right_wing_force_cal_offset
          public bool HasRightWingForceCalOffset {
            get { return result.hasRightWingForceCalOffset; }
          }
          public float RightWingForceCalOffset {
            get { return result.RightWingForceCalOffset; }
            set { SetRightWingForceCalOffset(value); }
          }
          public Builder SetRightWingForceCalOffset(float value) {
            PrepareBuilder();
            result.hasRightWingForceCalOffset = true;
            result.rightWingForceCalOffset_ = value;
            return this;
          }
          public Builder ClearRightWingForceCalOffset() {
            PrepareBuilder();
            result.hasRightWingForceCalOffset = false;
            // Resets to 0F, the last of the four offsets, fields 4 to 7.
            result.rightWingForceCalOffset_ = 0F;
            return this;
          }
          #endregion
          #region left_wing_force_cal_gain
          public bool HasLeftWingForceCalGain {
            get { return result.hasLeftWingForceCalGain; }
          }
          public float LeftWingForceCalGain {
            get { return result.LeftWingForceCalGain; }
            set { SetLeftWingForceCalGain(value); }
          }
          public Builder SetLeftWingForceCalGain(float value) {
            PrepareBuilder();
            result.hasLeftWingForceCalGain = true;
            result.leftWingForceCalGain_ = value;
            return this;
          }
          public Builder ClearLeftWingForceCalGain() {
            PrepareBuilder();
            result.hasLeftWingForceCalGain = false;
            // Gains reset to 1F rather than 0F, so a cleared gain holds one, not zero.
            result.leftWingForceCalGain_ = 1F;
            return this;
          }
          #endregion
          #region left_center_force_cal_gain
          public bool HasLeftCenterForceCalGain {
            get { return result.hasLeftCenterForceCalGain; }
          }
          public float LeftCenterForceCalGain {
            get { return result.LeftCenterForceCalGain; }
            set { SetLeftCenterForceCalGain(value); }
          }
          public Builder SetLeftCenterForceCalGain(float value) {
            PrepareBuilder();
            result.hasLeftCenterForceCalGain = true;
            result.leftCenterForceCalGain_ = value;
            return this;
          }
          public Builder ClearLeftCenterForceCalGain() {
            PrepareBuilder();
            result.hasLeftCenterForceCalGain = false;
            // Resets to 1F like the other gains.
            result.leftCenterForceCalGain_ = 1F;
            return this;
          }
          #endregion
          #region right_center_force_cal_gain
          public bool HasRightCenterForceCalGain {
            get { return result.hasRightCenterForceCalGain; }
          }
          public float RightCenterForceCalGain {
            get { return result.RightCenterForceCalGain; }
            set { SetRightCenterForceCalGain(value); }
          }
          public Builder SetRightCenterForceCalGain(float value) {
            PrepareBuilder();
            result.hasRightCenterForceCalGain = true;
            result.rightCenterForceCalGain_ = value;
            return this;
          }
          public Builder ClearRightCenterForceCalGain() {
            PrepareBuilder();
            result.hasRightCenterForceCalGain = false;
            // Resets to 1F, matching the left center gain.
            result.rightCenterForceCalGain_ = 1F;
            return this;
          }
          #endregion
          #region right_wing_force_cal_gain
          public bool HasRightWingForceCalGain {
            get { return result.hasRightWingForceCalGain; }
          }
          public float RightWingForceCalGain {
            get { return result.RightWingForceCalGain; }
            set { SetRightWingForceCalGain(value); }
          }
          public Builder SetRightWingForceCalGain(float value) {
            PrepareBuilder();
            result.hasRightWingForceCalGain = true;
            result.rightWingForceCalGain_ = value;
            return this;
          }
          public Builder ClearRightWingForceCalGain() {
            PrepareBuilder();
            result.hasRightWingForceCalGain = false;
            // Resets to 1F; this is field 11, the last gain, read from tag 93.
            result.rightWingForceCalGain_ = 1F;
            return this;
          }
          #endregion
          #region hitch_cyl_rod_diameter
          public bool HasHitchCylRodDiameter {
            get { return result.hasHitchCylRodDiameter; }
          }
          public float HitchCylRodDiameter {
            get { return result.HitchCylRodDiameter; }
            set { SetHitchCylRodDiameter(value); }
          }
          public Builder SetHitchCylRodDiameter(float value) {
            PrepareBuilder();
            result.hasHitchCylRodDiameter = true;
            result.hitchCylRodDiameter_ = value;
            return this;
          }
          public Builder ClearHitchCylRodDiameter() {
            PrepareBuilder();
            result.hasHitchCylRodDiameter = false;
            // Resets to 1.75F. The matching head diameter below resets to 4F.
            result.hitchCylRodDiameter_ = 1.75F;
            return this;
          }
          #endregion
          #region hitch_cyl_head_diameter
          public bool HasHitchCylHeadDiameter {
            get { return result.hasHitchCylHeadDiameter; }
          }
          public float HitchCylHeadDiameter {
            get { return result.HitchCylHeadDiameter; }
            set { SetHitchCylHeadDiameter(value); }
          }
          public Builder SetHitchCylHeadDiameter(float value) {
            PrepareBuilder();
            result.hasHitchCylHeadDiameter = true;
            result.hitchCylHeadDiameter_ = value;
            return this;
          }
          public Builder ClearHitchCylHeadDiameter() {
            PrepareBuilder();
            result.hasHitchCylHeadDiameter = false;
            // Resets to 4F, the same reset value the wing head diameter uses.
            result.hitchCylHeadDiameter_ = 4F;
            return this;
          }
          #endregion
          #region hitch_mech_adv
          public bool HasHitchMechAdv {
            get { return result.hasHitchMechAdv; }
          }
          public float HitchMechAdv {
            get { return result.HitchMechAdv; }
            set { SetHitchMechAdv(value); }
          }
          public Builder SetHitchMechAdv(float value) {
            PrepareBuilder();
            result.hasHitchMechAdv = true;
            result.hitchMechAdv_ = value;
            return this;
          }
          public Builder ClearHitchMechAdv() {
            PrepareBuilder();
            result.hasHitchMechAdv = false;
            // Resets to 4F. Its wing counterpart, WingMechAdv, resets to 10.1F.
            result.hitchMechAdv_ = 4F;
            return this;
          }
          #endregion
          #region hitch_max_down_pressure
          public bool HasHitchMaxDownPressure {
            get { return result.hasHitchMaxDownPressure; }
          }
          public float HitchMaxDownPressure {
            get { return result.HitchMaxDownPressure; }
            set { SetHitchMaxDownPressure(value); }
          }
          public Builder SetHitchMaxDownPressure(float value) {
            PrepareBuilder();
            result.hasHitchMaxDownPressure = true;
            result.hitchMaxDownPressure_ = value;
            return this;
          }
          public Builder ClearHitchMaxDownPressure() {
            PrepareBuilder();
            result.hasHitchMaxDownPressure = false;
            // Resets to 3000F; all four maximum pressure fields, hitch and wing, down and lift,
            // share this value.
            result.hitchMaxDownPressure_ = 3000F;
            return this;
          }
          #endregion
          #region hitch_max_lift_pressure
          public bool HasHitchMaxLiftPressure {
            get { return result.hasHitchMaxLiftPressure; }
          }
          public float HitchMaxLiftPressure {
            get { return result.HitchMaxLiftPressure; }
            set { SetHitchMaxLiftPressure(value); }
          }
          public Builder SetHitchMaxLiftPressure(float value) {
            PrepareBuilder();
            result.hasHitchMaxLiftPressure = true;
            result.hitchMaxLiftPressure_ = value;
            return this;
          }
          public Builder ClearHitchMaxLiftPressure() {
            PrepareBuilder();
            result.hasHitchMaxLiftPressure = false;
            // Resets to 3000F, the same value as the hitch down pressure.
            result.hitchMaxLiftPressure_ = 3000F;
            return this;
          }
          #endregion
          #region wing_cyl_rod_diameter
          public bool HasWingCylRodDiameter {
            get { return result.hasWingCylRodDiameter; }
          }
          public float WingCylRodDiameter {
            get { return result.WingCylRodDiameter; }
            set { SetWingCylRodDiameter(value); }
          }
          public Builder SetWingCylRodDiameter(float value) {
            PrepareBuilder();
            result.hasWingCylRodDiameter = true;
            result.wingCylRodDiameter_ = value;
            return this;
          }
          public Builder ClearWingCylRodDiameter() {
            PrepareBuilder();
            result.hasWingCylRodDiameter = false;
            // Resets to 1.5F, while the hitch rod diameter resets to 1.75F.
            result.wingCylRodDiameter_ = 1.5F;
            return this;
          }
          #endregion
          #region wing_cyl_head_diameter
          public bool HasWingCylHeadDiameter {
            get { return result.hasWingCylHeadDiameter; }
          }
          public float WingCylHeadDiameter {
            get { return result.WingCylHeadDiameter; }
            set { SetWingCylHeadDiameter(value); }
          }
          public Builder SetWingCylHeadDiameter(float value) {
            PrepareBuilder();
            result.hasWingCylHeadDiameter = true;
            result.wingCylHeadDiameter_ = value;
            return this;
          }
          public Builder ClearWingCylHeadDiameter() {
            PrepareBuilder();
            result.hasWingCylHeadDiameter = false;
            // Resets to 4F.
            result.wingCylHeadDiameter_ = 4F;
            return this;
          }
          #endregion
          #region wing_mech_adv
          public bool HasWingMechAdv {
            get { return result.hasWingMechAdv; }
          }
          public float WingMechAdv {
            get { return result.WingMechAdv; }
            set { SetWingMechAdv(value); }
          }
          public Builder SetWingMechAdv(float value) {
            PrepareBuilder();
            result.hasWingMechAdv = true;
            result.wingMechAdv_ = value;
            return this;
          }
          public Builder ClearWingMechAdv() {
            PrepareBuilder();
            result.hasWingMechAdv = false;
            // Resets to 10.1F.
            result.wingMechAdv_ = 10.1F;
            return this;
          }
          #endregion
          #region wing_max_down_pressure
          public bool HasWingMaxDownPressure {
            get { return result.hasWingMaxDownPressure; }
          }
          public float WingMaxDownPressure {
            get { return result.WingMaxDownPressure; }
            set { SetWingMaxDownPressure(value); }
          }
          public Builder SetWingMaxDownPressure(float value) {
            PrepareBuilder();
            result.hasWingMaxDownPressure = true;
            result.wingMaxDownPressure_ = value;
            return this;
          }
          public Builder ClearWingMaxDownPressure() {
            PrepareBuilder();
            result.hasWingMaxDownPressure = false;
            // Resets to 3000F.
            result.wingMaxDownPressure_ = 3000F;
            return this;
          }
          #endregion
          #region wing_max_lift_pressure
          public bool HasWingMaxLiftPressure {
            get { return result.hasWingMaxLiftPressure; }
          }
          public float WingMaxLiftPressure {
            get { return result.WingMaxLiftPressure; }
            set { SetWingMaxLiftPressure(value); }
          }
          public Builder SetWingMaxLiftPressure(float value) {
            PrepareBuilder();
            result.hasWingMaxLiftPressure = true;
            result.wingMaxLiftPressure_ = value;
            return this;
          }
          public Builder ClearWingMaxLiftPressure() {
            PrepareBuilder();
            result.hasWingMaxLiftPressure = false;
            // Resets to 3000F.
            result.wingMaxLiftPressure_ = 3000F;
            return this;
          }
          #endregion
          #region wing_percent_target
          public bool HasWingPercentTarget {
            get { return result.hasWingPercentTarget; }
          }
          /// <summary>
          /// uint is not CLS-compliant, so the property and the setter that expose it carry this
          /// attribute. ClearWingPercentTarget has no uint in its signature and needs none.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public uint WingPercentTarget {
            get { return result.WingPercentTarget; }
            set { SetWingPercentTarget(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetWingPercentTarget(uint value) {
            PrepareBuilder();
            result.hasWingPercentTarget = true;
            result.wingPercentTarget_ = value;
            return this;
          }
          public Builder ClearWingPercentTarget() {
            PrepareBuilder();
            result.hasWingPercentTarget = false;
            // Resets to 50. This is the only integer reset among the fields; the value is read
            // from the wire as an unsigned varint under tag 176.
            result.wingPercentTarget_ = 50;
            return this;
          }
          #endregion
          #region left_wing_cyl_manual_command
          public bool HasLeftWingCylManualCommand {
            get { return result.hasLeftWingCylManualCommand; }
          }
          public float LeftWingCylManualCommand {
            get { return result.LeftWingCylManualCommand; }
            set { SetLeftWingCylManualCommand(value); }
          }
          public Builder SetLeftWingCylManualCommand(float value) {
            PrepareBuilder();
            result.hasLeftWingCylManualCommand = true;
            result.leftWingCylManualCommand_ = value;
            return this;
          }
          public Builder ClearLeftWingCylManualCommand() {
            PrepareBuilder();
            result.hasLeftWingCylManualCommand = false;
            // Manual commands reset to 0F, and their presence flags are separate from the value.
            result.leftWingCylManualCommand_ = 0F;
            return this;
          }
          #endregion
          #region right_wing_cyl_manual_command
          public bool HasRightWingCylManualCommand {
            get { return result.hasRightWingCylManualCommand; }
          }
          public float RightWingCylManualCommand {
            get { return result.RightWingCylManualCommand; }
            set { SetRightWingCylManualCommand(value); }
          }
          public Builder SetRightWingCylManualCommand(float value) {
            PrepareBuilder();
            result.hasRightWingCylManualCommand = true;
            result.rightWingCylManualCommand_ = value;
            return this;
          }
          public Builder ClearRightWingCylManualCommand() {
            PrepareBuilder();
            result.hasRightWingCylManualCommand = false;
            // Resets to 0F, like the left wing command.
            result.rightWingCylManualCommand_ = 0F;
            return this;
          }
          #endregion
          #region hitch_cyl_manual_command
          public bool HasHitchCylManualCommand {
            get { return result.hasHitchCylManualCommand; }
          }
          public float HitchCylManualCommand {
            get { return result.HitchCylManualCommand; }
            set { SetHitchCylManualCommand(value); }
          }
          public Builder SetHitchCylManualCommand(float value) {
            PrepareBuilder();
            result.hasHitchCylManualCommand = true;
            result.hitchCylManualCommand_ = value;
            return this;
          }
          public Builder ClearHitchCylManualCommand() {
            PrepareBuilder();
            result.hasHitchCylManualCommand = false;
            // Resets to 0F.
            result.hitchCylManualCommand_ = 0F;
            return this;
          }
          #endregion
          #region center_free_weight
          public bool HasCenterFreeWeight {
            get { return result.hasCenterFreeWeight; }
          }
          public float CenterFreeWeight {
            get { return result.CenterFreeWeight; }
            set { SetCenterFreeWeight(value); }
          }
          public Builder SetCenterFreeWeight(float value) {
            PrepareBuilder();
            result.hasCenterFreeWeight = true;
            result.centerFreeWeight_ = value;
            return this;
          }
          public Builder ClearCenterFreeWeight() {
            PrepareBuilder();
            result.hasCenterFreeWeight = false;
            // Resets to 0F.
            result.centerFreeWeight_ = 0F;
            return this;
          }
          #endregion
          #region max_force_off_planter
          public bool HasMaxForceOffPlanter {
            get { return result.hasMaxForceOffPlanter; }
          }
          public float MaxForceOffPlanter {
            get { return result.MaxForceOffPlanter; }
            set { SetMaxForceOffPlanter(value); }
          }
          public Builder SetMaxForceOffPlanter(float value) {
            PrepareBuilder();
            result.hasMaxForceOffPlanter = true;
            result.maxForceOffPlanter_ = value;
            return this;
          }
          public Builder ClearMaxForceOffPlanter() {
            PrepareBuilder();
            result.hasMaxForceOffPlanter = false;
            // Resets to 0F; this is field 27, the highest number MergeFrom reads.
            result.maxForceOffPlanter_ = 0F;
            return this;
          }
          #endregion
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class PlanterControl : pb::GeneratedMessage<PlanterControl, PlanterControl.Builder> {
        /// <summary>
        /// Shared instance returned by DefaultInstance and DefaultInstanceForType. Being static
        /// readonly, it is assigned once during type initialization.
        /// </summary>
        private static readonly PlanterControl defaultInstance;
        /// <summary>
        /// Parallel to _planterControlFieldTags: the name at an index and the tag at the same index
        /// describe one field.
        /// </summary>
        private static readonly string[] _planterControlFieldNames;
        private static readonly uint[] _planterControlFieldTags;
        /// <summary>
        /// -1 marks the serialized size as not yet computed. A real size is never negative, so the
        /// sentinel cannot be mistaken for one.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Field numbers 1 to 12 follow in order. For example, this boolean field would travel as
        /// tag 8, that is, 1 &lt;&lt; 3 with varint wire type 0.
        /// </summary>
        public const int PcsExpectedFieldNumber = 1;
        private bool hasPcsExpected;
        private bool pcsExpected_;

        public const int CpmExpectedFieldNumber = 2;
        private bool hasCpmExpected;
        private bool cpmExpected_;

        public const int VacuumControlEnabledFieldNumber = 3;
        private bool hasVacuumControlEnabled;
        /// <summary>
        /// Starts true, so an instance whose field was never set reads as enabled, with
        /// hasVacuumControlEnabled still false.
        /// </summary>
        private bool vacuumControlEnabled_ = true;

        public const int VacuumControlModeFieldNumber = 4;
        private bool hasVacuumControlMode;
        /// <summary>
        /// Starts at VACUUM_CONTROL_MODE_AUTO. The target field below has no initializer, so it
        /// starts at the enum's zero value.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.PlanterControl.Types.VacuumControlMode vacuumControlMode_ = global::precision.config.PlanterConfig.Types.PlanterControl.Types.VacuumControlMode.VACUUM_CONTROL_MODE_AUTO;

        public const int VacuumControlTargetFieldNumber = 5;
        private bool hasVacuumControlTarget;
        private global::precision.config.PlanterConfig.Types.PlanterControl.Types.VacuumControlTarget vacuumControlTarget_;

        public const int Vacuum1ControlManualPctFieldNumber = 6;
        private bool hasVacuum1ControlManualPct;
        /// <summary>
        /// The two manual percentages and the auto target below have no initializer, so they start
        /// at 0 with their flags false.
        /// </summary>
        private float vacuum1ControlManualPct_;

        public const int Vacuum2ControlManualPctFieldNumber = 7;
        private bool hasVacuum2ControlManualPct;
        private float vacuum2ControlManualPct_;

        public const int VacuumControlAutoTargetFieldNumber = 8;
        private bool hasVacuumControlAutoTarget;
        private float vacuumControlAutoTarget_;

        public const int PressureControlEnabledFieldNumber = 9;
        private bool hasPressureControlEnabled;
        /// <summary>
        /// Like the vacuum flag, pressure control starts enabled.
        /// </summary>
        private bool pressureControlEnabled_ = true;

        public const int PressureControlModeFieldNumber = 10;
        private bool hasPressureControlMode;
        /// <summary>
        /// Starts at PRESSURE_CONTROL_MODE_AUTO, matching how the vacuum mode starts.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.PlanterControl.Types.PressureControlMode pressureControlMode_ = global::precision.config.PlanterConfig.Types.PlanterControl.Types.PressureControlMode.PRESSURE_CONTROL_MODE_AUTO;

        public const int PressureControlManualPctFieldNumber = 11;
        private bool hasPressureControlManualPct;
        private float pressureControlManualPct_;

        public const int PressureControlAutoTargetFieldNumber = 12;
        private bool hasPressureControlAutoTarget;
        /// <summary>
        /// No initializer, so this value starts at 0F.
        /// </summary>
        private float pressureControlAutoTarget_;

        /// <summary>
        /// Private, so code outside this class cannot construct an instance directly.
        /// </summary>
        private PlanterControl() { }
        public static PlanterControl DefaultInstance {
          // The same object is returned on every call, so callers share it and should not expect a
          // fresh instance.
          get { return defaultInstance; }
        }
        
        /// <summary>
        /// Returns the same static object as DefaultInstance, for code that only holds a reference
        /// to an instance.
        /// </summary>
        public override PlanterControl DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override PlanterControl ThisMessage {
          // Gives the generic base class this object typed as PlanterControl, without a cast.
          get { return this; }
        }
      }

      #endregion
    }
    #endregion
    
  }
  #endregion
}

#endregion Designer generated code
