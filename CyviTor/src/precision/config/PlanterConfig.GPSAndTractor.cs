/*
 * Defines the GPS and Tractor configuration messages nested in PlanterConfig, with full
 * protocol-buffer encoding and decoding for GPS. A GPS value is made through its Builder, which
 * first shares a read-only instance and copies it on the first change (PrepareBuilder), so a
 * message that has been handed out is not altered afterwards. Parsing runs ParseFrom →
 * CreateBuilder → MergeFrom(input), which reads tags, stores known fields into the builder's
 * result and keeps unrecognised data in UnknownFields, then BuildParsed returns the message.
 * WriteTo emits each field whose has-flag is set, in field-number order, followed by the retained
 * unknown fields. Tractor holds field values with has-flags, and its Offset getters fall back to a
 * shared default instance.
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

      #region GPS
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class GPS : pb::GeneratedMessage<GPS, GPS.Builder> {

        #region Messages
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
          #region Enums
          /// <summary>
          /// The numeric values are what goes on the wire: WriteTo casts the enum to int, and on
          /// parsing ReadEnum only accepts numbers defined here.
          /// </summary>
          public enum CorrectionLevel {
            GPS_CORRECTION_LEVEL_NORMAL = 0,
            GPS_CORRECTION_LEVEL_HIGH = 1,
          }

          /// <summary>
          /// Holds three values, 0 to 2, and is field 1 of GPS, encoded as varint tag 8 (1 &lt;&lt;
          /// 3 | 0).
          /// </summary>
          public enum CorrectionMode {
            GPS_CORRECTION_MODE_ENABLED = 0,
            GPS_CORRECTION_MODE_DISABLED = 1,
            GPS_CORRECTION_MODE_GPS_SPEED = 2,
          }

          /// <summary>
          /// A parsed number outside 0 and 1 is not stored in HeadingMode but kept as an unknown
          /// varint under field 3.
          /// </summary>
          public enum HeadingMode {
            GPS_HEADING_MODE_CALCULATED = 0,
            GPS_HEADING_MODE_RAW = 1,
          }

          public enum PrimaryPacket {
            GPS_PRIMARY_PACKET_NORMAL = 0,
            GPS_PRIMARY_PACKET_FORCE_RMC = 1,
          }

          /// <summary>
          /// A value of 0 is both the enum default and the value that ClearPrimarySpeedSource
          /// restores.
          /// </summary>
          public enum PrimarySpeedSource {
            PRIMARY_SPEED_SOURCE_GPS = 0,
            PRIMARY_SPEED_SOURCE_RADAR = 1,
            PRIMARY_SPEED_SOURCE_WHEEL_SPEED = 2,
          }

          #endregion
          
        }
        #endregion

        /// <summary>
        /// Returns the stored string even when HasAccuracy is false, so callers must check the
        /// has-flag to tell an explicit empty value from an absent one.
        /// </summary>
        public string Accuracy {
          get { return accuracy_; }
        }

        /// <summary>
        /// No field is checked, so every GPS counts as initialized and BuildParsed never rejects it
        /// for missing values.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Runs CalcSerializedSize first so the memoized size is in place before any nested length
        /// prefix is written.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          // The names array is sorted alphabetically for binary search, so its indexes do not
          // follow field numbers: correction_mode is index 2, accuracy is index 0.
          string[] field_names = _gPSFieldNames;
          if (hasCorrectionMode) {
            output.WriteEnum(1, field_names[2], (int) CorrectionMode, CorrectionMode);
          }
          if (hasCorrectionLevel) {
            output.WriteEnum(2, field_names[1], (int) CorrectionLevel, CorrectionLevel);
          }
          if (hasHeadingMode) {
            output.WriteEnum(3, field_names[3], (int) HeadingMode, HeadingMode);
          }
          if (hasPrimaryPacket) {
            output.WriteEnum(4, field_names[6], (int) PrimaryPacket, PrimaryPacket);
          }
          if (hasPrimarySpeedSource) {
            output.WriteEnum(5, field_names[7], (int) PrimarySpeedSource, PrimarySpeedSource);
          }
          if (hasMake) {
            output.WriteString(6, field_names[4], Make);
          }
          if (hasModel) {
            output.WriteString(7, field_names[5], Model);
          }
          if (hasAccuracy) {
            output.WriteString(8, field_names[0], Accuracy);
          }
          // Unknown fields are written last, so data from a newer schema that was kept while
          // parsing survives a read and write round trip.
          UnknownFields.WriteTo(output);
        }

        public override int SerializedSize {
          get {
            // A value of -1 means the size has not been worked out yet; any other value is reused
            // without recounting.
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Adds up the encoded size of each field whose has-flag is set, plus the unknown fields,
        /// and stores the total in memoizedSerializedSize. Each term includes the tag byte as well
        /// as the value: a string such as "abc" in field 6 takes 1 tag byte, 1 length byte and 3
        /// data bytes, 5 in total.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
            
          size = 0;
          if (hasCorrectionMode) {
            size += pb::CodedOutputStream.ComputeEnumSize(1, (int) CorrectionMode);
          }
          if (hasCorrectionLevel) {
            size += pb::CodedOutputStream.ComputeEnumSize(2, (int) CorrectionLevel);
          }
          if (hasHeadingMode) {
            size += pb::CodedOutputStream.ComputeEnumSize(3, (int) HeadingMode);
          }
          if (hasPrimaryPacket) {
            size += pb::CodedOutputStream.ComputeEnumSize(4, (int) PrimaryPacket);
          }
          if (hasPrimarySpeedSource) {
            size += pb::CodedOutputStream.ComputeEnumSize(5, (int) PrimarySpeedSource);
          }
          if (hasMake) {
            size += pb::CodedOutputStream.ComputeStringSize(6, Make);
          }
          if (hasModel) {
            size += pb::CodedOutputStream.ComputeStringSize(7, Model);
          }
          if (hasAccuracy) {
            size += pb::CodedOutputStream.ComputeStringSize(8, Accuracy);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// Each ParseFrom overload starts a fresh builder, merges the input into it and returns the
        /// built message; the overloads differ only in the input source and whether an extension
        /// registry is given.
        /// </summary>
        public static GPS ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static GPS ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static GPS ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static GPS ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static GPS ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();        
        }
        public static GPS ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();        
        }
        /// <summary>
        /// Reads a length prefix first and then only that many bytes, so several messages can
        /// follow one another in a single stream.
        /// </summary>
        public static GPS ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static GPS ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static GPS ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static GPS ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Needs no work, since read-only state is tracked by the builder's resultIsReadOnly flag
        /// rather than by the message itself.
        /// </summary>
        private GPS MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this instance until its first change, so calling ToBuilder costs
        /// no copy.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(GPS prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<GPS, Builder> {
          /// <summary>
          /// True while result is shared (the default instance, a prototype or an already built
          /// message) and so must be copied before it is changed.
          /// </summary>
          private bool resultIsReadOnly;
          private GPS result;

          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(GPS cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Copy-on-write step that every mutator calls first. Clearing the flag before
          /// MergeFrom(original) matters: the setters called inside MergeFrom call PrepareBuilder
          /// again, and with the flag still set they would copy once more and recurse. When
          /// original is the default instance, MergeFrom returns at once and result stays an empty
          /// new GPS.
          /// </summary>
          private GPS PrepareBuilder() {
            if (resultIsReadOnly) {
              GPS original = result;
              result = new GPS();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override GPS MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Goes back to sharing the default instance instead of resetting each field, so the next
          /// change starts from an empty copy.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders, because whichever changes first
          /// makes its own copy; a writable result must be copied through MergeFrom so that the two
          /// builders do not edit the same object.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.config.PlanterConfig.Types.GPS.Descriptor; }
          }
          
          public override GPS DefaultInstanceForType {
            get { return global::precision.config.PlanterConfig.Types.GPS.DefaultInstance; }
          }
          
          /// <summary>
          /// Marks result read-only before returning it, so later changes through this builder go
          /// to a new copy and leave the returned message unchanged. A second call with no change
          /// in between returns the same instance.
          /// </summary>
          public override GPS BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Uses the typed merge for GPS; any other message type is handled by the base class's
          /// merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is GPS) {
              return MergeFrom((GPS) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Copies only the fields that are set on other, overwriting the values already held
          /// here, then combines the unknown fields. Comparing by reference to DefaultInstance
          /// skips the copy-on-write step when there is nothing to merge.
          /// </summary>
          public override Builder MergeFrom(GPS other) {
            if (other == global::precision.config.PlanterConfig.Types.GPS.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasCorrectionMode) {
              CorrectionMode = other.CorrectionMode;
            }
            if (other.HasCorrectionLevel) {
              CorrectionLevel = other.CorrectionLevel;
            }
            if (other.HasHeadingMode) {
              HeadingMode = other.HeadingMode;
            }
            if (other.HasPrimaryPacket) {
              PrimaryPacket = other.PrimaryPacket;
            }
            if (other.HasPrimarySpeedSource) {
              PrimarySpeedSource = other.PrimarySpeedSource;
            }
            if (other.HasMake) {
              Make = other.Make;
            }
            if (other.HasModel) {
              Model = other.Model;
            }
            if (other.HasAccuracy) {
              Accuracy = other.Accuracy;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tags until the input ends or an end-group tag appears, filling result directly
          /// through its fields. Unknown data is gathered into a builder created on first need from
          /// the existing UnknownFields, and is stored back only if something was added.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            // ReadTag can return a tag of 0 with a field name, and the name is then turned into a
            // tag through the sorted name table.
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                // Needs _gPSFieldNames to be in ordinal sort order, and _gPSFieldTags to be at the
                // same indexes. For example, "heading_mode" is found at index 3, which maps to tag
                // 24.
                int field_ordinal = global::System.Array.BinarySearch(_gPSFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _gPSFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A real tag of 0, or one left at 0 after name lookup, is not a valid field and
                // ends parsing with an exception.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag closes the group that contains this message, so parsing stops
                  // here and leaves the rest of the input to the caller.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                // The case labels are full tags, field number << 3 | wire type: 8 is field 1 as a
                // varint, and 50 is field 6 (6 << 3 | 2) as a length-delimited string.
                case 8: {
                  object unknown;
                  // ReadEnum returns false for a number that CorrectionMode does not define; that
                  // number is then kept as an unknown varint under field 1 instead of being
                  // dropped, and the has-flag is left unchanged.
                  if(input.ReadEnum(ref result.correctionMode_, out unknown)) {
                    result.hasCorrectionMode = true;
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
                  if(input.ReadEnum(ref result.correctionLevel_, out unknown)) {
                    result.hasCorrectionLevel = true;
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
                  if(input.ReadEnum(ref result.headingMode_, out unknown)) {
                    result.hasHeadingMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(3, (ulong)(int)unknown);
                  }
                  break;
                }
                case 32: {
                  object unknown;
                  if(input.ReadEnum(ref result.primaryPacket_, out unknown)) {
                    result.hasPrimaryPacket = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(4, (ulong)(int)unknown);
                  }
                  break;
                }
                case 40: {
                  object unknown;
                  if(input.ReadEnum(ref result.primarySpeedSource_, out unknown)) {
                    result.hasPrimarySpeedSource = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    unknownFields.MergeVarintField(5, (ulong)(int)unknown);
                  }
                  break;
                }
                // The has-flag takes the result of ReadString, so a failed read leaves the field
                // marked as not set.
                case 50: {
                  result.hasMake = input.ReadString(ref result.make_);
                  break;
                }
                case 58: {
                  result.hasModel = input.ReadString(ref result.model_);
                  break;
                }
                case 66: {
                  result.hasAccuracy = input.ReadString(ref result.accuracy_);
                  break;
                }
              }
            }
            
            // Reached when the input runs out rather than at an end-group tag; unknown data
            // gathered along the way is stored on the same terms.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          /// <summary>
          /// Each Has property reports the has-flag of the message being built, which is what
          /// decides whether MergeFrom copies the field and whether WriteTo emits it.
          /// </summary>
          public bool HasCorrectionMode {
            get { return result.hasCorrectionMode; }
          }
          public global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionMode CorrectionMode {
            get { return result.CorrectionMode; }
            set { SetCorrectionMode(value); }
          }
          /// <summary>
          /// Every setter copies a shared result before writing, then sets the has-flag together
          /// with the value, so a value equal to the default still counts as set and is serialized.
          /// </summary>
          public Builder SetCorrectionMode(global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionMode value) {
            PrepareBuilder();
            result.hasCorrectionMode = true;
            result.correctionMode_ = value;
            return this;
          }
          public Builder ClearCorrectionMode() {
            PrepareBuilder();
            result.hasCorrectionMode = false;
            result.correctionMode_ = global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionMode.GPS_CORRECTION_MODE_GPS_SPEED;
            return this;
          }
          
          public bool HasCorrectionLevel {
            get { return result.hasCorrectionLevel; }
          }
          public global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionLevel CorrectionLevel {
            get { return result.CorrectionLevel; }
            set { SetCorrectionLevel(value); }
          }
          public Builder SetCorrectionLevel(global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionLevel value) {
            PrepareBuilder();
            result.hasCorrectionLevel = true;
            result.correctionLevel_ = value;
            return this;
          }
          /// <summary>
          /// Clearing sets the has-flag to false and also puts back the default value, so the
          /// getter no longer returns the old value.
          /// </summary>
          public Builder ClearCorrectionLevel() {
            PrepareBuilder();
            result.hasCorrectionLevel = false;
            result.correctionLevel_ = global::precision.config.PlanterConfig.Types.GPS.Types.CorrectionLevel.GPS_CORRECTION_LEVEL_NORMAL;
            return this;
          }
          
          public bool HasHeadingMode {
            get { return result.hasHeadingMode; }
          }
          public global::precision.config.PlanterConfig.Types.GPS.Types.HeadingMode HeadingMode {
            get { return result.HeadingMode; }
            set { SetHeadingMode(value); }
          }
          public Builder SetHeadingMode(global::precision.config.PlanterConfig.Types.GPS.Types.HeadingMode value) {
            PrepareBuilder();
            result.hasHeadingMode = true;
            result.headingMode_ = value;
            return this;
          }
          public Builder ClearHeadingMode() {
            PrepareBuilder();
            result.hasHeadingMode = false;
            result.headingMode_ = global::precision.config.PlanterConfig.Types.GPS.Types.HeadingMode.GPS_HEADING_MODE_CALCULATED;
            return this;
          }
          
          public bool HasPrimaryPacket {
            get { return result.hasPrimaryPacket; }
          }
          public global::precision.config.PlanterConfig.Types.GPS.Types.PrimaryPacket PrimaryPacket {
            get { return result.PrimaryPacket; }
            set { SetPrimaryPacket(value); }
          }
          public Builder SetPrimaryPacket(global::precision.config.PlanterConfig.Types.GPS.Types.PrimaryPacket value) {
            PrepareBuilder();
            result.hasPrimaryPacket = true;
            result.primaryPacket_ = value;
            return this;
          }
          public Builder ClearPrimaryPacket() {
            PrepareBuilder();
            result.hasPrimaryPacket = false;
            result.primaryPacket_ = global::precision.config.PlanterConfig.Types.GPS.Types.PrimaryPacket.GPS_PRIMARY_PACKET_NORMAL;
            return this;
          }
          
          public bool HasPrimarySpeedSource {
            get { return result.hasPrimarySpeedSource; }
          }
          public global::precision.config.PlanterConfig.Types.GPS.Types.PrimarySpeedSource PrimarySpeedSource {
            get { return result.PrimarySpeedSource; }
            set { SetPrimarySpeedSource(value); }
          }
          public Builder SetPrimarySpeedSource(global::precision.config.PlanterConfig.Types.GPS.Types.PrimarySpeedSource value) {
            PrepareBuilder();
            result.hasPrimarySpeedSource = true;
            result.primarySpeedSource_ = value;
            return this;
          }
          public Builder ClearPrimarySpeedSource() {
            PrepareBuilder();
            result.hasPrimarySpeedSource = false;
            result.primarySpeedSource_ = global::precision.config.PlanterConfig.Types.GPS.Types.PrimarySpeedSource.PRIMARY_SPEED_SOURCE_GPS;
            return this;
          }
          
          public bool HasMake {
            get { return result.hasMake; }
          }
          public string Make {
            get { return result.Make; }
            set { SetMake(value); }
          }
          /// <summary>
          /// Rejects null before PrepareBuilder runs, so a failed call leaves the builder's state
          /// and sharing unchanged.
          /// </summary>
          public Builder SetMake(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasMake = true;
            result.make_ = value;
            return this;
          }
          /// <summary>
          /// Puts back the empty string rather than null, so the Make getter never returns null
          /// after a clear.
          /// </summary>
          public Builder ClearMake() {
            PrepareBuilder();
            result.hasMake = false;
            result.make_ = "";
            return this;
          }
          
          public bool HasModel {
            get { return result.hasModel; }
          }
          public string Model {
            get { return result.Model; }
            set { SetModel(value); }
          }
          public Builder SetModel(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasModel = true;
            result.model_ = value;
            return this;
          }
          public Builder ClearModel() {
            PrepareBuilder();
            result.hasModel = false;
            result.model_ = "";
            return this;
          }
          
          public bool HasAccuracy {
            get { return result.hasAccuracy; }
          }
          public string Accuracy {
            get { return result.Accuracy; }
            set { SetAccuracy(value); }
          }
          public Builder SetAccuracy(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasAccuracy = true;
            result.accuracy_ = value;
            return this;
          }
          public Builder ClearAccuracy() {
            PrepareBuilder();
            result.hasAccuracy = false;
            result.accuracy_ = "";
            return this;
          }
        }
        /// <summary>
        /// The default instance is built here, so it is ready before any builder uses it in
        /// Builder() or Clear().
        /// </summary>
        static GPS() {
          defaultInstance = new GPS().MakeReadOnly();
          // The two arrays run in parallel: the names are sorted ordinally for the binary search
          // in MergeFrom, and each tag sits at the index of its name, such as "make" at 4 with tag
          // 50 (field 6, length-delimited).
          _gPSFieldNames = new string[] { "accuracy", "correction_level", "correction_mode", "heading_mode", "make", "model", "primary_packet", "primary_speed_source" };
          _gPSFieldTags = new uint[] { 66, 16, 8, 24, 50, 58, 32, 40 };
          // The comparison itself does nothing; reading the Descriptor property makes the
          // descriptor class run its static initialization before GPS is used.
          object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
        }
      }
      #endregion

      #region Tractor
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Tractor : pb::GeneratedMessage<Tractor, Tractor.Builder> {        
        private Tractor() { }
        /// <summary>
        /// Built when the class is initialized, and returned by DefaultInstance and
        /// DefaultInstanceForType.
        /// </summary>
        private static readonly Tractor defaultInstance = new Tractor().MakeReadOnly();
        /// <summary>
        /// Sorted ordinally in the same way as the GPS name table, with _tractorFieldTags holding
        /// the tag for each name at the same index.
        /// </summary>
        private static readonly string[] _tractorFieldNames = new string[] { "gps_mounting_location", "gps_offset", "hitch_offset", "hitch_type", "make", "make_name", "model", "pivot_offset", "rear_axle_offset",
          "record_boundary_offset", "steering_type" };
        /// <summary>
        /// Tags follow field &lt;&lt; 3 | wire type: make is 8 (field 1 varint), make_name 18
        /// (field 2, length-delimited), pivot_offset 50 (field 6 sub-message) and
        /// gps_mounting_location 88 (field 11 varint).
        /// </summary>
        private static readonly uint[] _tractorFieldTags = new uint[] { 88, 66, 74, 40, 8, 18, 26, 50, 58, 82, 32 };
        
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Tractor__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<Tractor, Tractor.Builder> InternalFieldAccessors {
          get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_Tractor__FieldAccessorTable; }
        }
        
        public static Tractor DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override Tractor DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override Tractor ThisMessage {
          get { return this; }
        }
        
        public const int MakeFieldNumber = 1;
        private bool hasMake;
        /// <summary>
        /// Starts at TRACTOR_MAKE_WELVELIA, which Make returns until a value is set; HasMake is
        /// what tells an explicit value apart.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.Tractor.Types.TractorMake make_ = global::precision.config.PlanterConfig.Types.Tractor.Types.TractorMake.TRACTOR_MAKE_WELVELIA;
        public bool HasMake {
          get { return hasMake; }
        }
        public global::precision.config.PlanterConfig.Types.Tractor.Types.TractorMake Make {
          get { return make_; }
        }
        
        public const int MakeNameFieldNumber = 2;
        private bool hasMakeName;
        private string makeName_ = "";
        public bool HasMakeName {
          get { return hasMakeName; }
        }
        public string MakeName {
          get { return makeName_; }
        }
        
        public const int ModelFieldNumber = 3;
        private bool hasModel;
        private string model_ = "";
        public bool HasModel {
          get { return hasModel; }
        }
        public string Model {
          get { return model_; }
        }
        
        public const int SteeringTypeFieldNumber = 4;
        private bool hasSteeringType;
        /// <summary>
        /// With no initializer this holds the enum's zero value until set.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.Tractor.Types.SteeringType steeringType_;
        public bool HasSteeringType {
          get { return hasSteeringType; }
        }
        public global::precision.config.PlanterConfig.Types.Tractor.Types.SteeringType SteeringType {
          get { return steeringType_; }
        }
        
        public const int HitchTypeFieldNumber = 5;
        private bool hasHitchType;
        private global::precision.config.PlanterConfig.Types.Tractor.Types.HitchType hitchType_;
        public bool HasHitchType {
          get { return hasHitchType; }
        }
        public global::precision.config.PlanterConfig.Types.Tractor.Types.HitchType HitchType {
          get { return hitchType_; }
        }
        
        public const int PivotOffsetFieldNumber = 6;
        private bool hasPivotOffset;
        /// <summary>
        /// Stays null until set; the PivotOffset getter then returns the shared Offset default, so
        /// callers never get null.
        /// </summary>
        private global::precision.config.PlanterConfig.Types.Offset pivotOffset_;
        public bool HasPivotOffset {
          get { return hasPivotOffset; }
        }
        public global::precision.config.PlanterConfig.Types.Offset PivotOffset {
          // Returning the default instance allows chained reads like PivotOffset.SomeField without
          // a null check; HasPivotOffset tells whether a value was really present.
          get { return pivotOffset_ ?? global::precision.config.PlanterConfig.Types.Offset.DefaultInstance; }
        }
        
        public const int RearAxleOffsetFieldNumber = 7;
        private bool hasRearAxleOffset;
        private global::precision.config.PlanterConfig.Types.Offset rearAxleOffset_;
        public bool HasRearAxleOffset {
          get { return hasRearAxleOffset; }
        }
        public global::precision.config.PlanterConfig.Types.Offset RearAxleOffset {
          get { return rearAxleOffset_ ?? global::precision.config.PlanterConfig.Types.Offset.DefaultInstance; }
        }
        
        public const int GpsOffsetFieldNumber = 8;
        private bool hasGpsOffset;
        private global::precision.config.PlanterConfig.Types.Offset gpsOffset_;
        public bool HasGpsOffset {
          get { return hasGpsOffset; }
        }
        public global::precision.config.PlanterConfig.Types.Offset GpsOffset {
          get { return gpsOffset_ ?? global::precision.config.PlanterConfig.Types.Offset.DefaultInstance; }
        }
        
        public const int HitchOffsetFieldNumber = 9;
        private bool hasHitchOffset;
        private global::precision.config.PlanterConfig.Types.Offset hitchOffset_;
        public bool HasHitchOffset {
          get { return hasHitchOffset; }
        }
        public global::precision.config.PlanterConfig.Types.Offset HitchOffset {
          get { return hitchOffset_ ?? global::precision.config.PlanterConfig.Types.Offset.DefaultInstance; }
        }
        
        public const int RecordBoundaryOffsetFieldNumber = 10;
        private bool hasRecordBoundaryOffset;
        private global::precision.config.PlanterConfig.Types.Offset recordBoundaryOffset_;
        public bool HasRecordBoundaryOffset {
          get { return hasRecordBoundaryOffset; }
        }
        public global::precision.config.PlanterConfig.Types.Offset RecordBoundaryOffset {
          get { return recordBoundaryOffset_ ?? global::precision.config.PlanterConfig.Types.Offset.DefaultInstance; }
        }
        
        public const int GpsMountingLocationFieldNumber = 11;
        private bool hasGpsMountingLocation;
        private global::precision.config.PlanterConfig.Types.Tractor.Types.GpsMountingLocation gpsMountingLocation_;
        public bool HasGpsMountingLocation {
          get { return hasGpsMountingLocation; }
        }
        public global::precision.config.PlanterConfig.Types.Tractor.Types.GpsMountingLocation GpsMountingLocation {
          get { return gpsMountingLocation_; }
        }
        
        /// <summary>
        /// No field is checked, so every Tractor counts as initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }

        /// <summary>
        /// -1 marks the size as not yet worked out, the same convention as in GPS.
        /// </summary>
        private int memoizedSerializedSize = -1;
      }
      #endregion
    }
    #endregion

  }
  
  #endregion
  
}

#endregion Designer generated code
