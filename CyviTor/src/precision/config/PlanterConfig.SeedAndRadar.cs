/*
 * Defines the read-only Seed and Radar sensor messages nested in PlanterConfig.PlanterSensors,
 * plus the PlanterSensors builder's setters for its Depth and Firmer submessages, on the
 * Google.ProtocolBuffers runtime. Each message keeps a has-flag beside each field value, so
 * serialization writes only the fields that were set. Each message also caches its encoded size
 * after the first computation. Changes go through a Builder that shares a read-only message until
 * its first mutation, copies it at that point, and returns it read-only again from BuildPartial.
 * Parsing starts in the static ParseFrom overloads and runs through a fresh builder's MergeFrom
 * loop, which maps wire tags or field names to fields and keeps anything it does not recognise as
 * unknown fields.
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
      public sealed partial class PlanterSensors : pb::GeneratedMessage<PlanterSensors, PlanterSensors.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilder<PlanterSensors, Builder> {
          /// <summary>
          /// When a Depth is already set and is not the default instance, the two are combined
          /// field by field through a temporary Depth builder. Otherwise the argument replaces the
          /// stored value outright. In both cases HasDepth is true afterward.
          /// </summary>
          public Builder MergeDepth(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            // PrepareBuilder must run before result is touched, so that a shared read-only message
            // is copied first instead of being changed in place.
            PrepareBuilder();
            if (result.hasDepth &&
                result.depth_ != global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.DefaultInstance) {
              // BuildPartial returns the merged message without an initialization check, so a
              // partly filled Depth can still be stored.
              result.depth_ =
                global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Depth.CreateBuilder(result.depth_).MergeFrom(value).BuildPartial();
            } else {
              result.depth_ = value;
            }
            result.hasDepth = true;
            return this;
          }
          /// <summary>
          /// Clearing drops both the flag and the stored reference, so a later MergeDepth takes the
          /// replace path instead of merging.
          /// </summary>
          public Builder ClearDepth() {
            PrepareBuilder();
            result.hasDepth = false;
            result.depth_ = null;
            return this;
          }

          public bool HasFirmer {
            get { return result.hasFirmer; }
          }
          public Types.Firmer Firmer {
            get { return result.Firmer; }
            set { SetFirmer(value); }
          }
          /// <summary>
          /// Replaces any existing Firmer outright, unlike MergeFirmer. A null argument is rejected
          /// before the builder's message is copied.
          /// </summary>
          public Builder SetFirmer(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasFirmer = true;
            result.firmer_ = value;
            return this;
          }
          /// <summary>
          /// Stores the message produced by the given builder's Build(), which, unlike
          /// BuildPartial, applies the library's initialization check.
          /// </summary>
          public Builder SetFirmer(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasFirmer = true;
            result.firmer_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Follows the same rule as MergeDepth: it merges field by field into a set, non-default
          /// Firmer, and otherwise the argument becomes the stored value.
          /// </summary>
          public Builder MergeFirmer(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasFirmer &&
                result.firmer_ != global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.DefaultInstance) {
              result.firmer_ =
                global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Firmer.CreateBuilder(result.firmer_).MergeFrom(value).BuildPartial();
            } else {
              result.firmer_ = value;
            }
            result.hasFirmer = true;
            return this;
          }
          /// <summary>
          /// Resets both the flag and the reference, so HasFirmer reports false and the next
          /// MergeFirmer simply stores its argument.
          /// </summary>
          public Builder ClearFirmer() {
            PrepareBuilder();
            result.hasFirmer = false;
            result.firmer_ = null;
            return this;
          }
        }
        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class Seed : pb::GeneratedMessage<Seed, Seed.Builder> {
            /// <summary>
            /// Shared empty instance. New builders start from it, and the typed MergeFrom returns
            /// immediately when it is passed this instance.
            /// </summary>
            private static readonly Seed defaultInstance = new Seed().MakeReadOnly();
            /// <summary>
            /// The names must stay in ordinal sorted order, because the parsing loop finds them
            /// with Array.BinarySearch. Any new name has to be inserted in order, with its tag at
            /// the same index in the array below.
            /// </summary>
            private static readonly string[] _seedFieldNames = new string[] { "last_seed_mode", "sdrm_expected", "wavevision_updates_enabled" };
            /// <summary>
            /// Each tag is aligned by index with the name above it and equals the field number
            /// shifted left three bits plus wire type 0 for varints. So last_seed_mode (field 1) is
            /// 8, sdrm_expected (field 3) is 24 and wavevision_updates_enabled (field 2) is 16.
            /// </summary>
            private static readonly uint[] _seedFieldTags = new uint[] { 8, 24, 16 };

            private Seed() { }

            public static Seed DefaultInstance {
              get { return defaultInstance; }
            }

            public override Seed DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override Seed ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Seed__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<Seed, Seed.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Seed__FieldAccessorTable; }
            }

            public const int LastSeedModeFieldNumber = 1;
            /// <summary>
            /// Has-flags record whether a field was explicitly set or parsed. The value getters
            /// alone cannot tell an unset field from one that holds its default.
            /// </summary>
            private bool hasLastSeedMode;
            /// <summary>
            /// An unset LastSeedMode reads as SEED_MODE_SMART_CONN, the same value as an explicit
            /// zero, so callers need HasLastSeedMode to tell the two apart.
            /// </summary>
            private global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.Types.SeedMode lastSeedMode_ = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.Types.SeedMode.SEED_MODE_SMART_CONN;
            public bool HasLastSeedMode {
              get { return hasLastSeedMode; }
            }
            public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.Types.SeedMode LastSeedMode {
              get { return lastSeedMode_; }
            }

            public const int WavevisionUpdatesEnabledFieldNumber = 2;
            private bool hasWavevisionUpdatesEnabled;
            /// <summary>
            /// The default is true, so an unset field reads as enabled. Only
            /// HasWavevisionUpdatesEnabled shows whether the value was actually sent.
            /// </summary>
            private bool wavevisionUpdatesEnabled_ = true;
            public bool HasWavevisionUpdatesEnabled {
              get { return hasWavevisionUpdatesEnabled; }
            }
            public bool WavevisionUpdatesEnabled {
              get { return wavevisionUpdatesEnabled_; }
            }

            public const int SdrmExpectedFieldNumber = 3;
            private bool hasSdrmExpected;
            private bool sdrmExpected_;
            public bool HasSdrmExpected {
              get { return hasSdrmExpected; }
            }
            public bool SdrmExpected {
              get { return sdrmExpected_; }
            }

            /// <summary>
            /// None of the three fields is required, so there is nothing to check and the result is
            /// always true.
            /// </summary>
            public override bool IsInitialized {
              get {
                return true;
              }
            }

            /// <summary>
            /// Writes the set fields in field-number order, followed by the unknown fields. The
            /// name array is in alphabetical order, so field 2 uses index 2 and field 3 uses index
            /// 1. CalcSerializedSize runs first so the size cache is filled before any bytes are
            /// written.
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _seedFieldNames;
              if (hasLastSeedMode) {
                output.WriteEnum(1, field_names[0], (int) LastSeedMode, LastSeedMode);
              }
              if (hasWavevisionUpdatesEnabled) {
                output.WriteBool(2, field_names[2], WavevisionUpdatesEnabled);
              }
              if (hasSdrmExpected) {
                output.WriteBool(3, field_names[1], SdrmExpected);
              }
              UnknownFields.WriteTo(output);
            }

            /// <summary>
            /// -1 marks the size as not yet computed. A real size is never negative, so the
            /// sentinel cannot clash with a computed value.
            /// </summary>
            private int memoizedSerializedSize = -1;
            public override int SerializedSize {
              get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                return CalcSerializedSize();
              }
            }

            /// <summary>
            /// Adds tag plus payload bytes for each set field, then the unknown fields. For
            /// example, all three fields set with LastSeedMode SRM gives 2 + 2 + 2 = 6 bytes. The
            /// total is cached and never reset here, so it is only correct for a message whose
            /// fields no longer change.
            /// </summary>
            private int CalcSerializedSize() {
              int size = memoizedSerializedSize;
              if (size != -1) return size;

              size = 0;
              if (hasLastSeedMode) {
                size += pb::CodedOutputStream.ComputeEnumSize(1, (int) LastSeedMode);
              }
              if (hasWavevisionUpdatesEnabled) {
                size += pb::CodedOutputStream.ComputeBoolSize(2, WavevisionUpdatesEnabled);
              }
              if (hasSdrmExpected) {
                size += pb::CodedOutputStream.ComputeBoolSize(3, SdrmExpected);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
            /// <summary>
            /// Each ParseFrom overload builds through a fresh builder and BuildParsed. The
            /// overloads differ only in the input source and whether an extension registry is
            /// passed.
            /// </summary>
            public static Seed ParseFrom(pb::ByteString data) {
              return CreateBuilder().MergeFrom(data).BuildParsed();
            }
            public static Seed ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
              return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
            }
            public static Seed ParseFrom(byte[] data) {
              return CreateBuilder().MergeFrom(data).BuildParsed();
            }
            public static Seed ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
              return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
            }
            public static Seed ParseFrom(global::System.IO.Stream input) {
              return CreateBuilder().MergeFrom(input).BuildParsed();
            }
            public static Seed ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
            }
            /// <summary>
            /// The delimited form reads a length prefix before the message body, so several
            /// messages can be read in turn from one stream.
            /// </summary>
            public static Seed ParseDelimitedFrom(global::System.IO.Stream input) {
              return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
            }
            public static Seed ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
              return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
            }
            public static Seed ParseFrom(pb::ICodedInputStream input) {
              return CreateBuilder().MergeFrom(input).BuildParsed();
            }
            public static Seed ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
            }
            /// <summary>
            /// Returns the same instance unchanged. Whether a message may still be written is
            /// tracked by the builder's resultIsReadOnly flag, not by the message itself.
            /// </summary>
            private Seed MakeReadOnly() {
              return this;
            }

            public static Builder CreateBuilder() { return new Builder(); }
            /// <summary>
            /// The new builder shares this message and copies it only when a setter or merge first
            /// runs.
            /// </summary>
            public override Builder ToBuilder() { return CreateBuilder(this); }
            public override Builder CreateBuilderForType() { return new Builder(); }
            public static Builder CreateBuilder(Seed prototype) {
              return new Builder(prototype);
            }

            #region Nested types
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class Builder : pb::GeneratedBuilder<Seed, Builder> {
              /// <summary>
              /// While true, result may be shared with other holders (the default instance, a
              /// prototype or an already built message). Every write must therefore go through
              /// PrepareBuilder first.
              /// </summary>
              private bool resultIsReadOnly;
              private Seed result;

              protected override Builder ThisBuilder {
                get { return this; }
              }

              public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
              }

              internal Builder(Seed cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
              }

              /// <summary>
              /// Copy-on-write step. The flag is cleared before MergeFrom(original) because
              /// MergeFrom calls PrepareBuilder itself, and with the flag still set the two would
              /// recurse without end. Copying from the default instance returns early inside
              /// MergeFrom, leaving the new Seed empty.
              /// </summary>
              private Seed PrepareBuilder() {
                if (resultIsReadOnly) {
                  Seed original = result;
                  result = new Seed();
                  resultIsReadOnly = false;
                  MergeFrom(original);
                }
                return result;
              }

              public override bool IsInitialized {
                get { return result.IsInitialized; }
              }

              /// <summary>
              /// Routes the base builder's access through PrepareBuilder, so that it always works
              /// on a writable copy.
              /// </summary>
              protected override Seed MessageBeingBuilt {
                get { return PrepareBuilder(); }
              }

              /// <summary>
              /// Returns to the shared default instance without allocating; the next mutation will
              /// copy it.
              /// </summary>
              public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
              }

              /// <summary>
              /// A read-only result can be shared by the clone. A writable one is copied into a new
              /// builder so the two builders don't alter the same message.
              /// </summary>
              public override Builder Clone() {
                if (resultIsReadOnly) {
                  return new Builder(result);
                }

                return new Builder().MergeFrom(result);
              }

              public override pbd::MessageDescriptor DescriptorForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.Descriptor; }
              }
              
              public override global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed DefaultInstanceForType {
                get { return global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.DefaultInstance; }
              }

              /// <summary>
              /// Marks the result read-only again, so the next setter on this builder copies it
              /// instead of changing the message just returned. Calling this twice with no changes
              /// in between returns the same instance.
              /// </summary>
              public override global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed BuildPartial() {
                if (resultIsReadOnly) {
                  return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
              }

              /// <summary>
              /// Seed messages go to the typed overload below. Any other message type is handed to
              /// the generic base merge.
              /// </summary>
              public override Builder MergeFrom(pb::IMessage other) {
                if (other is global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed) {
                  return MergeFrom((global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed) other);
                } else {
                  base.MergeFrom(other);
                  return this;
                }
              }

              /// <summary>
              /// Only fields set on other overwrite this builder's values. For example, if the
              /// builder holds LastSeedMode SRM and other sets only SdrmExpected, LastSeedMode
              /// stays SRM and SdrmExpected is copied. Unknown fields from other are merged in as
              /// well.
              /// </summary>
              public override Builder MergeFrom(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed other) {
                if (other == global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasLastSeedMode) {
                  LastSeedMode = other.LastSeedMode;
                }
                if (other.HasWavevisionUpdatesEnabled) {
                  WavevisionUpdatesEnabled = other.WavevisionUpdatesEnabled;
                }
                if (other.HasSdrmExpected) {
                  SdrmExpected = other.SdrmExpected;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
              }

              public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
              }

              /// <summary>
              /// Reads tag after tag until the input ends or an end-group tag appears. Known tags
              /// fill fields directly on result, and everything else collects in a lazily created
              /// unknown-field builder.
              /// </summary>
              public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                  // Readers that identify fields by name report tag 0 together with the name. The
                  // name is mapped to its wire tag through the sorted name table, and unmatched
                  // names are stored as unknown fields.
                  if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_seedFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                      tag = _seedFieldTags[field_ordinal];
                    else {
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      continue;
                    }
                  }
                  switch (tag) {
                    // Tag 0 with no name to resolve is not valid input, so parsing throws.
                    case 0: {
                      throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
                      // An end-group tag ends this message when it is read as a group. The unknown
                      // fields collected so far are saved before returning.
                      if (pb::WireFormat.IsEndGroupTag(tag)) {
                        if (unknownFields != null) {
                          this.UnknownFields = unknownFields.Build();
                        }
                        return this;
                      }
                      // Any tag not handled by a case here is kept as an unknown field rather than
                      // dropped, so it survives a later WriteTo.
                      if (unknownFields == null) {
                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                      }
                      ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                      break;
                    }
                    case 8: {
                      object unknown;
                      // When the number is not a SeedMode member, ReadEnum hands it back as an
                      // int. It is then kept as unknown varint field 1 and HasLastSeedMode is left
                      // unchanged; a wire value of 7, for example, becomes unknown field 1 with
                      // value 7.
                      if(input.ReadEnum(ref result.lastSeedMode_, out unknown)) {
                        result.hasLastSeedMode = true;
                      } else if(unknown is int) {
                        if (unknownFields == null) {
                          unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                      }
                      break;
                    }
                    case 16: {
                      // The success result of ReadBool becomes the has-flag directly.
                      result.hasWavevisionUpdatesEnabled = input.ReadBool(ref result.wavevisionUpdatesEnabled_);
                      break;
                    }
                    case 24: {
                      result.hasSdrmExpected = input.ReadBool(ref result.sdrmExpected_);
                      break;
                    }
                  }
                }
                
                // The unknown-field builder exists only if something unrecognised was read. Input
                // with known fields only therefore leaves UnknownFields untouched.
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              

              public bool HasLastSeedMode {
                get { return result.hasLastSeedMode; }
              }
              public global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.Types.SeedMode LastSeedMode {
                get { return result.LastSeedMode; }
                set { SetLastSeedMode(value); }
              }
              /// <summary>
              /// SeedMode is a value type, so unlike the message setters this one needs no null
              /// check.
              /// </summary>
              public Builder SetLastSeedMode(global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.Types.SeedMode value) {
                PrepareBuilder();
                result.hasLastSeedMode = true;
                result.lastSeedMode_ = value;
                return this;
              }
              public Builder ClearLastSeedMode() {
                PrepareBuilder();
                result.hasLastSeedMode = false;
                // Clearing restores SEED_MODE_SMART_CONN, the same value an unparsed message
                // reports.
                result.lastSeedMode_ = global::precision.config.PlanterConfig.Types.PlanterSensors.Types.Seed.Types.SeedMode.SEED_MODE_SMART_CONN;
                return this;
              }

              public bool HasWavevisionUpdatesEnabled {
                get { return result.hasWavevisionUpdatesEnabled; }
              }
              public bool WavevisionUpdatesEnabled {
                get { return result.WavevisionUpdatesEnabled; }
                set { SetWavevisionUpdatesEnabled(value); }
              }
              public Builder SetWavevisionUpdatesEnabled(bool value) {
                PrepareBuilder();
                result.hasWavevisionUpdatesEnabled = true;
                result.wavevisionUpdatesEnabled_ = value;
                return this;
              }
              public Builder ClearWavevisionUpdatesEnabled() {
                PrepareBuilder();
                result.hasWavevisionUpdatesEnabled = false;
                // Clearing resets the value to true, its default, not to false. After a clear the
                // getter reads true while the has-flag reads false.
                result.wavevisionUpdatesEnabled_ = true;
                return this;
              }

              public bool HasSdrmExpected {
                get { return result.hasSdrmExpected; }
              }
              public bool SdrmExpected {
                get { return result.SdrmExpected; }
                set { SetSdrmExpected(value); }
              }
              public Builder SetSdrmExpected(bool value) {
                PrepareBuilder();
                result.hasSdrmExpected = true;
                result.sdrmExpected_ = value;
                return this;
              }
              public Builder ClearSdrmExpected() {
                PrepareBuilder();
                result.hasSdrmExpected = false;
                // Clearing restores false, the type's default, along with the has-flag.
                result.sdrmExpected_ = false;
                return this;
              }
            }
            #endregion

            #region Nested types
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static partial class Types {
              /// <summary>
              /// SEED_MODE_SMART_CONN is 0, the value an unset LastSeedMode falls back to. Any
              /// number other than 0 or 1 on the wire ends up as an unknown field.
              /// </summary>
              public enum SeedMode {
                SEED_MODE_SMART_CONN = 0,
                SEED_MODE_SRM = 1,
              }
              
            }
            #endregion

            /// <summary>
            /// Reads PlanterConfig.Descriptor so its static setup runs before Seed's descriptor and
            /// accessor table are needed. The comparison result itself is discarded.
            /// </summary>
            static Seed() {
              object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
            }
          }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed partial class Radar : pb::GeneratedMessage<Radar, Radar.Builder> {
            /// <summary>
            /// Shared empty Radar that DefaultInstance and DefaultInstanceForType return.
            /// </summary>
            private static readonly Radar defaultInstance = new Radar().MakeReadOnly();
            /// <summary>
            /// Names are kept in ordinal sorted order, index-aligned with the tags below, so they
            /// can be looked up by binary search.
            /// </summary>
            private static readonly string[] _radarFieldNames = new string[] { "cal_status", "min_speed", "pulses_per_foot" };
            /// <summary>
            /// Floats use wire type 5 (fixed 32-bit): pulses_per_foot (field 2) is 2&lt;&lt;3 | 5 =
            /// 21 and min_speed (field 3) is 3&lt;&lt;3 | 5 = 29. The cal_status varint (field 1)
            /// is 8.
            /// </summary>
            private static readonly uint[] _radarFieldTags = new uint[] { 8, 29, 21 };

            private Radar() { }

            public static Radar DefaultInstance {
              get { return defaultInstance; }
            }

            public override Radar DefaultInstanceForType {
              get { return DefaultInstance; }
            }

            protected override Radar ThisMessage {
              get { return this; }
            }

            public static pbd::MessageDescriptor Descriptor {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Radar__Descriptor; }
            }

            protected override pb::FieldAccess.FieldAccessorTable<Radar, Radar.Builder> InternalFieldAccessors {
              get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_PlanterSensors_Radar__FieldAccessorTable; }
            }

            #region Nested types
            #endregion

            public const int CalStatusFieldNumber = 1;
            private bool hasCalStatus;
            /// <summary>
            /// Starts at the enum's zero value, which is what CalStatus returns while HasCalStatus
            /// is false.
            /// </summary>
            private global::precision.config.PlanterConfig.Types.CalibrationStatus calStatus_;
            public bool HasCalStatus {
              get { return hasCalStatus; }
            }
            public global::precision.config.PlanterConfig.Types.CalibrationStatus CalStatus {
              get { return calStatus_; }
            }

            public const int PulsesPerFootFieldNumber = 2;
            private bool hasPulsesPerFoot;
            /// <summary>
            /// Starts at 0, so an unset PulsesPerFoot reads as zero; HasPulsesPerFoot tells whether
            /// a value was given.
            /// </summary>
            private float pulsesPerFoot_;
            public bool HasPulsesPerFoot {
              get { return hasPulsesPerFoot; }
            }
            public float PulsesPerFoot {
              get { return pulsesPerFoot_; }
            }

            public const int MinSpeedFieldNumber = 3;
            private bool hasMinSpeed;
            /// <summary>
            /// An unset MinSpeed reads as 0.1 rather than zero; check HasMinSpeed to know whether
            /// it was actually sent.
            /// </summary>
            private float minSpeed_ = 0.1F;
            public bool HasMinSpeed {
              get { return hasMinSpeed; }
            }
            public float MinSpeed {
              get { return minSpeed_; }
            }

            /// <summary>
            /// Radar has no required fields, so the check always succeeds.
            /// </summary>
            public override bool IsInitialized {
              get {
                return true;
              }
            }

            /// <summary>
            /// Fields are written in number order while names are indexed alphabetically, so field
            /// 2 uses index 2 and field 3 uses index 1. The size is cached before writing, as in
            /// Seed.
            /// </summary>
            public override void WriteTo(pb::ICodedOutputStream output) {
              CalcSerializedSize();
              string[] field_names = _radarFieldNames;
              if (hasCalStatus) {
                output.WriteEnum(1, field_names[0], (int) CalStatus, CalStatus);
              }
              if (hasPulsesPerFoot) {
                output.WriteFloat(2, field_names[2], PulsesPerFoot);
              }
              if (hasMinSpeed) {
                output.WriteFloat(3, field_names[1], MinSpeed);
              }
              UnknownFields.WriteTo(output);
            }

            /// <summary>
            /// -1 means the size has not been computed yet; any real size is zero or more.
            /// </summary>
            private int memoizedSerializedSize = -1;
            public override int SerializedSize {
              get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                return CalcSerializedSize();
              }
            }

            /// <summary>
            /// Each float costs 5 bytes (one tag byte plus four fixed bytes), and an enum with a
            /// small value costs 2. With all three fields set the total is 2 + 5 + 5 = 12, plus any
            /// unknown fields, and it is cached afterward.
            /// </summary>
            private int CalcSerializedSize() {
              int size = memoizedSerializedSize;
              if (size != -1) return size;

              size = 0;
              if (hasCalStatus) {
                size += pb::CodedOutputStream.ComputeEnumSize(1, (int) CalStatus);
              }
              if (hasPulsesPerFoot) {
                size += pb::CodedOutputStream.ComputeFloatSize(2, PulsesPerFoot);
              }
              if (hasMinSpeed) {
                size += pb::CodedOutputStream.ComputeFloatSize(3, MinSpeed);
              }
              size += UnknownFields.SerializedSize;
              memoizedSerializedSize = size;
              return size;
            }
            /// <summary>
            /// Parses through a fresh builder and BuildParsed, in the same way as Seed's overloads.
            /// </summary>
            public static Radar ParseFrom(pb::ByteString data) {
              return CreateBuilder().MergeFrom(data).BuildParsed();
            }
          }
        }
        #endregion
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
