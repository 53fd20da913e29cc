/*
 * Builds and parses GPS reading messages, and defines a read-only status message made of flag
 * fields, both in the protocol buffers format of the Google.ProtocolBuffers library. The
 * GpsReading builder holds one message object and a read-only flag. It shares an existing message
 * until the first change, when PrepareBuilder copies it into a fresh writable one, and
 * BuildPartial freezes it again and hands it out. Values reach the builder through setters,
 * through MergeFrom with another message (where only fields marked present overwrite), or through
 * MergeFrom with a coded stream, which decodes the input tag by tag. SystemAndGpsStatus keeps
 * fifteen fields, each with a presence flag, and writes only the present ones in field-number
 * order, followed by any unknown fields.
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
    #region Nested types
    public static partial class Types {
      #region Messages
      public sealed partial class GpsReading : pb::GeneratedMessage<GpsReading, GpsReading.Builder> {
        #region Builder
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<GpsReading, Builder> {
          /// <summary>
          /// True while result may be shared with other code: the default instance, a message
          /// passed to the internal constructor, or a message already returned by BuildPartial.
          /// Every mutating member calls PrepareBuilder first, so a shared object is never written
          /// to.
          /// </summary>
          private bool resultIsReadOnly;
          /// <summary>
          /// The message under construction; setters and the stream parser write straight into its
          /// internal fields rather than keeping separate builder state.
          /// </summary>
          private GpsReading result;
          

          #region Construction
          /// <summary>
          /// Starts from the shared default instance without copying; the first setter or merge
          /// makes the writable copy.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Wraps an existing message, as Clone does; the read-only flag means the first edit
          /// copies it, so cloneFrom itself is left unchanged.
          /// </summary>
          internal Builder(GpsReading cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          #endregion

          #region Lite
          /// <summary>
          /// Copy-on-write step: when result is shared, a new empty message replaces it and the old
          /// values are merged back in, so later writes only touch the private copy. Order matters:
          /// resultIsReadOnly is cleared before MergeFrom(original), because MergeFrom calls
          /// PrepareBuilder again and would otherwise keep creating copies forever. If original is
          /// the default instance, MergeFrom returns at once and the copy stays empty.
          /// </summary>
          private GpsReading PrepareBuilder() {
            if (resultIsReadOnly) {
              GpsReading original = result;
              result = new GpsReading();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          protected override GpsReading.Builder ThisBuilder {
            get { return this; }
          }

          /// <summary>
          /// Reads the current message directly, so checking it does not force a copy.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Returns the writable message, copying first if it is still shared.
          /// </summary>
          protected override GpsReading MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }


          /// <summary>
          /// Drops all values by pointing back at the default instance instead of resetting fields
          /// one by one; nothing is copied until the next change.
          /// </summary>
          public override GpsReading.Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }

          /// <summary>
          /// A shared result can be handed to the new builder as it is, since either builder copies
          /// before writing. A writable result has to be merged into a fresh builder, because two
          /// builders sharing one writable object would see each other's edits.
          /// </summary>
          public override GpsReading.Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          #endregion

          #region MessageLite overrides
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::precision.protobuf.SystemLocationData.Types.GpsReading.Descriptor; }
          }

          public override GpsReading DefaultInstanceForType {
            get { return global::precision.protobuf.SystemLocationData.Types.GpsReading.DefaultInstance; }
          }

          /// <summary>
          /// Freezes the current message and returns it without checking IsInitialized. Setting the
          /// flag means the next setter on this builder copies first, so the returned message does
          /// not change afterwards. A second call with no edits in between returns the same object.
          /// </summary>
          public override GpsReading BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          #endregion

          #region MergeFrom
          /// <summary>
          /// Dispatches to the typed overload when the message is a GpsReading; any other message
          /// goes to the base class's general merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is GpsReading) {
              return MergeFrom((GpsReading) other);
            } else {
              // The base merge's return value is ignored and this builder is returned, keeping the
              // concrete builder type for chained calls.
              base.MergeFrom(other);
              return this;
            }
          }

          /// <summary>
          /// Overwrites a field here only when other marks it present, so fields absent in other
          /// leave this builder's values alone. For example, merging a reading that has only
          /// SatelliteCount = 7 changes just that one field. Location is merged field by field
          /// rather than replaced. Merging the default instance returns before PrepareBuilder, so
          /// it does not even force a copy.
          /// </summary>
          public override Builder MergeFrom(GpsReading other) {
            if (other == global::precision.protobuf.SystemLocationData.Types.GpsReading.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasGpsTimeUsec) {
              GpsTimeUsec = other.GpsTimeUsec;
            }
            if (other.HasState) {
              State = other.State;
            }
            if (other.HasDataMode) {
              DataMode = other.DataMode;
            }
            if (other.HasBaudRate) {
              BaudRate = other.BaudRate;
            }
            if (other.HasDataFrequency) {
              DataFrequency = other.DataFrequency;
            }
            if (other.HasFixQuality) {
              FixQuality = other.FixQuality;
            }
            if (other.HasSatelliteCount) {
              SatelliteCount = other.SatelliteCount;
            }
            if (other.HasSatelliteCountAvg) {
              SatelliteCountAvg = other.SatelliteCountAvg;
            }
            if (other.HasHdopX10) {
              HdopX10 = other.HdopX10;
            }
            if (other.HasSignalStrength) {
              SignalStrength = other.SignalStrength;
            }
            if (other.HasLocation) {
              MergeLocation(other.Location);
            }
            if (other.HasSpeedX1000) {
              SpeedX1000 = other.SpeedX1000;
            }
            if (other.HasHeadingX10) {
              HeadingX10 = other.HeadingX10;
            }
            if (other.HasAltitudeX10) {
              AltitudeX10 = other.AltitudeX10;
            }
            // Unknown fields from other are merged in as well, so data this schema does not
            // describe survives the merge.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          /// <summary>
          /// Parses with the empty registry, so no extensions are recognised.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }

          /// <summary>
          /// Reads tags until the stream ends or an end-group tag appears, storing each known field
          /// and keeping the rest as unknown fields. A binary tag is the field number shifted left
          /// three bits plus the wire type: 8 is field 1 as a varint, and 90 is field 11 (11 × 8 +
          /// 2) as a length-delimited message. A field that appears twice simply overwrites its
          /// earlier value, except Location, which merges.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            // Created lazily from the current unknown fields on the first unrecognised tag, and
            // written back to UnknownFields once parsing stops.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag with a name comes from input that identifies fields by name. The name
              // is looked up with an ordinal binary search and mapped to the tag at the same
              // index, which depends on the name array being sorted ordinally and the tag array
              // being kept in the same order.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_gpsReadingFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _gpsReadingFieldTags[field_ordinal];
                else {
                  // An unknown name is kept as an unknown field, and reading goes on with the next
                  // tag.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A zero tag still left after the name lookup, meaning one without a name, is
                // invalid and aborts the parse with an exception; fields already read stay in the
                // builder.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is being read as a group inside
                  // another message; the unknown fields gathered so far are saved before
                  // returning.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  // Any other tag is preserved rather than dropped, so writing the message back
                  // out keeps fields this schema does not list.
                  if(unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // Each Read call returns whether a value was read, and that result becomes the
                  // field's presence flag.
                  result.hasGpsTimeUsec = input.ReadInt64(ref result.gpsTimeUsec_);
                  break;
                }
                case 16: {
                  result.hasState = input.ReadUInt32(ref result.state_);
                  break;
                }
                case 24: {
                  result.hasDataMode = input.ReadUInt32(ref result.dataMode_);
                  break;
                }
                case 32: {
                  result.hasBaudRate = input.ReadUInt32(ref result.baudRate_);
                  break;
                }
                case 40: {
                  result.hasDataFrequency = input.ReadUInt32(ref result.dataFrequency_);
                  break;
                }
                case 48: {
                  result.hasFixQuality = input.ReadUInt32(ref result.fixQuality_);
                  break;
                }
                case 56: {
                  result.hasSatelliteCount = input.ReadUInt32(ref result.satelliteCount_);
                  break;
                }
                case 64: {
                  result.hasSatelliteCountAvg = input.ReadUInt32(ref result.satelliteCountAvg_);
                  break;
                }
                case 72: {
                  result.hasHdopX10 = input.ReadUInt32(ref result.hdopX10_);
                  break;
                }
                case 80: {
                  result.hasSignalStrength = input.ReadUInt32(ref result.signalStrength_);
                  break;
                }
                case 90: {
                  // A repeated Location entry in the stream merges into the location already held
                  // instead of replacing it. BuildPartial skips the initialization check on the
                  // nested point.
                  global::precision.protobuf.GpsPoint.Builder subBuilder = global::precision.protobuf.GpsPoint.CreateBuilder();
                  if (result.hasLocation) {
                    subBuilder.MergeFrom(Location);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  // Assigned through the property, which calls SetLocation and so also marks the
                  // field present.
                  Location = subBuilder.BuildPartial();
                  break;
                }
                case 96: {
                  // Wire type 0 read with ReadSInt32 means zigzag encoding, which keeps small
                  // negative values short on the wire: -1 encodes as 1 and 1 as 2.
                  result.hasSpeedX1000 = input.ReadSInt32(ref result.speedX1000_);
                  break;
                }
                case 104: {
                  result.hasHeadingX10 = input.ReadSInt32(ref result.headingX10_);
                  break;
                }
                case 112: {
                  result.hasAltitudeX10 = input.ReadSInt32(ref result.altitudeX10_);
                  break;
                }
              }
            }
            
            // Reached when the stream ends without an end-group tag; collected unknown fields are
            // stored the same way as at a group end.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          #endregion


          #region Properties
          /// <summary>
          /// Presence flags and getters read result directly without PrepareBuilder, so reading
          /// never forces a copy.
          /// </summary>
          public bool HasGpsTimeUsec {
            get { return result.hasGpsTimeUsec; }
          }
          public long GpsTimeUsec {
            get { return result.GpsTimeUsec; }
            set { SetGpsTimeUsec(value); }
          }
          /// <summary>
          /// Setters call PrepareBuilder before writing, so a shared message is never changed, and
          /// each returns this so calls can be chained.
          /// </summary>
          public Builder SetGpsTimeUsec(long value) {
            PrepareBuilder();
            result.hasGpsTimeUsec = true;
            result.gpsTimeUsec_ = value;
            return this;
          }
          /// <summary>
          /// Clearing marks the field absent and resets the stored value to 0.
          /// </summary>
          public Builder ClearGpsTimeUsec() {
            PrepareBuilder();
            result.hasGpsTimeUsec = false;
            result.gpsTimeUsec_ = 0L;
            return this;
          }

          public bool HasState {
            get { return result.hasState; }
          }
          /// <summary>
          /// uint is not CLS-compliant, which is why each unsigned member carries this attribute.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public uint State {
            get { return result.State; }
            set { SetState(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetState(uint value) {
            PrepareBuilder();
            result.hasState = true;
            result.state_ = value;
            return this;
          }
          public Builder ClearState() {
            PrepareBuilder();
            result.hasState = false;
            result.state_ = 0;
            return this;
          }

          public bool HasDataMode {
            get { return result.hasDataMode; }
          }
          [global::System.CLSCompliant(false)]
          public uint DataMode {
            get { return result.DataMode; }
            set { SetDataMode(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetDataMode(uint value) {
            PrepareBuilder();
            result.hasDataMode = true;
            result.dataMode_ = value;
            return this;
          }
          public Builder ClearDataMode() {
            PrepareBuilder();
            result.hasDataMode = false;
            result.dataMode_ = 0;
            return this;
          }

          public bool HasBaudRate {
            get { return result.hasBaudRate; }
          }
          [global::System.CLSCompliant(false)]
          public uint BaudRate {
            get { return result.BaudRate; }
            set { SetBaudRate(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetBaudRate(uint value) {
            PrepareBuilder();
            result.hasBaudRate = true;
            result.baudRate_ = value;
            return this;
          }
          public Builder ClearBaudRate() {
            PrepareBuilder();
            result.hasBaudRate = false;
            result.baudRate_ = 0;
            return this;
          }

          public bool HasDataFrequency {
            get { return result.hasDataFrequency; }
          }
          [global::System.CLSCompliant(false)]
          public uint DataFrequency {
            get { return result.DataFrequency; }
            set { SetDataFrequency(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetDataFrequency(uint value) {
            PrepareBuilder();
            result.hasDataFrequency = true;
            result.dataFrequency_ = value;
            return this;
          }
          public Builder ClearDataFrequency() {
            PrepareBuilder();
            result.hasDataFrequency = false;
            result.dataFrequency_ = 0;
            return this;
          }

          public bool HasFixQuality {
            get { return result.hasFixQuality; }
          }
          [global::System.CLSCompliant(false)]
          public uint FixQuality {
            get { return result.FixQuality; }
            set { SetFixQuality(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetFixQuality(uint value) {
            PrepareBuilder();
            result.hasFixQuality = true;
            result.fixQuality_ = value;
            return this;
          }
          public Builder ClearFixQuality() {
            PrepareBuilder();
            result.hasFixQuality = false;
            result.fixQuality_ = 0;
            return this;
          }

          public bool HasSatelliteCount {
            get { return result.hasSatelliteCount; }
          }
          [global::System.CLSCompliant(false)]
          public uint SatelliteCount {
            get { return result.SatelliteCount; }
            set { SetSatelliteCount(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetSatelliteCount(uint value) {
            PrepareBuilder();
            result.hasSatelliteCount = true;
            result.satelliteCount_ = value;
            return this;
          }
          public Builder ClearSatelliteCount() {
            PrepareBuilder();
            result.hasSatelliteCount = false;
            result.satelliteCount_ = 0;
            return this;
          }

          public bool HasSatelliteCountAvg {
            get { return result.hasSatelliteCountAvg; }
          }
          [global::System.CLSCompliant(false)]
          public uint SatelliteCountAvg {
            get { return result.SatelliteCountAvg; }
            set { SetSatelliteCountAvg(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetSatelliteCountAvg(uint value) {
            PrepareBuilder();
            result.hasSatelliteCountAvg = true;
            result.satelliteCountAvg_ = value;
            return this;
          }
          public Builder ClearSatelliteCountAvg() {
            PrepareBuilder();
            result.hasSatelliteCountAvg = false;
            result.satelliteCountAvg_ = 0;
            return this;
          }

          public bool HasHdopX10 {
            get { return result.hasHdopX10; }
          }
          [global::System.CLSCompliant(false)]
          public uint HdopX10 {
            get { return result.HdopX10; }
            set { SetHdopX10(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetHdopX10(uint value) {
            PrepareBuilder();
            result.hasHdopX10 = true;
            result.hdopX10_ = value;
            return this;
          }
          public Builder ClearHdopX10() {
            PrepareBuilder();
            result.hasHdopX10 = false;
            result.hdopX10_ = 0;
            return this;
          }

          public bool HasSignalStrength {
            get { return result.hasSignalStrength; }
          }
          [global::System.CLSCompliant(false)]
          public uint SignalStrength {
            get { return result.SignalStrength; }
            set { SetSignalStrength(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetSignalStrength(uint value) {
            PrepareBuilder();
            result.hasSignalStrength = true;
            result.signalStrength_ = value;
            return this;
          }
          public Builder ClearSignalStrength() {
            PrepareBuilder();
            result.hasSignalStrength = false;
            result.signalStrength_ = 0;
            return this;
          }

          public bool HasLocation {
            get { return result.hasLocation; }
          }
          /// <summary>
          /// The getter returns whatever result.Location yields, whether or not HasLocation is
          /// true.
          /// </summary>
          public global::precision.protobuf.GpsPoint Location {
            get { return result.Location; }
            set { SetLocation(value); }
          }
          /// <summary>
          /// Replaces the whole location; null is rejected before any copy is made.
          /// </summary>
          public Builder SetLocation(global::precision.protobuf.GpsPoint value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasLocation = true;
            result.location_ = value;
            return this;
          }
          /// <summary>
          /// Finishes the nested builder with Build, whereas the stream path finishes its nested
          /// builder with BuildPartial.
          /// </summary>
          public Builder SetLocation(global::precision.protobuf.GpsPoint.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasLocation = true;
            result.location_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Merges value into an existing, non-default location through a new nested builder, so
          /// fields absent from value keep their old values. If no location is present, or the
          /// stored one is the default instance, value is stored as it is.
          /// </summary>
          public Builder MergeLocation(global::precision.protobuf.GpsPoint value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasLocation &&
                result.location_ != global::precision.protobuf.GpsPoint.DefaultInstance) {
              result.location_ =
                global::precision.protobuf.GpsPoint.CreateBuilder(result.location_).MergeFrom(value).BuildPartial();
            } else {
              result.location_ = value;
            }
            result.hasLocation = true;
            return this;
          }
          public Builder ClearLocation() {
            PrepareBuilder();
            result.hasLocation = false;
            // Unlike the scalar clears, the stored value becomes null rather than a number.
            result.location_ = null;
            return this;
          }

          public bool HasSpeedX1000 {
            get { return result.hasSpeedX1000; }
          }
          public int SpeedX1000 {
            get { return result.SpeedX1000; }
            set { SetSpeedX1000(value); }
          }
          public Builder SetSpeedX1000(int value) {
            PrepareBuilder();
            result.hasSpeedX1000 = true;
            result.speedX1000_ = value;
            return this;
          }
          /// <summary>
          /// The three signed fields reset to -1 when cleared, whereas the unsigned fields reset to
          /// 0.
          /// </summary>
          public Builder ClearSpeedX1000() {
            PrepareBuilder();
            result.hasSpeedX1000 = false;
            result.speedX1000_ = -1;
            return this;
          }

          public bool HasHeadingX10 {
            get { return result.hasHeadingX10; }
          }
          public int HeadingX10 {
            get { return result.HeadingX10; }
            set { SetHeadingX10(value); }
          }
          public Builder SetHeadingX10(int value) {
            PrepareBuilder();
            result.hasHeadingX10 = true;
            result.headingX10_ = value;
            return this;
          }
          public Builder ClearHeadingX10() {
            PrepareBuilder();
            result.hasHeadingX10 = false;
            result.headingX10_ = -1;
            return this;
          }

          public bool HasAltitudeX10 {
            get { return result.hasAltitudeX10; }
          }
          public int AltitudeX10 {
            get { return result.AltitudeX10; }
            set { SetAltitudeX10(value); }
          }
          public Builder SetAltitudeX10(int value) {
            PrepareBuilder();
            result.hasAltitudeX10 = true;
            result.altitudeX10_ = value;
            return this;
          }
          public Builder ClearAltitudeX10() {
            PrepareBuilder();
            result.hasAltitudeX10 = false;
            result.altitudeX10_ = -1;
            return this;
          }
          #endregion
        }
        #endregion
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class SystemAndGpsStatus : pb::GeneratedMessage<SystemAndGpsStatus, SystemAndGpsStatus.Builder> {
        /// <summary>
        /// Built once through the private constructor and frozen; every field holds its declared
        /// initial value and no presence flag is set.
        /// </summary>
        private static readonly SystemAndGpsStatus defaultInstance = new SystemAndGpsStatus().MakeReadOnly();
        /// <summary>
        /// Field names in ordinal order for the name lookup. The tag array below holds each name's
        /// tag at the same index, as field number times 8 with wire type 0; for example,
        /// autoload_active at index 0 maps to 96, which is field 12.
        /// </summary>
        private static readonly string[] _systemAndGpsStatusFieldNames = new string[] { "autoload_active", "cal_or_test_active", "forward", "gps_new_valid_reading", "gps_valid", "heading_corrected_flag", "heading_known_flag", "location_reliable", "location_usable", "planter_lifted", "radar_stable", "radius_known_flag", "reset_modules", "system_mode", "system_planting" };
        private static readonly uint[] _systemAndGpsStatusFieldTags = new uint[] { 96, 104, 80, 24, 32, 72, 64, 48, 40, 88, 120, 56, 16, 8, 112 };
        
        #region Fields
        /// <summary>
        /// Each field has a number constant, a presence flag and a stored value. Several booleans
        /// start as true, so reading one of them without a set value gives true, not false; only
        /// the matching Has property tells the two cases apart.
        /// </summary>
        public const int SystemModeFieldNumber = 1;
        private bool hasSystemMode;
        private uint systemMode_;
        public const int ResetModulesFieldNumber = 2;
        private bool hasResetModules;
        private bool resetModules_;
        public const int GpsNewValidReadingFieldNumber = 3;
        private bool hasGpsNewValidReading;
        private bool gpsNewValidReading_ = true;
        public const int GpsValidFieldNumber = 4;
        private bool hasGpsValid;
        private bool gpsValid_ = true;
        public const int LocationUsableFieldNumber = 5;
        private bool hasLocationUsable;
        private bool locationUsable_ = true;
        public const int LocationReliableFieldNumber = 6;
        private bool hasLocationReliable;
        private bool locationReliable_ = true;
        public const int RadiusKnownFlagFieldNumber = 7;
        private bool hasRadiusKnownFlag;
        private bool radiusKnownFlag_ = true;
        public const int HeadingKnownFlagFieldNumber = 8;
        private bool hasHeadingKnownFlag;
        private bool headingKnownFlag_ = true;
        public const int HeadingCorrectedFlagFieldNumber = 9;
        private bool hasHeadingCorrectedFlag;
        private bool headingCorrectedFlag_;
        public const int ForwardFieldNumber = 10;
        private bool hasForward;
        private bool forward_ = true;
        public const int PlanterLiftedFieldNumber = 11;
        private bool hasPlanterLifted;
        private bool planterLifted_;
        public const int AutoloadActiveFieldNumber = 12;
        private bool hasAutoloadActive;
        private bool autoloadActive_;
        public const int CalOrTestActiveFieldNumber = 13;
        private bool hasCalOrTestActive;
        private bool calOrTestActive_;
        public const int SystemPlantingFieldNumber = 14;
        private bool hasSystemPlanting;
        private bool systemPlanting_ = true;
        public const int RadarStableFieldNumber = 15;
        private bool hasRadarStable;
        private bool radarStable_ = true;
        #endregion

        #region Static Single
        /// <summary>
        /// Private, so instances are created only inside this class; here the one instance created
        /// is the default instance.
        /// </summary>
        private SystemAndGpsStatus() {}
        
        public static SystemAndGpsStatus DefaultInstance {
          get { return defaultInstance; }
        }

        public override SystemAndGpsStatus DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override SystemAndGpsStatus ThisMessage {
          get { return this; }
        }

        /// <summary>
        /// The descriptor and the field accessor table both come from static members of
        /// Proto.FieldMapData.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_SystemAndGpsStatus__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<SystemAndGpsStatus, SystemAndGpsStatus.Builder> InternalFieldAccessors {
          get { return global::precision.protobuf.Proto.FieldMapData.internal__static_precision_protobuf_SystemLocationData_SystemAndGpsStatus__FieldAccessorTable; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Getters return the stored value whether or not the field is present.
        /// </summary>
        public bool HasSystemMode {
          get { return hasSystemMode; }
        }
        [global::System.CLSCompliant(false)]
        public uint SystemMode {
          get { return systemMode_; }
        }
        
        public bool HasResetModules {
          get { return hasResetModules; }
        }
        public bool ResetModules {
          get { return resetModules_; }
        }
        
        public bool HasGpsNewValidReading {
          get { return hasGpsNewValidReading; }
        }
        public bool GpsNewValidReading {
          get { return gpsNewValidReading_; }
        }
        
        public bool HasGpsValid {
          get { return hasGpsValid; }
        }
        public bool GpsValid {
          get { return gpsValid_; }
        }
        
        public bool HasLocationUsable {
          get { return hasLocationUsable; }
        }
        public bool LocationUsable {
          get { return locationUsable_; }
        }
        
        public bool HasLocationReliable {
          get { return hasLocationReliable; }
        }
        public bool LocationReliable {
          get { return locationReliable_; }
        }
        
        public bool HasRadiusKnownFlag {
          get { return hasRadiusKnownFlag; }
        }
        public bool RadiusKnownFlag {
          get { return radiusKnownFlag_; }
        }
        
        public bool HasHeadingKnownFlag {
          get { return hasHeadingKnownFlag; }
        }
        public bool HeadingKnownFlag {
          get { return headingKnownFlag_; }
        }
        
        public bool HasHeadingCorrectedFlag {
          get { return hasHeadingCorrectedFlag; }
        }
        public bool HeadingCorrectedFlag {
          get { return headingCorrectedFlag_; }
        }
        
        public bool HasForward {
          get { return hasForward; }
        }
        public bool Forward {
          get { return forward_; }
        }
        
        public bool HasPlanterLifted {
          get { return hasPlanterLifted; }
        }
        public bool PlanterLifted {
          get { return planterLifted_; }
        }
        
        public bool HasAutoloadActive {
          get { return hasAutoloadActive; }
        }
        public bool AutoloadActive {
          get { return autoloadActive_; }
        }
        
        public bool HasCalOrTestActive {
          get { return hasCalOrTestActive; }
        }
        public bool CalOrTestActive {
          get { return calOrTestActive_; }
        }
        
        public bool HasSystemPlanting {
          get { return hasSystemPlanting; }
        }
        public bool SystemPlanting {
          get { return systemPlanting_; }
        }
        
        public bool HasRadarStable {
          get { return hasRadarStable; }
        }
        public bool RadarStable {
          get { return radarStable_; }
        }
        #endregion
        
        /// <summary>
        /// Returns true unconditionally, so no combination of set or unset fields makes this
        /// message count as incomplete.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Writes present fields in ascending field number, taking each name from the alphabetical
        /// array by index: field 1, system_mode, uses index 13, and field 12, autoload_active, uses
        /// index 0. Fields never set are skipped, so a reader falls back to its own initial values,
        /// for example true for gps_valid. The serialized size is computed before any field is
        /// written.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _systemAndGpsStatusFieldNames;
          if (hasSystemMode) {
            output.WriteUInt32(1, field_names[13], SystemMode);
          }
          if (hasResetModules) {
            output.WriteBool(2, field_names[12], ResetModules);
          }
          if (hasGpsNewValidReading) {
            output.WriteBool(3, field_names[3], GpsNewValidReading);
          }
          if (hasGpsValid) {
            output.WriteBool(4, field_names[4], GpsValid);
          }
          if (hasLocationUsable) {
            output.WriteBool(5, field_names[8], LocationUsable);
          }
          if (hasLocationReliable) {
            output.WriteBool(6, field_names[7], LocationReliable);
          }
          if (hasRadiusKnownFlag) {
            output.WriteBool(7, field_names[11], RadiusKnownFlag);
          }
          if (hasHeadingKnownFlag) {
            output.WriteBool(8, field_names[6], HeadingKnownFlag);
          }
          if (hasHeadingCorrectedFlag) {
            output.WriteBool(9, field_names[5], HeadingCorrectedFlag);
          }
          if (hasForward) {
            output.WriteBool(10, field_names[2], Forward);
          }
          if (hasPlanterLifted) {
            output.WriteBool(11, field_names[9], PlanterLifted);
          }
          if (hasAutoloadActive) {
            output.WriteBool(12, field_names[0], AutoloadActive);
          }
          if (hasCalOrTestActive) {
            output.WriteBool(13, field_names[1], CalOrTestActive);
          }
          if (hasSystemPlanting) {
            output.WriteBool(14, field_names[14], SystemPlanting);
          }
          if (hasRadarStable) {
            output.WriteBool(15, field_names[10], RadarStable);
          }
          // Unknown fields go out last, after every known field.
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// -1 means no size has been stored yet; any other value is returned without recomputing.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
      }
      #endregion
    }
    #endregion
  }
  #endregion
  
}

#endregion Designer generated code
