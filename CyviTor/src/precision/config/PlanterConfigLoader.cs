/*
 * Holds Google.ProtocolBuffers message code for nested parts of a planter configuration: builder
 * accessors for pressure-control settings, the full Advanced message, and the read side of the
 * Fertility message. Each message is immutable once built, and callers change values only through
 * its Builder. The Builder copies the shared message on first write and hands it back as read-only
 * from BuildPartial. Parsing runs through the static ParseFrom overloads, which create a Builder,
 * feed it to MergeFrom and call BuildParsed. WriteTo and SerializedSize emit only fields whose
 * has-flag is set, plus any retained unknown fields. Each optional scalar pairs a value with a
 * has-flag, so an unset field still reads back its declared default.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config {
  public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    #region Nested types
    public static partial class Types {
      public sealed partial class PlanterControl : pb::GeneratedMessage<PlanterConfig.Types.PlanterControl, PlanterConfig.Types.PlanterControl.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilder<PlanterConfig.Types.PlanterControl, PlanterConfig.Types.PlanterControl.Builder> {
          /// <summary>
          /// The getter reads the value held by the builder's current result; the setter goes
          /// through SetPressureControlMode so the has-flag is set together with the value.
          /// </summary>
          public global::precision.config.PlanterConfig.Types.PlanterControl.Types.PressureControlMode PressureControlMode {
            get { return result.PressureControlMode; }
            set { SetPressureControlMode(value); }
          }
          /// <summary>
          /// Calls PrepareBuilder before writing, so a shared result is copied first and the
          /// message it came from stays unchanged; it returns this so calls can be chained.
          /// </summary>
          public Builder SetPressureControlMode(global::precision.config.PlanterConfig.Types.PlanterControl.Types.PressureControlMode value) {
            PrepareBuilder();
            result.hasPressureControlMode = true;
            result.pressureControlMode_ = value;
            return this;
          }
          /// <summary>
          /// Clearing sets the has-flag false and puts back PRESSURE_CONTROL_MODE_AUTO (value 1),
          /// not the enum's zero member MANUAL, so a cleared mode reads as AUTO.
          /// </summary>
          public Builder ClearPressureControlMode() {
            PrepareBuilder();
            result.hasPressureControlMode = false;
            result.pressureControlMode_ = global::precision.config.PlanterConfig.Types.PlanterControl.Types.PressureControlMode.PRESSURE_CONTROL_MODE_AUTO;
            return this;
          }

          /// <summary>
          /// Tells an explicitly set percentage from an unset one; both an unset value and a
          /// cleared value read back as 0F, so only this flag separates them from an explicit 0.
          /// </summary>
          public bool HasPressureControlManualPct {
            get { return result.hasPressureControlManualPct; }
          }
          public float PressureControlManualPct {
            get { return result.PressureControlManualPct; }
            set { SetPressureControlManualPct(value); }
          }
          public Builder SetPressureControlManualPct(float value) {
            PrepareBuilder();
            result.hasPressureControlManualPct = true;
            result.pressureControlManualPct_ = value;
            return this;
          }
          public Builder ClearPressureControlManualPct() {
            PrepareBuilder();
            result.hasPressureControlManualPct = false;
            result.pressureControlManualPct_ = 0F;
            return this;
          }

          /// <summary>
          /// Same pattern as the manual percentage: the flag separates an explicit 0 target from an
          /// unset one, since both read back as 0F.
          /// </summary>
          public bool HasPressureControlAutoTarget {
            get { return result.hasPressureControlAutoTarget; }
          }
          public float PressureControlAutoTarget {
            get { return result.PressureControlAutoTarget; }
            set { SetPressureControlAutoTarget(value); }
          }
          public Builder SetPressureControlAutoTarget(float value) {
            PrepareBuilder();
            result.hasPressureControlAutoTarget = true;
            result.pressureControlAutoTarget_ = value;
            return this;
          }
          public Builder ClearPressureControlAutoTarget() {
            PrepareBuilder();
            result.hasPressureControlAutoTarget = false;
            result.pressureControlAutoTarget_ = 0F;
            return this;
          }
        }
        #region Nested types
        /// <summary>
        /// Marks the nested enum holder as non-user code, so debuggers step over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
          /// <summary>
          /// Member numbers are what is written on the wire for enum fields, so renumbering a
          /// member changes how stored configurations decode.
          /// </summary>
          public enum PressureControlMode {
            PRESSURE_CONTROL_MODE_MANUAL = 0,
            PRESSURE_CONTROL_MODE_AUTO = 1,
          }

          /// <summary>
          /// As with the pressure mode, MANUAL is the zero member here.
          /// </summary>
          public enum VacuumControlMode {
            VACUUM_CONTROL_MODE_MANUAL = 0,
            VACUUM_CONTROL_MODE_AUTO = 1,
          }

          public enum VacuumControlTarget {
            VACUUM_CONTROL_TARGET_MIN = 0,
            VACUUM_CONTROL_TARGET_AVG = 1,
          }

        }
        #endregion
      }

      /// <summary>
      /// Immutable message with three optional fields: a bool (field 1), a uint (field 2, default
      /// 1) and a PassClosureMode enum (field 3). Only its Builder produces an instance other than
      /// the shared default.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Advanced : pb::GeneratedMessage<PlanterConfig.Types.Advanced, PlanterConfig.Types.Advanced.Builder> {
        /// <summary>
        /// Shared empty instance made through the private constructor. Builders start from it,
        /// Clear returns to it, and MergeFrom treats it as a source with nothing to copy.
        /// </summary>
        private static readonly PlanterConfig.Types.Advanced defaultInstance = new Advanced().MakeReadOnly();
        /// <summary>
        /// Names are in ordinal sorted order because the parser binary-searches this array, and
        /// _advancedFieldTags must keep the same order. So index 1 (pass_closure_mode) maps to tag
        /// 24 and index 2 (planting_season_start_month) maps to tag 16.
        /// </summary>
        private static readonly string[] _advancedFieldNames = new string[] { "incab_module_expected", "pass_closure_mode", "planting_season_start_month" };
        /// <summary>
        /// Each tag is the field number shifted left three bits with wire type 0 (varint):
        /// 1&lt;&lt;3 = 8, 2&lt;&lt;3 = 16, 3&lt;&lt;3 = 24.
        /// </summary>
        private static readonly uint[] _advancedFieldTags = new uint[] { 8, 24, 16 };

        public const int IncabModuleExpectedFieldNumber = 1;
        private bool hasIncabModuleExpected;
        private bool incabModuleExpected_;

        public const int PlantingSeasonStartMonthFieldNumber = 2;
        private bool hasPlantingSeasonStartMonth;
        /// <summary>
        /// Starts at 1 rather than 0, so an unset month still reads 1;
        /// ClearPlantingSeasonStartMonth restores the same value.
        /// </summary>
        private uint plantingSeasonStartMonth_ = 1;

        public const int PassClosureModeFieldNumber = 3;
        private bool hasPassClosureMode;
        private global::precision.config.PlanterConfig.Types.Advanced.Types.PassClosureMode passClosureMode_;

        /// <summary>
        /// -1 marks the size as not yet computed. CalcSerializedSize stores its result here, which
        /// holds only as long as the message no longer changes after it is built.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Private, so instances come only from the static default and from the nested Builder.
        /// </summary>
        private Advanced() { }

        public static Advanced DefaultInstance {
          get { return defaultInstance; }
        }

        public override Advanced DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override Advanced ThisMessage {
          get { return this; }
        }

        /// <summary>
        /// The descriptor and the field accessor table are both read from the Proto.PlanterConfig
        /// class rather than built here.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Advanced__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<Advanced, Advanced.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Advanced__FieldAccessorTable; }
        }

        public bool HasIncabModuleExpected {
          get { return hasIncabModuleExpected; }
        }
        public bool IncabModuleExpected {
          get { return incabModuleExpected_; }
        }

        public bool HasPlantingSeasonStartMonth {
          get { return hasPlantingSeasonStartMonth; }
        }
        /// <summary>
        /// uint is not CLS-compliant, hence this attribute on every uint member.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint PlantingSeasonStartMonth {
          get { return plantingSeasonStartMonth_; }
        }

        public bool HasPassClosureMode {
          get { return hasPassClosureMode; }
        }
        public global::precision.config.PlanterConfig.Types.Advanced.Types.PassClosureMode PassClosureMode {
          get { return passClosureMode_; }
        }

        /// <summary>
        /// No field is checked, so every Advanced instance counts as initialized, including one
        /// with nothing set.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }

        /// <summary>
        /// Writes set fields in field-number order, each with its number and name. Names come from
        /// the sorted array, so field 2 uses index 2 and field 3 uses index 1. Unknown fields kept
        /// from parsing are written last, so they survive a round trip.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _advancedFieldNames;
          if (hasIncabModuleExpected) {
            output.WriteBool(1, field_names[0], IncabModuleExpected);
          }
          if (hasPlantingSeasonStartMonth) {
            output.WriteUInt32(2, field_names[2], PlantingSeasonStartMonth);
          }
          if (hasPassClosureMode) {
            output.WriteEnum(3, field_names[1], (int) PassClosureMode, PassClosureMode);
          }
          UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// Returns the cached size when one exists; otherwise it computes the size and caches it.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            return CalcSerializedSize();
          }
        }

        /// <summary>
        /// Adds the tag-plus-value size of each set field and of the unknown fields. For example,
        /// with only field 2 set to 1 the size is 2 bytes: one for tag 16 and one for the varint 1.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          if (hasIncabModuleExpected) {
            size += pb::CodedOutputStream.ComputeBoolSize(1, IncabModuleExpected);
          }
          if (hasPlantingSeasonStartMonth) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, PlantingSeasonStartMonth);
          }
          if (hasPassClosureMode) {
            size += pb::CodedOutputStream.ComputeEnumSize(3, (int) PassClosureMode);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }

        /// <summary>
        /// Every ParseFrom overload takes the same path: a fresh Builder merges the input and
        /// BuildParsed returns the message. The overloads with a registry pass it on to the merge.
        /// </summary>
        public static Advanced ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static Advanced ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static Advanced ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static Advanced ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static Advanced ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static Advanced ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Reads a length prefix first and then only that many bytes, so several messages can
        /// follow each other in one stream.
        /// </summary>
        public static Advanced ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static Advanced ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static Advanced ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static Advanced ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns the same object; Advanced holds no lists, so there is nothing else to lock.
        /// </summary>
        private Advanced MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        /// <summary>
        /// Starts the builder on the given message itself, so ToBuilder copies nothing until the
        /// first change.
        /// </summary>
        public static Builder CreateBuilder(Advanced prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<PlanterConfig.Types.Advanced, PlanterConfig.Types.Advanced.Builder> {
          /// <summary>
          /// True while result is shared and must not be written to. That covers the default
          /// instance, a prototype, or a message already handed out by BuildPartial.
          /// </summary>
          private bool resultIsReadOnly;
          private PlanterConfig.Types.Advanced result;

          protected override Builder ThisBuilder {
            get { return this; }
          }

          public Builder() {
            result = PlanterConfig.Types.Advanced.DefaultInstance;
            resultIsReadOnly = true;
          }

          internal Builder(Advanced cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          /// <summary>
          /// Copy-on-write step. On the first change after construction, Clear or BuildPartial, it
          /// swaps in a fresh Advanced and merges the old values into it. The flag is cleared
          /// before MergeFrom, so the PrepareBuilder call inside MergeFrom does not loop back here.
          /// Without this step, setters would alter the shared default or an already built message.
          /// </summary>
          private Advanced PrepareBuilder() {
            if (resultIsReadOnly) {
              Advanced original = result;
              result = new Advanced();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }

          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          /// <summary>
          /// Goes through PrepareBuilder, so reading this property also ends any sharing.
          /// </summary>
          protected override PlanterConfig.Types.Advanced MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          /// <summary>
          /// Drops all values by pointing back at the shared default; no copy is made until the
          /// next write.
          /// </summary>
          public override Builder Clear() {
            result = PlanterConfig.Types.Advanced.DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          /// <summary>
          /// A read-only result can be shared by both builders. A private one is copied through
          /// MergeFrom, so later edits on either builder stay separate.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.Advanced.Descriptor; }
          }

          public override global::precision.config.PlanterConfig.Types.Advanced DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.Advanced.DefaultInstance; }
          }

          /// <summary>
          /// Marks result read-only before returning it, so later setters on this builder copy
          /// first and the returned message stays unchanged. Calling it again without changes
          /// returns the same object.
          /// </summary>
          public override PlanterConfig.Types.Advanced BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          /// <summary>
          /// Takes the typed path for an Advanced; any other message type goes to the base class
          /// merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is PlanterConfig.Types.Advanced) {
              return MergeFrom((PlanterConfig.Types.Advanced) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          /// <summary>
          /// Copies only the fields whose has-flag is set in other, so fields left unset in other
          /// keep this builder's values. Unknown fields are combined. The default instance has
          /// nothing set, so it returns early without copying.
          /// </summary>
          public override Builder MergeFrom(PlanterConfig.Types.Advanced other) {
            if (other == global::precision.config.PlanterConfig.Types.Advanced.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasIncabModuleExpected) {
              IncabModuleExpected = other.IncabModuleExpected;
            }
            if (other.HasPlantingSeasonStartMonth) {
              PlantingSeasonStartMonth = other.PlantingSeasonStartMonth;
            }
            if (other.HasPassClosureMode) {
              PassClosureMode = other.PassClosureMode;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          /// <summary>
          /// Reads tags until the stream ends or an end-group tag closes an enclosing group.
          /// Unknown fields are gathered in a builder that is created lazily from the current
          /// UnknownFields and stored back only on exit.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag with a name comes from a reader that reports fields by name. The name
              // is binary-searched in the sorted array and swapped for its tag; for example,
              // pass_closure_mode is found at index 1 and becomes tag 24.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_advancedFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _advancedFieldTags[field_ordinal];
                else {
                  // Names that are not in the array are kept as unknown fields, and the loop moves
                  // on.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // Tag 0 is never a valid field, so reaching this case is treated as corrupt input.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message inside a group, so pending unknown fields
                  // are saved before returning.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  // Any other unrecognized tag is kept rather than dropped, so writing the message
                  // again preserves it.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // The read call reports whether it succeeded, and that result becomes the
                  // has-flag.
                  result.hasIncabModuleExpected = input.ReadBool(ref result.incabModuleExpected_);
                  break;
                }
                case 16: {
                  result.hasPlantingSeasonStartMonth = input.ReadUInt32(ref result.plantingSeasonStartMonth_);
                  break;
                }
                case 24: {
                  object unknown;
                  // ReadEnum succeeds only for a defined member. A value such as 5, with only 0
                  // and 1 defined, comes back in unknown and is stored as varint field 3 among the
                  // unknown fields, leaving PassClosureMode unset. A negative int is sign-extended
                  // by the ulong cast.
                  if(input.ReadEnum(ref result.passClosureMode_, out unknown)) {
                    result.hasPassClosureMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(3, (ulong)(int)unknown);
                  }
                  break;
                }
              }
            }

            // Stores the gathered unknown fields when the stream ends normally.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }


          /// <summary>
          /// Builder getters read result directly, which may still be the shared instance; only
          /// setters and Clear methods call PrepareBuilder.
          /// </summary>
          public bool HasIncabModuleExpected {
            get { return result.hasIncabModuleExpected; }
          }
          public bool IncabModuleExpected {
            get { return result.IncabModuleExpected; }
            set { SetIncabModuleExpected(value); }
          }
          public Builder SetIncabModuleExpected(bool value) {
            PrepareBuilder();
            result.hasIncabModuleExpected = true;
            result.incabModuleExpected_ = value;
            return this;
          }
          public Builder ClearIncabModuleExpected() {
            PrepareBuilder();
            result.hasIncabModuleExpected = false;
            result.incabModuleExpected_ = false;
            return this;
          }

          public bool HasPlantingSeasonStartMonth {
            get { return result.hasPlantingSeasonStartMonth; }
          }
          [global::System.CLSCompliant(false)]
          public uint PlantingSeasonStartMonth {
            get { return result.PlantingSeasonStartMonth; }
            set { SetPlantingSeasonStartMonth(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetPlantingSeasonStartMonth(uint value) {
            PrepareBuilder();
            result.hasPlantingSeasonStartMonth = true;
            result.plantingSeasonStartMonth_ = value;
            return this;
          }
          /// <summary>
          /// Restores 1 to match the field's declared default.
          /// </summary>
          public Builder ClearPlantingSeasonStartMonth() {
            PrepareBuilder();
            result.hasPlantingSeasonStartMonth = false;
            result.plantingSeasonStartMonth_ = 1;
            return this;
          }

          public bool HasPassClosureMode {
            get { return result.hasPassClosureMode; }
          }
          public global::precision.config.PlanterConfig.Types.Advanced.Types.PassClosureMode PassClosureMode {
            get { return result.PassClosureMode; }
            set { SetPassClosureMode(value); }
          }
          public Builder SetPassClosureMode(global::precision.config.PlanterConfig.Types.Advanced.Types.PassClosureMode value) {
            PrepareBuilder();
            result.hasPassClosureMode = true;
            result.passClosureMode_ = value;
            return this;
          }
          /// <summary>
          /// Resets to NORMAL, the enum's zero member and the field's initial value.
          /// </summary>
          public Builder ClearPassClosureMode() {
            PrepareBuilder();
            result.hasPassClosureMode = false;
            result.passClosureMode_ = global::precision.config.PlanterConfig.Types.Advanced.Types.PassClosureMode.PASS_CLOSURE_MODE_NORMAL;
            return this;
          }
        }
        /// <summary>
        /// Reading the file descriptor makes the Proto.PlanterConfig class run its static
        /// initialization before this type is used; the comparison result is discarded.
        /// </summary>
        static Advanced() {
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
          /// <summary>
          /// These numbers are what is written for field 3; any other number read in goes to the
          /// unknown fields.
          /// </summary>
          public enum PassClosureMode {
            PASS_CLOSURE_MODE_NORMAL = 0,
            PASS_CLOSURE_MODE_ENHANCED = 1,
          }

        }
        #endregion
      }

      public sealed partial class Fertility : pb::GeneratedMessage<PlanterConfig.Types.Fertility, PlanterConfig.Types.Fertility.Builder> {
        private static readonly PlanterConfig.Types.Fertility defaultInstance;
        private static readonly string[] _fertilityFieldNames;
        private static readonly uint[] _fertilityFieldTags;

        /// <summary>
        /// Scalar fields follow the same has-flag pattern as Advanced, while the two repeated
        /// fields have no has-flag and are empty when nothing was added.
        /// </summary>
        public const int FertilitySystemFieldNumber = 1;
        private bool hasFertilitySystem;
        private global::precision.config.PlanterConfig.Types.Fertility.Types.FertilitySystem fertilitySystem_;

        public const int AlertErrorPercentageFieldNumber = 2;
        private bool hasAlertErrorPercentage;
        /// <summary>
        /// Declared defaults are alert 90, alarm 60, tank warning 10, low pressure 10 and sensor
        /// filtering 3F; each is what the field reads when unset.
        /// </summary>
        private uint alertErrorPercentage_ = 90;

        public const int AlarmErrorPercentageFieldNumber = 3;
        private bool hasAlarmErrorPercentage;
        private uint alarmErrorPercentage_ = 60;

        public const int TankWarningAmountPercentageFieldNumber = 4;
        private bool hasTankWarningAmountPercentage;
        private uint tankWarningAmountPercentage_ = 10;

        public const int LowPressureWarningPsiFieldNumber = 5;
        private bool hasLowPressureWarningPsi;
        private uint lowPressureWarningPsi_ = 10;

        public const int SrmLiquidProductFieldNumber = 6;
        /// <summary>
        /// Repeated nested messages; the list is created together with the message.
        /// </summary>
        private pbc::PopsicleList<global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct> srmLiquidProduct_ = new pbc::PopsicleList<global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct>();

        public const int SensorFilteringFieldNumber = 8;
        private bool hasSensorFiltering;
        private float sensorFiltering_ = 3F;

        public const int FakeSrmLiquidModulesPerRowFieldNumber = 9;
        private bool hasFakeSrmLiquidModulesPerRow;
        private int fakeSrmLiquidModulesPerRow_;

        public const int FakeSrmLiquidModulesRowsFieldNumber = 10;
        private bool hasFakeSrmLiquidModulesRows;
        /// <summary>
        /// Uses the ActiveRows enum from PlanterConfig.Types and starts at ACTIVE_ROWS_NONE.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.ActiveRows fakeSrmLiquidModulesRows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_NONE;

        public const int FakeSrmLiquidModulesCustomRowsFieldNumber = 11;
        private pbc::PopsicleList<bool> fakeSrmLiquidModulesCustomRows_ = new pbc::PopsicleList<bool>();

        /// <summary>
        /// Same memoization marker as in Advanced: -1 means no size has been stored yet.
        /// </summary>
        private int memoizedSerializedSize = -1;

        private Fertility() { }

        public static Fertility DefaultInstance {
          get { return defaultInstance; }
        }

        public override Fertility DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override Fertility ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Fertility__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<Fertility, Fertility.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Fertility__FieldAccessorTable; }
        }

        public bool HasFertilitySystem {
          get { return hasFertilitySystem; }
        }
        public global::precision.config.PlanterConfig.Types.Fertility.Types.FertilitySystem FertilitySystem {
          get { return fertilitySystem_; }
        }

        public bool HasAlertErrorPercentage {
          get { return hasAlertErrorPercentage; }
        }
        [global::System.CLSCompliant(false)]
        public uint AlertErrorPercentage {
          get { return alertErrorPercentage_; }
        }

        public bool HasAlarmErrorPercentage {
          get { return hasAlarmErrorPercentage; }
        }
        [global::System.CLSCompliant(false)]
        public uint AlarmErrorPercentage {
          get { return alarmErrorPercentage_; }
        }

        public bool HasTankWarningAmountPercentage {
          get { return hasTankWarningAmountPercentage; }
        }
        [global::System.CLSCompliant(false)]
        public uint TankWarningAmountPercentage {
          get { return tankWarningAmountPercentage_; }
        }

        public bool HasLowPressureWarningPsi {
          get { return hasLowPressureWarningPsi; }
        }
        [global::System.CLSCompliant(false)]
        public uint LowPressureWarningPsi {
          get { return lowPressureWarningPsi_; }
        }

        /// <summary>
        /// Returns the stored list itself, unlike FakeSrmLiquidModulesCustomRowsList, which wraps
        /// its list with Lists.AsReadOnly.
        /// </summary>
        public scg::IList<global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct> SrmLiquidProductList {
          get { return srmLiquidProduct_; }
        }
        public int SrmLiquidProductCount {
          get { return srmLiquidProduct_.Count; }
        }
        /// <summary>
        /// Indexes the list directly, so index must lie within 0 to SrmLiquidProductCount - 1.
        /// </summary>
        public global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct GetSrmLiquidProduct(int index) {
          return srmLiquidProduct_[index];
        }

        public bool HasSensorFiltering {
          get { return hasSensorFiltering; }
        }
        public float SensorFiltering {
          get { return sensorFiltering_; }
        }

        public bool HasFakeSrmLiquidModulesPerRow {
          get { return hasFakeSrmLiquidModulesPerRow; }
        }
        public int FakeSrmLiquidModulesPerRow {
          get { return fakeSrmLiquidModulesPerRow_; }
        }

        public bool HasFakeSrmLiquidModulesRows {
          get { return hasFakeSrmLiquidModulesRows; }
        }
        public global::precision.config.PlanterConfig.Types.ActiveRows FakeSrmLiquidModulesRows {
          get { return fakeSrmLiquidModulesRows_; }
        }

        /// <summary>
        /// Returns a read-only view, so callers cannot add or remove entries through it.
        /// </summary>
        public scg::IList<bool> FakeSrmLiquidModulesCustomRowsList {
          get { return pbc::Lists.AsReadOnly(fakeSrmLiquidModulesCustomRows_); }
        }
        public int FakeSrmLiquidModulesCustomRowsCount {
          get { return fakeSrmLiquidModulesCustomRows_.Count; }
        }
        public bool GetFakeSrmLiquidModulesCustomRows(int index) {
          return fakeSrmLiquidModulesCustomRows_[index];
        }

        /// <summary>
        /// Returns true without looking at any field, the SrmLiquidProduct entries included.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
      }
    }
    #endregion

  }
}
