/*
 * Holds a status message with one unsigned integer and fourteen boolean optional fields, each
 * paired with a has-flag, and the start of a second message with seven numeric fields. Parsing
 * always runs through a Builder: the static ParseFrom overloads create one, merge the input into
 * it and build the result. The Builder is copy-on-write: it shares a read-only message until the
 * first change, PrepareBuilder then copies it into a fresh instance, and BuildPartial hands that
 * instance out and marks it read-only again so later edits copy once more. CalcSerializedSize adds
 * up the wire size of every field that is present and caches the total.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {
  #region Messages

  public sealed partial class SystemLocationData : pb::GeneratedMessage<SystemLocationData, SystemLocationData.Builder> {
    public static partial class Types {
      public sealed partial class SystemAndGpsStatus : pb::GeneratedMessage<SystemAndGpsStatus, SystemAndGpsStatus.Builder> {
        
        #region Constructors
        /// <summary>
        /// Evaluating the other type's Descriptor runs that type's static initialization before
        /// this type is used; the comparison result is thrown away, so that is its only effect.
        /// </summary>
        static SystemAndGpsStatus() {
          object.ReferenceEquals(global::precision.protobuf.Proto.FieldMapData.Descriptor, null);
        }
        #endregion

        /// <summary>
        /// Computes the wire size once and caches it in memoizedSerializedSize, which holds -1
        /// until the first call. The cache is sound because the Builder never changes a message
        /// after handing it out. Example: SystemMode = 300 and GpsValid set gives 1 tag byte plus 2
        /// varint bytes, plus 2 bytes for the bool, so 5 bytes plus any unknown fields.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          // Any value other than -1 is a size that was already computed, so it is returned without
          // summing again.
          if (size != -1) return size;
          
          size = 0;
          if (hasSystemMode) {
            // Field 1 is a varint, so its cost grows with the value: 1 tag byte plus 1 byte for 0
            // to 127, 2 bytes for 128 to 16383, and so on, up to 5 bytes for the largest uint.
            size += pb::CodedOutputStream.ComputeUInt32Size(1, SystemMode);
          }
          if (hasResetModules) {
            // Every bool field from 2 to 15 has a one-byte tag and a one-byte value, so each field
            // that is present adds exactly 2 bytes. Fields without their has-flag add nothing.
            size += pb::CodedOutputStream.ComputeBoolSize(2, ResetModules);
          }
          if (hasGpsNewValidReading) {
            size += pb::CodedOutputStream.ComputeBoolSize(3, GpsNewValidReading);
          }
          if (hasGpsValid) {
            size += pb::CodedOutputStream.ComputeBoolSize(4, GpsValid);
          }
          if (hasLocationUsable) {
            size += pb::CodedOutputStream.ComputeBoolSize(5, LocationUsable);
          }
          if (hasLocationReliable) {
            size += pb::CodedOutputStream.ComputeBoolSize(6, LocationReliable);
          }
          if (hasRadiusKnownFlag) {
            size += pb::CodedOutputStream.ComputeBoolSize(7, RadiusKnownFlag);
          }
          if (hasHeadingKnownFlag) {
            size += pb::CodedOutputStream.ComputeBoolSize(8, HeadingKnownFlag);
          }
          if (hasHeadingCorrectedFlag) {
            size += pb::CodedOutputStream.ComputeBoolSize(9, HeadingCorrectedFlag);
          }
          if (hasForward) {
            size += pb::CodedOutputStream.ComputeBoolSize(10, Forward);
          }
          if (hasPlanterLifted) {
            size += pb::CodedOutputStream.ComputeBoolSize(11, PlanterLifted);
          }
          if (hasAutoloadActive) {
            size += pb::CodedOutputStream.ComputeBoolSize(12, AutoloadActive);
          }
          if (hasCalOrTestActive) {
            size += pb::CodedOutputStream.ComputeBoolSize(13, CalOrTestActive);
          }
          if (hasSystemPlanting) {
            size += pb::CodedOutputStream.ComputeBoolSize(14, SystemPlanting);
          }
          if (hasRadarStable) {
            size += pb::CodedOutputStream.ComputeBoolSize(15, RadarStable);
          }
          // Unknown fields kept from parsing are written back out, so they count toward the size
          // as well.
          size += UnknownFields.SerializedSize;
          // Stores the total so later calls return early through the -1 check above.
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Each ParseFrom overload starts from an empty builder, merges the whole input and calls
        /// BuildParsed. The cast turns the merge result back into this Builder so the call chain
        /// can continue.
        /// </summary>
        public static SystemAndGpsStatus ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static SystemAndGpsStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Same path as the ByteString overload, but for a raw byte array. The overloads that take
        /// an extension registry pass it on to the merge, which forwards it when skipping unknown
        /// fields.
        /// </summary>
        public static SystemAndGpsStatus ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static SystemAndGpsStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads the message from the stream. The stream is expected to hold this one message, not
        /// a sequence of length-prefixed messages.
        /// </summary>
        public static SystemAndGpsStatus ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static SystemAndGpsStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads a varint length prefix and then only that many bytes, so several messages can
        /// follow each other in one stream.
        /// </summary>
        public static SystemAndGpsStatus ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static SystemAndGpsStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Takes an input that is already a coded reader, and reaches the Builder's own tag loop
        /// through MergeFrom(ICodedInputStream).
        /// </summary>
        public static SystemAndGpsStatus ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static SystemAndGpsStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance unchanged. Read-only status is tracked only by the Builder's
        /// resultIsReadOnly flag.
        /// </summary>
        private SystemAndGpsStatus MakeReadOnly() {
          return this;
        }
        
        /// <summary>
        /// A new builder starts on the shared DefaultInstance and copies nothing until its first
        /// change.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The builder starts by sharing this message, so converting to a builder is cheap until a
        /// field is set.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        /// <summary>
        /// Builds on top of prototype without copying it yet. The first setter or merge copies its
        /// fields into a new instance.
        /// </summary>
        public static Builder CreateBuilder(SystemAndGpsStatus prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Mutable companion that collects field values and produces SystemAndGpsStatus instances.
        /// Every change goes through PrepareBuilder first, so a message that was built earlier or
        /// shared is never modified.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<SystemAndGpsStatus, Builder> {
          /// <summary>
          /// Lets the base class return this concrete Builder from its chained methods.
          /// </summary>
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// True while result may be shared, either as DefaultInstance, as a prototype, or as a
          /// message already handed out by BuildPartial. It must be checked before any write to
          /// result.
          /// </summary>
          private bool resultIsReadOnly;
          /// <summary>
          /// The message being filled in; it is shared or private depending on resultIsReadOnly.
          /// </summary>
          private SystemAndGpsStatus result;
          
          /// <summary>
          /// No copy is made here; the shared default stays untouched until PrepareBuilder replaces
          /// it.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares cloneFrom and marks it read-only, so the caller's message is never changed
          /// through this builder.
          /// </summary>
          internal Builder(SystemAndGpsStatus cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Copy-on-write step: if result may be shared, it moves the fields into a new private
          /// instance, then returns the instance that may be written.
          /// </summary>
          private SystemAndGpsStatus PrepareBuilder() {
            if (resultIsReadOnly) {
              SystemAndGpsStatus original = result;
              result = new SystemAndGpsStatus();
              // Must be cleared before the merge below, because MergeFrom calls PrepareBuilder
              // again. While the flag is still set, that inner call would copy once more and never
              // finish.
              resultIsReadOnly = false;
              // Copies only the fields whose has-flags are set, plus unknown fields. If original
              // is DefaultInstance, the merge returns at once and the new empty instance is
              // already correct.
              MergeFrom(original);
            }
            return result;
          }
          /// <summary>
          /// Reads result directly without copying, so checking costs nothing even while it is
          /// shared.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Going through PrepareBuilder means base-class code that reaches the message always
          /// gets a private instance it can write to.
          /// </summary>
          protected override SystemAndGpsStatus MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Drops all fields by pointing back at the shared default rather than clearing the
          /// current instance. A message already handed out stays intact.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          /// <summary>
          /// A shared result can be shared by the clone too. A private one is copied field by
          /// field, so the two builders never write to the same instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              // new Builder() starts on DefaultInstance, and MergeFrom then copies result's
              // present fields into a fresh instance.
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus.Descriptor; }
          }
          
          public override SystemAndGpsStatus DefaultInstanceForType {
            get { return global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus.DefaultInstance; }
          }
          
          /// <summary>
          /// Returns the message without checking that it is initialized. When result is already
          /// read-only, the same instance comes back again, so two builds with no change in between
          /// yield one object.
          /// </summary>
          public override SystemAndGpsStatus BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            // Marking the instance read-only before handing it out makes the next setter copy it,
            // so the caller's message does not change.
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          /// <summary>
          /// A message of this exact type takes the field-by-field path below. Any other message is
          /// left to the library's general merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is SystemAndGpsStatus) {
              return MergeFrom((SystemAndGpsStatus) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }

          /// <summary>
          /// Overwrites each field that other has set and leaves the rest as they are, so the last
          /// merge wins for scalar values. For example, merging a message with only GpsValid=false
          /// changes only that field here.
          /// </summary>
          public override Builder MergeFrom(SystemAndGpsStatus other) {
            // A reference check against the shared default skips the copy. That instance has no
            // fields set, so the merge would change nothing.
            if (other == global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus.DefaultInstance) return this;
            // Makes result private once up front; the property setters below call PrepareBuilder
            // too, but then find nothing left to copy.
            PrepareBuilder();
            // The has-flag, not the value, decides whether to copy, so an explicitly set 0 or
            // false still overwrites this builder's value.
            if (other.HasSystemMode) {
              SystemMode = other.SystemMode;
            }
            if (other.HasResetModules) {
              ResetModules = other.ResetModules;
            }
            if (other.HasGpsNewValidReading) {
              GpsNewValidReading = other.GpsNewValidReading;
            }
            if (other.HasGpsValid) {
              GpsValid = other.GpsValid;
            }
            if (other.HasLocationUsable) {
              LocationUsable = other.LocationUsable;
            }
            if (other.HasLocationReliable) {
              LocationReliable = other.LocationReliable;
            }
            if (other.HasRadiusKnownFlag) {
              RadiusKnownFlag = other.RadiusKnownFlag;
            }
            if (other.HasHeadingKnownFlag) {
              HeadingKnownFlag = other.HeadingKnownFlag;
            }
            if (other.HasHeadingCorrectedFlag) {
              HeadingCorrectedFlag = other.HeadingCorrectedFlag;
            }
            if (other.HasForward) {
              Forward = other.Forward;
            }
            if (other.HasPlanterLifted) {
              PlanterLifted = other.PlanterLifted;
            }
            if (other.HasAutoloadActive) {
              AutoloadActive = other.AutoloadActive;
            }
            if (other.HasCalOrTestActive) {
              CalOrTestActive = other.CalOrTestActive;
            }
            if (other.HasSystemPlanting) {
              SystemPlanting = other.SystemPlanting;
            }
            if (other.HasRadarStable) {
              RadarStable = other.RadarStable;
            }
            // Unknown fields from other are added to this builder's unknown fields rather than
            // replacing them.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          /// <summary>
          /// Parses without extensions by passing the empty registry to the full overload.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          /// <summary>
          /// Reads tags until the input ends or an end-group tag arrives, and stores each known
          /// field straight into result. Everything else is collected as unknown fields. A field
          /// that appears twice keeps the value read last.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            // Created only when the first unknown field shows up, so messages with only known
            // fields never allocate it.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            // ReadTag returns false at the end of input, which ends the loop normally. For readers
            // that identify fields by name, it gives tag 0 plus the name.
            while (input.ReadTag(out tag, out field_name)) {
              // A name with tag 0 has to be turned into the binary tag before the switch can
              // handle it.
              if(tag == 0 && field_name != null) {
                // BinarySearch needs _systemAndGpsStatusFieldNames sorted in ordinal order. The
                // index found picks the matching entry in the parallel
                // _systemAndGpsStatusFieldTags array.
                int field_ordinal = global::System.Array.BinarySearch(_systemAndGpsStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _systemAndGpsStatusFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // A name that is not in the table is kept as an unknown field, and continue
                  // skips the switch, which would otherwise throw on tag 0.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              // Each tag is the field number shifted left by 3, ORed with the wire type. Every
              // field here is a varint (wire type 0), so the tags are 8 times the field number.
              switch (tag) {
                // Tag 0 is invalid on the wire, and it only reaches this point when no field name
                // came with it.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag marks the end of an enclosing group. Parsing stops here and
                  // any unknown fields collected so far are saved first.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  // The builder is seeded with the existing UnknownFields, so unknown fields from
                  // earlier merges are kept and not replaced. A known field number with a
                  // different wire type also lands here: for example, tag 10 is field 1 with wire
                  // type 2, so it becomes an unknown field rather than SystemMode.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                // Tag 8 is field 1 with wire type 0. The read writes straight into the value field
                // and its result becomes the has-flag, skipping PrepareBuilder, which already ran
                // at the top of this method.
                case 8: {
                  result.hasSystemMode = input.ReadUInt32(ref result.systemMode_);
                  break;
                }
                // Tags 16 to 120 follow the same pattern for the bool fields 2 to 15. For example,
                // 120 is 15 shifted left by 3.
                case 16: {
                  result.hasResetModules = input.ReadBool(ref result.resetModules_);
                  break;
                }
                case 24: {
                  result.hasGpsNewValidReading = input.ReadBool(ref result.gpsNewValidReading_);
                  break;
                }
                case 32: {
                  result.hasGpsValid = input.ReadBool(ref result.gpsValid_);
                  break;
                }
                case 40: {
                  result.hasLocationUsable = input.ReadBool(ref result.locationUsable_);
                  break;
                }
                case 48: {
                  result.hasLocationReliable = input.ReadBool(ref result.locationReliable_);
                  break;
                }
                case 56: {
                  result.hasRadiusKnownFlag = input.ReadBool(ref result.radiusKnownFlag_);
                  break;
                }
                case 64: {
                  result.hasHeadingKnownFlag = input.ReadBool(ref result.headingKnownFlag_);
                  break;
                }
                case 72: {
                  result.hasHeadingCorrectedFlag = input.ReadBool(ref result.headingCorrectedFlag_);
                  break;
                }
                case 80: {
                  result.hasForward = input.ReadBool(ref result.forward_);
                  break;
                }
                case 88: {
                  result.hasPlanterLifted = input.ReadBool(ref result.planterLifted_);
                  break;
                }
                case 96: {
                  result.hasAutoloadActive = input.ReadBool(ref result.autoloadActive_);
                  break;
                }
                case 104: {
                  result.hasCalOrTestActive = input.ReadBool(ref result.calOrTestActive_);
                  break;
                }
                case 112: {
                  result.hasSystemPlanting = input.ReadBool(ref result.systemPlanting_);
                  break;
                }
                case 120: {
                  result.hasRadarStable = input.ReadBool(ref result.radarStable_);
                  break;
                }
              }
            }
            
            // Saves unknown fields only when some were seen, so a message with none keeps its
            // existing set untouched.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          #region systemMode
          /// <summary>
          /// Every getter in the regions below reads result directly and never calls
          /// PrepareBuilder, so reading a field never causes a copy.
          /// </summary>
          public bool HasSystemMode {
            get { return result.hasSystemMode; }
          }
          /// <summary>
          /// The attribute is needed because uint is not part of the Common Language Specification.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public uint SystemMode {
            get { return result.SystemMode; }
            set { SetSystemMode(value); }
          }
          /// <summary>
          /// Every setter makes result private, sets the has-flag and then stores the value. It
          /// returns the builder so calls can be chained.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public Builder SetSystemMode(uint value) {
            PrepareBuilder();
            result.hasSystemMode = true;
            result.systemMode_ = value;
            return this;
          }
          /// <summary>
          /// Each Clear method makes result private first, turns the has-flag off so the field is
          /// neither written nor merged, and stores a fixed value in its place.
          /// </summary>
          public Builder ClearSystemMode() {
            PrepareBuilder();
            result.hasSystemMode = false;
            // SystemMode goes back to 0 when it is cleared.
            result.systemMode_ = 0;
            return this;
          }
          #endregion
          
          #region resetModules
          public bool HasResetModules {
            get { return result.hasResetModules; }
          }
          public bool ResetModules {
            get { return result.ResetModules; }
            set { SetResetModules(value); }
          }
          public Builder SetResetModules(bool value) {
            PrepareBuilder();
            result.hasResetModules = true;
            result.resetModules_ = value;
            return this;
          }
          public Builder ClearResetModules() {
            PrepareBuilder();
            result.hasResetModules = false;
            result.resetModules_ = false;
            return this;
          }
          #endregion
          
          #region gpsNewValidReading
          public bool HasGpsNewValidReading {
            get { return result.hasGpsNewValidReading; }
          }
          public bool GpsNewValidReading {
            get { return result.GpsNewValidReading; }
            set { SetGpsNewValidReading(value); }
          }
          public Builder SetGpsNewValidReading(bool value) {
            PrepareBuilder();
            result.hasGpsNewValidReading = true;
            result.gpsNewValidReading_ = value;
            return this;
          }
          /// <summary>
          /// This one, like ClearGpsValid, ClearLocationUsable, ClearLocationReliable,
          /// ClearRadiusKnownFlag, ClearHeadingKnownFlag, ClearForward, ClearSystemPlanting and
          /// ClearRadarStable, stores true rather than false.
          /// </summary>
          public Builder ClearGpsNewValidReading() {
            PrepareBuilder();
            result.hasGpsNewValidReading = false;
            result.gpsNewValidReading_ = true;
            return this;
          }
          #endregion
          
          #region gpsValid
          public bool HasGpsValid {
            get { return result.hasGpsValid; }
          }
          public bool GpsValid {
            get { return result.GpsValid; }
            set { SetGpsValid(value); }
          }
          public Builder SetGpsValid(bool value) {
            PrepareBuilder();
            result.hasGpsValid = true;
            result.gpsValid_ = value;
            return this;
          }
          public Builder ClearGpsValid() {
            PrepareBuilder();
            result.hasGpsValid = false;
            result.gpsValid_ = true;
            return this;
          }
          #endregion
          
          #region locationUsable
          public bool HasLocationUsable {
            get { return result.hasLocationUsable; }
          }
          public bool LocationUsable {
            get { return result.LocationUsable; }
            set { SetLocationUsable(value); }
          }
          public Builder SetLocationUsable(bool value) {
            PrepareBuilder();
            result.hasLocationUsable = true;
            result.locationUsable_ = value;
            return this;
          }
          public Builder ClearLocationUsable() {
            PrepareBuilder();
            result.hasLocationUsable = false;
            result.locationUsable_ = true;
            return this;
          }
          #endregion
          
          #region locationReliable
          public bool HasLocationReliable {
            get { return result.hasLocationReliable; }
          }
          public bool LocationReliable {
            get { return result.LocationReliable; }
            set { SetLocationReliable(value); }
          }
          public Builder SetLocationReliable(bool value) {
            PrepareBuilder();
            result.hasLocationReliable = true;
            result.locationReliable_ = value;
            return this;
          }
          public Builder ClearLocationReliable() {
            PrepareBuilder();
            result.hasLocationReliable = false;
            result.locationReliable_ = true;
            return this;
          }
          #endregion
          
          #region radiusKnownFlag
          public bool HasRadiusKnownFlag {
            get { return result.hasRadiusKnownFlag; }
          }
          public bool RadiusKnownFlag {
            get { return result.RadiusKnownFlag; }
            set { SetRadiusKnownFlag(value); }
          }
          public Builder SetRadiusKnownFlag(bool value) {
            PrepareBuilder();
            result.hasRadiusKnownFlag = true;
            result.radiusKnownFlag_ = value;
            return this;
          }
          public Builder ClearRadiusKnownFlag() {
            PrepareBuilder();
            result.hasRadiusKnownFlag = false;
            result.radiusKnownFlag_ = true;
            return this;
          }
          #endregion
          
          #region headingKnownFlag
          public bool HasHeadingKnownFlag {
            get { return result.hasHeadingKnownFlag; }
          }
          public bool HeadingKnownFlag {
            get { return result.HeadingKnownFlag; }
            set { SetHeadingKnownFlag(value); }
          }
          public Builder SetHeadingKnownFlag(bool value) {
            PrepareBuilder();
            result.hasHeadingKnownFlag = true;
            result.headingKnownFlag_ = value;
            return this;
          }
          public Builder ClearHeadingKnownFlag() {
            PrepareBuilder();
            result.hasHeadingKnownFlag = false;
            result.headingKnownFlag_ = true;
            return this;
          }
          #endregion
          
          #region headingCorrectedFlag
          public bool HasHeadingCorrectedFlag {
            get { return result.hasHeadingCorrectedFlag; }
          }
          public bool HeadingCorrectedFlag {
            get { return result.HeadingCorrectedFlag; }
            set { SetHeadingCorrectedFlag(value); }
          }
          public Builder SetHeadingCorrectedFlag(bool value) {
            PrepareBuilder();
            result.hasHeadingCorrectedFlag = true;
            result.headingCorrectedFlag_ = value;
            return this;
          }
          /// <summary>
          /// This one, like ClearResetModules, ClearPlanterLifted, ClearAutoloadActive and
          /// ClearCalOrTestActive, stores false.
          /// </summary>
          public Builder ClearHeadingCorrectedFlag() {
            PrepareBuilder();
            result.hasHeadingCorrectedFlag = false;
            result.headingCorrectedFlag_ = false;
            return this;
          }
          #endregion
          
          #region forward
          public bool HasForward {
            get { return result.hasForward; }
          }
          public bool Forward {
            get { return result.Forward; }
            set { SetForward(value); }
          }
          public Builder SetForward(bool value) {
            PrepareBuilder();
            result.hasForward = true;
            result.forward_ = value;
            return this;
          }
          public Builder ClearForward() {
            PrepareBuilder();
            result.hasForward = false;
            result.forward_ = true;
            return this;
          }
          #endregion
          
          #region planterLifted
          public bool HasPlanterLifted {
            get { return result.hasPlanterLifted; }
          }
          public bool PlanterLifted {
            get { return result.PlanterLifted; }
            set { SetPlanterLifted(value); }
          }
          public Builder SetPlanterLifted(bool value) {
            PrepareBuilder();
            result.hasPlanterLifted = true;
            result.planterLifted_ = value;
            return this;
          }
          public Builder ClearPlanterLifted() {
            PrepareBuilder();
            result.hasPlanterLifted = false;
            result.planterLifted_ = false;
            return this;
          }
          #endregion
          
          #region autoloadActive
          public bool HasAutoloadActive {
            get { return result.hasAutoloadActive; }
          }
          public bool AutoloadActive {
            get { return result.AutoloadActive; }
            set { SetAutoloadActive(value); }
          }
          public Builder SetAutoloadActive(bool value) {
            PrepareBuilder();
            result.hasAutoloadActive = true;
            result.autoloadActive_ = value;
            return this;
          }
          public Builder ClearAutoloadActive() {
            PrepareBuilder();
            result.hasAutoloadActive = false;
            result.autoloadActive_ = false;
            return this;
          }
          #endregion
          
          #region calOrTestActive
          public bool HasCalOrTestActive {
            get { return result.hasCalOrTestActive; }
          }
          public bool CalOrTestActive {
            get { return result.CalOrTestActive; }
            set { SetCalOrTestActive(value); }
          }
          public Builder SetCalOrTestActive(bool value) {
            PrepareBuilder();
            result.hasCalOrTestActive = true;
            result.calOrTestActive_ = value;
            return this;
          }
          public Builder ClearCalOrTestActive() {
            PrepareBuilder();
            result.hasCalOrTestActive = false;
            result.calOrTestActive_ = false;
            return this;
          }
          #endregion
          
          #region systemPlanting
          public bool HasSystemPlanting {
            get { return result.hasSystemPlanting; }
          }
          public bool SystemPlanting {
            get { return result.SystemPlanting; }
            set { SetSystemPlanting(value); }
          }
          public Builder SetSystemPlanting(bool value) {
            PrepareBuilder();
            result.hasSystemPlanting = true;
            result.systemPlanting_ = value;
            return this;
          }
          public Builder ClearSystemPlanting() {
            PrepareBuilder();
            result.hasSystemPlanting = false;
            result.systemPlanting_ = true;
            return this;
          }
          #endregion
          
          #region radarStable
          public bool HasRadarStable {
            get { return result.hasRadarStable; }
          }
          public bool RadarStable {
            get { return result.RadarStable; }
            set { SetRadarStable(value); }
          }
          public Builder SetRadarStable(bool value) {
            PrepareBuilder();
            result.hasRadarStable = true;
            result.radarStable_ = value;
            return this;
          }
          /// <summary>
          /// The has-flag is off after this, so CalcSerializedSize and MergeFrom skip RadarStable
          /// even though the stored value is true.
          /// </summary>
          public Builder ClearRadarStable() {
            PrepareBuilder();
            result.hasRadarStable = false;
            result.radarStable_ = true;
            return this;
          }
          #endregion
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class ElementState : pb::GeneratedMessage<ElementState, ElementState.Builder> {
        /// <summary>
        /// One shared empty instance, created when the class is first used. Builders and merges
        /// compare against it by reference.
        /// </summary>
        private static readonly ElementState defaultInstance = new ElementState().MakeReadOnly();
        /// <summary>
        /// Kept in ordinal order so a name lookup can use binary search. Each position matches the
        /// tag at the same position in _elementStateFieldTags.
        /// </summary>
        private static readonly string[] _elementStateFieldNames = new string[] { "average_filtered_speed_x1000", "distance_x1000", "elapsed_time_msec", "heading_x100", "radius_x100", "speed_source", "unfiltered_speed_x1000" };
        /// <summary>
        /// Each tag is the field number times 8 for a varint. For example,
        /// average_filtered_speed_x1000 is field 5, giving 40, and speed_source is field 1, giving
        /// 8.
        /// </summary>
        private static readonly uint[] _elementStateFieldTags = new uint[] { 40, 24, 16, 48, 56, 8, 32 };
        
        /// <summary>
        /// Every field below pairs a public field number with a has-flag and a stored value; the
        /// has-flag alone records whether the field is present.
        /// </summary>
        public const int SpeedSourceFieldNumber = 1;
        private bool hasSpeedSource;
        private uint speedSource_;

        public const int ElapsedTimeMsecFieldNumber = 2;
        private bool hasElapsedTimeMsec;
        private uint elapsedTimeMsec_;

        public const int DistanceX1000FieldNumber = 3;
        private bool hasDistanceX1000;
        private uint distanceX1000_;

        public const int UnfilteredSpeedX1000FieldNumber = 4;
        private bool hasUnfilteredSpeedX1000;
        private uint unfilteredSpeedX1000_;

        public const int AverageFilteredSpeedX1000FieldNumber = 5;
        private bool hasAverageFilteredSpeedX1000;
        private uint averageFilteredSpeedX1000_;

        public const int HeadingX100FieldNumber = 6;
        private bool hasHeadingX100;
        private uint headingX100_;

        public const int RadiusX100FieldNumber = 7;
        private bool hasRadiusX100;
        /// <summary>
        /// Unlike the other fields of this message, which are unsigned, radiusX100_ is a signed
        /// int, so it can hold negative values.
        /// </summary>
        private int radiusX100_;

        /// <summary>
        /// The constructor is private, so instances come only from inside this class, such as the
        /// default instance above.
        /// </summary>
        private ElementState() { }
        /// <summary>
        /// Holds -1 until the wire size has been computed once; any other value is the cached size.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        /// <summary>
        /// Returns the same shared instance every time, never a new one.
        /// </summary>
        public static ElementState DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override ElementState DefaultInstanceForType {
          get { return DefaultInstance; }
        }
      }
    }
  }
  #endregion
}
#endregion
