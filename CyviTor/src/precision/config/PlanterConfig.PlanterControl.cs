/*
 * Defines an immutable message with twelve optional fields (two expectation flags, plus on/off
 * switches, modes, targets and percentages for vacuum and pressure control) and a Builder that
 * creates and edits it. Parsing runs through the Builder: each ParseFrom overload creates a
 * Builder, merges the input into it tag by tag, then returns the built message. Serialization goes
 * the other way: WriteTo emits every field whose has-flag is set, in field-number order, followed
 * by any unknown fields kept from parsing. The Builder shares its result with finished messages
 * until the first change, when PrepareBuilder copies it, so a message already handed out is not
 * altered by later edits. Static tables built once map text field names to wire tags.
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
      public sealed partial class PlanterControl : pb::GeneratedMessage<PlanterControl, PlanterControl.Builder> {
        // Constructors and property initializers
        static PlanterControl() {
          // The shared default instance is the starting result for every new Builder and the
          // object MergeFrom compares against by reference to skip empty merges; MakeReadOnly
          // returns the same object.
          defaultInstance = new PlanterControl().MakeReadOnly();
          // Names are kept in ordinal sort order because MergeFrom looks them up with
          // Array.BinarySearch using StringComparer.Ordinal; 'vacuum1_' and 'vacuum2_' sort before
          // 'vacuum_' because digits come before the underscore in ordinal order. Adding a field
          // means inserting its name at its sorted position and its tag at the same index in the
          // tags array.
          _planterControlFieldNames = new string[] { "cpm_expected", "pcs_expected", "pressure_control_auto_target", "pressure_control_enabled", "pressure_control_manual_pct", "pressure_control_mode", "vacuum1_control_manual_pct", "vacuum2_control_manual_pct", "vacuum_control_auto_target", "vacuum_control_enabled", "vacuum_control_mode", "vacuum_control_target" };
          // Each tag sits at the same index as its name and equals (field number << 3) | wire
          // type: 'pcs_expected' is field 1 with varint wire type 0, giving 8;
          // 'pressure_control_auto_target' is field 12 with 32-bit wire type 5, giving 96 + 5 =
          // 101. These are the same values the switch in MergeFrom matches on.
          _planterControlFieldTags = new uint[] { 16, 8, 101, 72, 93, 80, 53, 61, 69, 24, 32, 40 };
          // Reading the outer descriptor property makes its class initialise before this type is
          // used; the comparison result itself is discarded.
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
        
        /// <summary>
        /// Schema metadata for this message is held by the outer file's static descriptor class and
        /// only exposed here.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterControl__Descriptor; }
        }
        
        /// <summary>
        /// Accessor table from the same outer class, supplied to the base message class for
        /// reflection-based field access.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<PlanterControl, PlanterControl.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterControl__FieldAccessorTable; }
        }
        
        /// <summary>
        /// Each Has property reports whether the field was set or parsed; the paired value property
        /// returns the stored value even when Has is false, so callers must check Has to tell an
        /// explicit value from a default.
        /// </summary>
        public bool HasPcsExpected {
          get { return hasPcsExpected; }
        }
        public bool PcsExpected {
          get { return pcsExpected_; }
        }
        
        public bool HasCpmExpected {
          get { return hasCpmExpected; }
        }
        public bool CpmExpected {
          get { return cpmExpected_; }
        }
        
        public bool HasVacuumControlEnabled {
          get { return hasVacuumControlEnabled; }
        }
        public bool VacuumControlEnabled {
          get { return vacuumControlEnabled_; }
        }
        
        public bool HasVacuumControlMode {
          get { return hasVacuumControlMode; }
        }
        /// <summary>
        /// Only numbers defined in the enum reach this property; undefined numbers met while
        /// parsing are kept among the unknown fields instead.
        /// </summary>
        public global::precision.config.PlanterConfig.Types.PlanterControl.Types.VacuumControlMode VacuumControlMode {
          get { return vacuumControlMode_; }
        }
        
        public bool HasVacuumControlTarget {
          get { return hasVacuumControlTarget; }
        }
        public global::precision.config.PlanterConfig.Types.PlanterControl.Types.VacuumControlTarget VacuumControlTarget {
          get { return vacuumControlTarget_; }
        }
        
        public bool HasVacuum1ControlManualPct {
          get { return hasVacuum1ControlManualPct; }
        }
        /// <summary>
        /// Percentages and targets are plain floats with no range enforced by this class; each one
        /// set costs 5 bytes on the wire, a one-byte tag plus a 4-byte fixed32 value.
        /// </summary>
        public float Vacuum1ControlManualPct {
          get { return vacuum1ControlManualPct_; }
        }
        
        public bool HasVacuum2ControlManualPct {
          get { return hasVacuum2ControlManualPct; }
        }
        public float Vacuum2ControlManualPct {
          get { return vacuum2ControlManualPct_; }
        }
        
        public bool HasVacuumControlAutoTarget {
          get { return hasVacuumControlAutoTarget; }
        }
        public float VacuumControlAutoTarget {
          get { return vacuumControlAutoTarget_; }
        }
        
        public bool HasPressureControlEnabled {
          get { return hasPressureControlEnabled; }
        }
        public bool PressureControlEnabled {
          get { return pressureControlEnabled_; }
        }
        
        public bool HasPressureControlMode {
          get { return hasPressureControlMode; }
        }
        public global::precision.config.PlanterConfig.Types.PlanterControl.Types.PressureControlMode PressureControlMode {
          get { return pressureControlMode_; }
        }
        
        public bool HasPressureControlManualPct {
          get { return hasPressureControlManualPct; }
        }
        public float PressureControlManualPct {
          get { return pressureControlManualPct_; }
        }
        
        public bool HasPressureControlAutoTarget {
          get { return hasPressureControlAutoTarget; }
        }
        public float PressureControlAutoTarget {
          get { return pressureControlAutoTarget_; }
        }

        /// <summary>
        /// No field of this message is required, so any instance, even an empty one, counts as
        /// complete.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Fields are written in ascending field-number order, not in the sorted name order; the
        /// field_names index passed with each number points to that field's name in the sorted
        /// array, e.g. field 1 uses index 1, 'pcs_expected', and field 2 uses index 0,
        /// 'cpm_expected'. Unknown fields captured while parsing are written last so values this
        /// schema cannot read survive a read-write round trip.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _planterControlFieldNames;
          if (hasPcsExpected) {
            output.WriteBool(1, field_names[1], PcsExpected);
          }
          if (hasCpmExpected) {
            output.WriteBool(2, field_names[0], CpmExpected);
          }
          if (hasVacuumControlEnabled) {
            output.WriteBool(3, field_names[9], VacuumControlEnabled);
          }
          if (hasVacuumControlMode) {
            // Both the integer value and the enum value itself are passed, leaving the choice of
            // representation to the output stream.
            output.WriteEnum(4, field_names[10], (int) VacuumControlMode, VacuumControlMode);
          }
          if (hasVacuumControlTarget) {
            output.WriteEnum(5, field_names[11], (int) VacuumControlTarget, VacuumControlTarget);
          }
          if (hasVacuum1ControlManualPct) {
            output.WriteFloat(6, field_names[6], Vacuum1ControlManualPct);
          }
          if (hasVacuum2ControlManualPct) {
            output.WriteFloat(7, field_names[7], Vacuum2ControlManualPct);
          }
          if (hasVacuumControlAutoTarget) {
            output.WriteFloat(8, field_names[8], VacuumControlAutoTarget);
          }
          if (hasPressureControlEnabled) {
            output.WriteBool(9, field_names[3], PressureControlEnabled);
          }
          if (hasPressureControlMode) {
            output.WriteEnum(10, field_names[5], (int) PressureControlMode, PressureControlMode);
          }
          if (hasPressureControlManualPct) {
            output.WriteFloat(11, field_names[4], PressureControlManualPct);
          }
          if (hasPressureControlAutoTarget) {
            output.WriteFloat(12, field_names[2], PressureControlAutoTarget);
          }
          UnknownFields.WriteTo(output);
        }
        
        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        
        /// <summary>
        /// The size is cached in memoizedSerializedSize, where -1 means not yet computed; once set
        /// it is returned without walking the fields again. Each set field adds its tag plus value
        /// size: a bool costs 2 bytes (1-byte tag, 1-byte varint) and a float 5 bytes, so a message
        /// with only PcsExpected and Vacuum1ControlManualPct set is 7 bytes plus any unknown
        /// fields.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasPcsExpected) {
            size += pb::CodedOutputStream.ComputeBoolSize(1, PcsExpected);
          }
          if (hasCpmExpected) {
            size += pb::CodedOutputStream.ComputeBoolSize(2, CpmExpected);
          }
          if (hasVacuumControlEnabled) {
            size += pb::CodedOutputStream.ComputeBoolSize(3, VacuumControlEnabled);
          }
          if (hasVacuumControlMode) {
            // Enum size depends on the varint length of the integer value; values 0 to 127 take
            // one byte, so such a field costs 2 bytes with its tag.
            size += pb::CodedOutputStream.ComputeEnumSize(4, (int) VacuumControlMode);
          }
          if (hasVacuumControlTarget) {
            size += pb::CodedOutputStream.ComputeEnumSize(5, (int) VacuumControlTarget);
          }
          if (hasVacuum1ControlManualPct) {
            size += pb::CodedOutputStream.ComputeFloatSize(6, Vacuum1ControlManualPct);
          }
          if (hasVacuum2ControlManualPct) {
            size += pb::CodedOutputStream.ComputeFloatSize(7, Vacuum2ControlManualPct);
          }
          if (hasVacuumControlAutoTarget) {
            size += pb::CodedOutputStream.ComputeFloatSize(8, VacuumControlAutoTarget);
          }
          if (hasPressureControlEnabled) {
            size += pb::CodedOutputStream.ComputeBoolSize(9, PressureControlEnabled);
          }
          if (hasPressureControlMode) {
            size += pb::CodedOutputStream.ComputeEnumSize(10, (int) PressureControlMode);
          }
          if (hasPressureControlManualPct) {
            size += pb::CodedOutputStream.ComputeFloatSize(11, PressureControlManualPct);
          }
          if (hasPressureControlAutoTarget) {
            size += pb::CodedOutputStream.ComputeFloatSize(12, PressureControlAutoTarget);
          }
          // Unknown fields kept from parsing count toward the size, matching what WriteTo emits
          // after the known fields.
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Each ParseFrom overload starts from an empty Builder, merges the whole input and
        /// finishes with BuildParsed, so handling of unknown fields and repeated tags comes from
        /// the Builder's MergeFrom.
        /// </summary>
        public static PlanterControl ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        /// <summary>
        /// Overloads taking an ExtensionRegistry pass it on unchanged to the Builder's merge.
        /// </summary>
        public static PlanterControl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static PlanterControl ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static PlanterControl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static PlanterControl ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static PlanterControl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Delimited parsing reads a length prefix first and stops after that many bytes, so
        /// several messages can follow each other in one stream.
        /// </summary>
        public static PlanterControl ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static PlanterControl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static PlanterControl ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static PlanterControl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance; the Builder's resultIsReadOnly flag, not this call, is what
        /// keeps a built message from being edited further.
        /// </summary>
        private PlanterControl MakeReadOnly() {
          return this;
        }
        
        /// <summary>
        /// CreateBuilder() starts from the default instance; ToBuilder and CreateBuilder(prototype)
        /// start from an existing message without copying it, the copy happening only on the first
        /// edit through PrepareBuilder.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(PlanterControl prototype) {
          return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<PlanterControl, Builder> {
          /// <summary>
          /// True while result is shared with the default instance or with a message already handed
          /// out; any change must go through PrepareBuilder first, which clears this flag after
          /// making a private copy.
          /// </summary>
          private bool resultIsReadOnly;
          private PlanterControl result;
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// A new Builder allocates nothing until the first change, because it points at the
          /// shared default instance.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Used by ToBuilder and Clone; it shares cloneFrom and copies it only on the first
          /// change.
          /// </summary>
          internal Builder(PlanterControl cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Copy-on-write step: when result is shared, a fresh message is created, the flag is
          /// cleared, and MergeFrom(original) copies the original's set fields and unknown fields
          /// into the copy. The flag must be cleared before the merge, because MergeFrom itself
          /// calls PrepareBuilder and would otherwise start another copy and recurse without end.
          /// Every setter, clear method and merge calls this first.
          /// </summary>
          private PlanterControl PrepareBuilder() {
            if (resultIsReadOnly) {
              PlanterControl original = result;
              result = new PlanterControl();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            // Delegates to the message, which reports true for every instance of this type.
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Base-class access to the message goes through PrepareBuilder, so whatever the base
          /// class edits is this builder's private copy.
          /// </summary>
          protected override PlanterControl MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Clearing just points back at the shared default instance; messages already built are
          /// untouched and no fields are reset one by one.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by the clone as is; an editable one is copied through
          /// MergeFrom so later edits to either builder do not reach the other.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.PlanterControl.Descriptor; }
          }
          
          public override PlanterControl DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.PlanterControl.DefaultInstance; }
          }
          
          /// <summary>
          /// Marks the result read-only and hands it out; the next edit on this Builder copies it
          /// first, so the returned message keeps its values. Calling it twice with no edits in
          /// between returns the same instance.
          /// </summary>
          public override PlanterControl BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Messages of this type take the typed merge below; any other message goes to the base
          /// class's descriptor-based merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is PlanterControl) {
              return MergeFrom((PlanterControl) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Only fields whose has-flag is set in other are copied, overwriting this builder's
          /// values; fields unset in other keep their current values here. Merging the default
          /// instance is skipped by a reference check, since it has no fields set. Unknown fields
          /// from other are merged in as well.
          /// </summary>
          public override Builder MergeFrom(PlanterControl other) {
            if (other == global::precision.config.PlanterConfig.Types.PlanterControl.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasPcsExpected) {
              PcsExpected = other.PcsExpected;
            }
            if (other.HasCpmExpected) {
              CpmExpected = other.CpmExpected;
            }
            if (other.HasVacuumControlEnabled) {
              VacuumControlEnabled = other.VacuumControlEnabled;
            }
            if (other.HasVacuumControlMode) {
              VacuumControlMode = other.VacuumControlMode;
            }
            if (other.HasVacuumControlTarget) {
              VacuumControlTarget = other.VacuumControlTarget;
            }
            if (other.HasVacuum1ControlManualPct) {
              Vacuum1ControlManualPct = other.Vacuum1ControlManualPct;
            }
            if (other.HasVacuum2ControlManualPct) {
              Vacuum2ControlManualPct = other.Vacuum2ControlManualPct;
            }
            if (other.HasVacuumControlAutoTarget) {
              VacuumControlAutoTarget = other.VacuumControlAutoTarget;
            }
            if (other.HasPressureControlEnabled) {
              PressureControlEnabled = other.PressureControlEnabled;
            }
            if (other.HasPressureControlMode) {
              PressureControlMode = other.PressureControlMode;
            }
            if (other.HasPressureControlManualPct) {
              PressureControlManualPct = other.PressureControlManualPct;
            }
            if (other.HasPressureControlAutoTarget) {
              PressureControlAutoTarget = other.PressureControlAutoTarget;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            // Plain stream merges use the empty extension registry.
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tags until the stream ends or an end-group tag appears, filling result directly
          /// after a single PrepareBuilder call. Binary input yields a numeric tag; name-based
          /// input yields tag 0 plus a field name, which is turned into the binary tag before the
          /// switch so both paths share one set of cases. Unknown fields are gathered in a builder
          /// seeded from the existing ones and stored back only if that builder was created.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                // The binary search depends on _planterControlFieldNames staying in ordinal order;
                // a hit gives the index of the matching tag in _planterControlFieldTags, e.g.
                // 'cpm_expected' is found at index 0 and becomes tag 16.
                int field_ordinal = global::System.Array.BinarySearch(_planterControlFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _planterControlFieldTags[field_ordinal];
                else {
                  // Names this type does not know are kept as unknown fields rather than rejected,
                  // and continue skips the switch.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // Tag 0 without a field name is not a valid field tag, so parsing stops with an
                // exception.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is read as a group inside another
                  // message; pending unknown fields are stored before returning.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  // Any other unrecognised tag is kept in the unknown-field set so WriteTo writes
                  // it back out.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                // The reader's return value becomes the has-flag; if the same tag appears again,
                // the later value overwrites the earlier one.
                case 8: {
                  result.hasPcsExpected = input.ReadBool(ref result.pcsExpected_);
                  break;
                }
                case 16: {
                  result.hasCpmExpected = input.ReadBool(ref result.cpmExpected_);
                  break;
                }
                case 24: {
                  result.hasVacuumControlEnabled = input.ReadBool(ref result.vacuumControlEnabled_);
                  break;
                }
                // Tag 32 is field 4 as a varint. ReadEnum succeeds only for a number defined in
                // VacuumControlMode; for an undefined number it returns false and reports the raw
                // int, which is stored as an unknown varint under field 4 so it survives a round
                // trip.
                case 32: {
                  object unknown;
                  if(input.ReadEnum(ref result.vacuumControlMode_, out unknown)) {
                    result.hasVacuumControlMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(4, (ulong)(int)unknown);
                  }
                  break;
                }
                // Same enum pattern for field 5, VacuumControlTarget: undefined numbers go to
                // unknown field 5.
                case 40: {
                  object unknown;
                  if(input.ReadEnum(ref result.vacuumControlTarget_, out unknown)) {
                    result.hasVacuumControlTarget = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(5, (ulong)(int)unknown);
                  }
                  break;
                }
                // Tag 53 is field 6 with wire type 5 (6 << 3 | 5), a 4-byte float.
                case 53: {
                  result.hasVacuum1ControlManualPct = input.ReadFloat(ref result.vacuum1ControlManualPct_);
                  break;
                }
                case 61: {
                  result.hasVacuum2ControlManualPct = input.ReadFloat(ref result.vacuum2ControlManualPct_);
                  break;
                }
                case 69: {
                  result.hasVacuumControlAutoTarget = input.ReadFloat(ref result.vacuumControlAutoTarget_);
                  break;
                }
                case 72: {
                  result.hasPressureControlEnabled = input.ReadBool(ref result.pressureControlEnabled_);
                  break;
                }
                // Field 10, PressureControlMode, follows the same enum pattern and keeps undefined
                // numbers as unknown field 10.
                case 80: {
                  object unknown;
                  if(input.ReadEnum(ref result.pressureControlMode_, out unknown)) {
                    result.hasPressureControlMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(10, (ulong)(int)unknown);
                  }
                  break;
                }
                case 93: {
                  result.hasPressureControlManualPct = input.ReadFloat(ref result.pressureControlManualPct_);
                  break;
                }
                // Tag 101 is field 12 (12 << 3 | 5 = 101), the highest field number here.
                case 101: {
                  result.hasPressureControlAutoTarget = input.ReadFloat(ref result.pressureControlAutoTarget_);
                  break;
                }
              }
            }
            
            // Reached when the input is exhausted; any unknown fields gathered replace the
            // builder's set, which was seeded with the earlier ones.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          /// <summary>
          /// Builder Has properties read the flag straight from result without PrepareBuilder,
          /// since reading needs no copy.
          /// </summary>
          public bool HasPcsExpected {
            get { return result.hasPcsExpected; }
          }
          public bool PcsExpected {
            get { return result.PcsExpected; }
            // Assigning the property goes through the Set method, so copy-on-write still applies.
            set { SetPcsExpected(value); }
          }
          /// <summary>
          /// Each Set method first copies a shared result, then sets both the value and its
          /// has-flag, and returns this for chaining.
          /// </summary>
          public Builder SetPcsExpected(bool value) {
            PrepareBuilder();
            result.hasPcsExpected = true;
            result.pcsExpected_ = value;
            return this;
          }
          /// <summary>
          /// Clearing marks the field unset and resets the stored value to false, which is what the
          /// getter then returns.
          /// </summary>
          public Builder ClearPcsExpected() {
            PrepareBuilder();
            result.hasPcsExpected = false;
            result.pcsExpected_ = false;
            return this;
          }
          
          public bool HasCpmExpected {
            get { return result.hasCpmExpected; }
          }
          public bool CpmExpected {
            get { return result.CpmExpected; }
            set { SetCpmExpected(value); }
          }
          public Builder SetCpmExpected(bool value) {
            PrepareBuilder();
            result.hasCpmExpected = true;
            result.cpmExpected_ = value;
            return this;
          }
          public Builder ClearCpmExpected() {
            PrepareBuilder();
            result.hasCpmExpected = false;
            result.cpmExpected_ = false;
            return this;
          }
          
          public bool HasVacuumControlEnabled {
            get { return result.hasVacuumControlEnabled; }
          }
          public bool VacuumControlEnabled {
            get { return result.VacuumControlEnabled; }
            set { SetVacuumControlEnabled(value); }
          }
          public Builder SetVacuumControlEnabled(bool value) {
            PrepareBuilder();
            result.hasVacuumControlEnabled = true;
            result.vacuumControlEnabled_ = value;
            return this;
          }
          /// <summary>
          /// Clearing resets the stored value to true rather than false, so VacuumControlEnabled
          /// reads true after a clear while HasVacuumControlEnabled is false and WriteTo skips the
          /// field.
          /// </summary>
          public Builder ClearVacuumControlEnabled() {
            PrepareBuilder();
            result.hasVacuumControlEnabled = false;
            result.vacuumControlEnabled_ = true;
            return this;
          }
          
          public bool HasVacuumControlMode {
            get { return result.hasVacuumControlMode; }
          }
          public global::precision.config.PlanterConfig.Types.PlanterControl.Types.VacuumControlMode VacuumControlMode {
            get { return result.VacuumControlMode; }
            set { SetVacuumControlMode(value); }
          }
          public Builder SetVacuumControlMode(global::precision.config.PlanterConfig.Types.PlanterControl.Types.VacuumControlMode value) {
            PrepareBuilder();
            result.hasVacuumControlMode = true;
            result.vacuumControlMode_ = value;
            return this;
          }
          /// <summary>
          /// After a clear, the getter returns VACUUM_CONTROL_MODE_AUTO, HasVacuumControlMode is
          /// false, and WriteTo skips the field.
          /// </summary>
          public Builder ClearVacuumControlMode() {
            PrepareBuilder();
            result.hasVacuumControlMode = false;
            result.vacuumControlMode_ = global::precision.config.PlanterConfig.Types.PlanterControl.Types.VacuumControlMode.VACUUM_CONTROL_MODE_AUTO;
            return this;
          }
          
          public bool HasVacuumControlTarget {
            get { return result.hasVacuumControlTarget; }
          }
          public global::precision.config.PlanterConfig.Types.PlanterControl.Types.VacuumControlTarget VacuumControlTarget {
            get { return result.VacuumControlTarget; }
            set { SetVacuumControlTarget(value); }
          }
          public Builder SetVacuumControlTarget(global::precision.config.PlanterConfig.Types.PlanterControl.Types.VacuumControlTarget value) {
            PrepareBuilder();
            result.hasVacuumControlTarget = true;
            result.vacuumControlTarget_ = value;
            return this;
          }
          /// <summary>
          /// After a clear, the target reads back as VACUUM_CONTROL_TARGET_MIN.
          /// </summary>
          public Builder ClearVacuumControlTarget() {
            PrepareBuilder();
            result.hasVacuumControlTarget = false;
            result.vacuumControlTarget_ = global::precision.config.PlanterConfig.Types.PlanterControl.Types.VacuumControlTarget.VACUUM_CONTROL_TARGET_MIN;
            return this;
          }
          
          public bool HasVacuum1ControlManualPct {
            get { return result.hasVacuum1ControlManualPct; }
          }
          public float Vacuum1ControlManualPct {
            get { return result.Vacuum1ControlManualPct; }
            set { SetVacuum1ControlManualPct(value); }
          }
          public Builder SetVacuum1ControlManualPct(float value) {
            PrepareBuilder();
            result.hasVacuum1ControlManualPct = true;
            result.vacuum1ControlManualPct_ = value;
            return this;
          }
          /// <summary>
          /// After a clear, manual percentages read back as 0.
          /// </summary>
          public Builder ClearVacuum1ControlManualPct() {
            PrepareBuilder();
            result.hasVacuum1ControlManualPct = false;
            result.vacuum1ControlManualPct_ = 0F;
            return this;
          }
          
          public bool HasVacuum2ControlManualPct {
            get { return result.hasVacuum2ControlManualPct; }
          }
          public float Vacuum2ControlManualPct {
            get { return result.Vacuum2ControlManualPct; }
            set { SetVacuum2ControlManualPct(value); }
          }
          public Builder SetVacuum2ControlManualPct(float value) {
            PrepareBuilder();
            result.hasVacuum2ControlManualPct = true;
            result.vacuum2ControlManualPct_ = value;
            return this;
          }
          public Builder ClearVacuum2ControlManualPct() {
            PrepareBuilder();
            result.hasVacuum2ControlManualPct = false;
            result.vacuum2ControlManualPct_ = 0F;
            return this;
          }
          
          public bool HasVacuumControlAutoTarget {
            get { return result.hasVacuumControlAutoTarget; }
          }
          public float VacuumControlAutoTarget {
            get { return result.VacuumControlAutoTarget; }
            set { SetVacuumControlAutoTarget(value); }
          }
          /// <summary>
          /// Any float is accepted, including negative or NaN values; no range check is made here.
          /// </summary>
          public Builder SetVacuumControlAutoTarget(float value) {
            PrepareBuilder();
            result.hasVacuumControlAutoTarget = true;
            result.vacuumControlAutoTarget_ = value;
            return this;
          }
          public Builder ClearVacuumControlAutoTarget() {
            PrepareBuilder();
            result.hasVacuumControlAutoTarget = false;
            result.vacuumControlAutoTarget_ = 0F;
            return this;
          }
          
          public bool HasPressureControlEnabled {
            get { return result.hasPressureControlEnabled; }
          }
          public bool PressureControlEnabled {
            get { return result.PressureControlEnabled; }
            set { SetPressureControlEnabled(value); }
          }
          public Builder SetPressureControlEnabled(bool value) {
            PrepareBuilder();
            result.hasPressureControlEnabled = true;
            result.pressureControlEnabled_ = value;
            return this;
          }
          /// <summary>
          /// As with the vacuum flag, clearing leaves the stored value true.
          /// </summary>
          public Builder ClearPressureControlEnabled() {
            PrepareBuilder();
            result.hasPressureControlEnabled = false;
            result.pressureControlEnabled_ = true;
            return this;
          }
          
          /// <summary>
          /// Reads the pressure mode flag from result without copying.
          /// </summary>
          public bool HasPressureControlMode {
            get { return result.hasPressureControlMode; }
          }
        }
      }
      
    }
    #endregion
    
  }
  
}

#endregion Designer generated code
