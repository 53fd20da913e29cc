/*
 * Serializes, measures, parses and builds the Tractor configuration message. The message holds a
 * make enum, make name and model strings, steering and hitch type enums, five Offset sub-messages
 * and a GPS mounting location enum. Writing and sizing both walk the fields in field-number order
 * and emit only those whose has-flag is set; the computed size is cached in
 * memoizedSerializedSize. Every ParseFrom overload creates a Builder, feeds the input through
 * MergeFrom, which decodes each tag into a field or into the unknown-field set, and finishes with
 * BuildParsed. The Builder is copy-on-write: it shares a read-only Tractor until the first change,
 * then copies it and edits the copy in place. The static constructor sets up the default instance
 * and the sorted name and tag tables used for writing and for parsing by name.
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
            #region Messages
            public sealed partial class Tractor : pb::GeneratedMessage<Tractor, Tractor.Builder> {

                /// <summary>
                /// Freezes nothing on the instance itself. Read-only status lives in the Builder's
                /// resultIsReadOnly flag, so this simply hands back the same object for
                /// BuildPartial and for the static constructor.
                /// </summary>
                private Tractor MakeReadOnly() {
                    return this;
                }

                /// <summary>
                /// Emits each present field as a tag plus value, then any unknown fields, so data
                /// this class could not decode still round-trips. Fields go out in ascending field
                /// number, 1 through 11.
                /// </summary>
                public override void WriteTo(pb::ICodedOutputStream output) {
                    // Fills memoizedSerializedSize before any bytes are written, so any size query
                    // made on this instance during or after writing returns the cached figure.
                    CalcSerializedSize();
                    // The second argument of each Write call indexes this alphabetically sorted
                    // table, not the field number. For example, make is field 1 but sits at index
                    // 4, and gps_mounting_location is field 11 at index 0.
                    string[] field_names = _tractorFieldNames;
                    if (hasMake) {
                        output.WriteEnum(1, field_names[4], (int) Make, Make);
                    }
                    if (hasMakeName) {
                        output.WriteString(2, field_names[5], MakeName);
                    }
                    if (hasModel) {
                        output.WriteString(3, field_names[6], Model);
                    }
                    if (hasSteeringType) {
                        output.WriteEnum(4, field_names[10], (int) SteeringType, SteeringType);
                    }
                    if (hasHitchType) {
                        output.WriteEnum(5, field_names[3], (int) HitchType, HitchType);
                    }
                    if (hasPivotOffset) {
                        output.WriteMessage(6, field_names[7], PivotOffset);
                    }
                    if (hasRearAxleOffset) {
                        output.WriteMessage(7, field_names[8], RearAxleOffset);
                    }
                    if (hasGpsOffset) {
                        output.WriteMessage(8, field_names[1], GpsOffset);
                    }
                    if (hasHitchOffset) {
                        output.WriteMessage(9, field_names[2], HitchOffset);
                    }
                    if (hasRecordBoundaryOffset) {
                        output.WriteMessage(10, field_names[9], RecordBoundaryOffset);
                    }
                    if (hasGpsMountingLocation) {
                        output.WriteEnum(11, field_names[0], (int) GpsMountingLocation, GpsMountingLocation);
                    }
                    // Unknown fields are appended last, after every known field, whatever their
                    // numbers were in the input.
                    UnknownFields.WriteTo(output);
                }

                /// <summary>
                /// Reads the cached size when one exists. -1 marks a size that has not been
                /// computed yet, and CalcSerializedSize replaces it on first use.
                /// </summary>
                public override int SerializedSize {
                    get {
                        int size = memoizedSerializedSize;
                        if (size != -1) return size;
                        return CalcSerializedSize();
                    }
                }

                /// <summary>
                /// Sums the encoded length of every present field, each including its own tag, then
                /// the unknown fields, and stores the total so later calls return early.
                /// </summary>
                private int CalcSerializedSize() {
                    int size = memoizedSerializedSize;
                    if (size != -1) return size;

                    // The cached value was -1 here, so counting restarts from zero rather than
                    // adding onto the sentinel.
                    size = 0;
                    if (hasMake) {
                        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Make);
                    }
                    if (hasMakeName) {
                        size += pb::CodedOutputStream.ComputeStringSize(2, MakeName);
                    }
                    if (hasModel) {
                        size += pb::CodedOutputStream.ComputeStringSize(3, Model);
                    }
                    if (hasSteeringType) {
                        size += pb::CodedOutputStream.ComputeEnumSize(4, (int) SteeringType);
                    }
                    if (hasHitchType) {
                        size += pb::CodedOutputStream.ComputeEnumSize(5, (int) HitchType);
                    }
                    if (hasPivotOffset) {
                        // For a sub-message the computed size covers its tag, its length prefix
                        // and the Offset's own encoded bytes.
                        size += pb::CodedOutputStream.ComputeMessageSize(6, PivotOffset);
                    }
                    if (hasRearAxleOffset) {
                        size += pb::CodedOutputStream.ComputeMessageSize(7, RearAxleOffset);
                    }
                    if (hasGpsOffset) {
                        size += pb::CodedOutputStream.ComputeMessageSize(8, GpsOffset);
                    }
                    if (hasHitchOffset) {
                        size += pb::CodedOutputStream.ComputeMessageSize(9, HitchOffset);
                    }
                    if (hasRecordBoundaryOffset) {
                        size += pb::CodedOutputStream.ComputeMessageSize(10, RecordBoundaryOffset);
                    }
                    if (hasGpsMountingLocation) {
                        size += pb::CodedOutputStream.ComputeEnumSize(11, (int) GpsMountingLocation);
                    }
                    // Unknown fields count toward the size because WriteTo writes them out too.
                    // Leaving them out would make the length prefix of an enclosing message too
                    // short.
                    size += UnknownFields.SerializedSize;
                    // Caches the total, so repeated SerializedSize calls and the WriteTo pre-pass
                    // compute it only once per instance.
                    memoizedSerializedSize = size;
                    return size;
                }
                /// <summary>
                /// Each ParseFrom overload follows the same path: a fresh Builder merges the whole
                /// input, then BuildParsed produces the message. The overloads differ only in input
                /// source and in whether an extension registry is passed along.
                /// </summary>
                public static Tractor ParseFrom(pb::ByteString data) {
                    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
                }
                public static Tractor ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }
                public static Tractor ParseFrom(byte[] data) {
                    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
                }
                public static Tractor ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }
                public static Tractor ParseFrom(global::System.IO.Stream input) {
                    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
                }
                public static Tractor ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }
                /// <summary>
                /// Reads a varint length prefix followed by exactly that many bytes of message.
                /// This allows several messages to be read one after another from a single stream.
                /// </summary>
                public static Tractor ParseDelimitedFrom(global::System.IO.Stream input) {
                    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
                }
                public static Tractor ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
                }
                /// <summary>
                /// Takes an already open coded stream. Parsing stops at end of input or at an
                /// end-group tag, as handled in Builder.MergeFrom.
                /// </summary>
                public static Tractor ParseFrom(pb::ICodedInputStream input) {
                    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
                }
                public static Tractor ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }

                /// <summary>
                /// A new Builder starts from the shared default instance and copies it only when
                /// the first field is changed.
                /// </summary>
                public static Builder CreateBuilder() { return new Builder(); }
                /// <summary>
                /// The Builder shares this message as its read-only starting point, so ToBuilder
                /// copies nothing until a setter runs.
                /// </summary>
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                public static Builder CreateBuilder(Tractor prototype) {
                    return new Builder(prototype);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public sealed partial class Builder : pb::GeneratedBuilder<Tractor, Builder> {
                    /// <summary>
                    /// True while result may be shared with a built message or the default
                    /// instance. Every mutator must call PrepareBuilder first, so a shared object
                    /// is never edited.
                    /// </summary>
                    private bool resultIsReadOnly;
                    /// <summary>
                    /// The message under construction. It is mutated directly through its has-flags
                    /// and backing fields once PrepareBuilder has made it private to this builder.
                    /// </summary>
                    private Tractor result;
                    protected override Builder ThisBuilder {
                        get { return this; }
                    }
                    /// <summary>
                    /// Starts from DefaultInstance marked read-only, so an unused builder allocates
                    /// no Tractor and Build on it returns the default instance itself.
                    /// </summary>
                    public Builder() {
                        result = global::precision.config.PlanterConfig.Types.Tractor.DefaultInstance;
                        resultIsReadOnly = true;
                    }
                    /// <summary>
                    /// Reached through CreateBuilder(prototype) and ToBuilder. The prototype is
                    /// shared and flagged read-only, so the first edit copies it and leaves the
                    /// prototype unchanged.
                    /// </summary>
                    internal Builder(Tractor cloneFrom) {
                        result = cloneFrom;
                        resultIsReadOnly = true;
                    }
                    /// <summary>
                    /// Performs the copy step of copy-on-write. If result is shared, it swaps in a
                    /// fresh Tractor and merges the old values into it, and later calls return at
                    /// once.
                    /// </summary>
                    private Tractor PrepareBuilder() {
                        if (resultIsReadOnly) {
                            Tractor original = result;
                            result = new Tractor();
                            // The flag must drop before MergeFrom runs. MergeFrom calls
                            // PrepareBuilder itself, and with the flag still set that call would
                            // copy again and recurse without end.
                            resultIsReadOnly = false;
                            // When original is the default instance, MergeFrom returns on its
                            // reference check, leaving the fresh Tractor with every has-flag
                            // false.
                            MergeFrom(original);
                        }
                        return result;
                    }
                    /// <summary>
                    /// Asks result directly without PrepareBuilder, so checking a shared message
                    /// does not force a copy.
                    /// </summary>
                    public override bool IsInitialized {
                        get { return result.IsInitialized; }
                    }
                    /// <summary>
                    /// Base-class code that reaches the message through this property always gets a
                    /// private, writable copy.
                    /// </summary>
                    protected override Tractor MessageBeingBuilt {
                        get { return PrepareBuilder(); }
                    }
                    /// <summary>
                    /// Drops any changes by pointing back at the shared default instance. Nothing
                    /// is copied until the next setter.
                    /// </summary>
                    public override Builder Clear() {
                        result = global::precision.config.PlanterConfig.Types.Tractor.DefaultInstance;
                        resultIsReadOnly = true;
                        return this;
                    }
                    /// <summary>
                    /// A read-only result can be shared by both builders, because whichever edits
                    /// first makes its own copy. A writable result belongs to this builder alone,
                    /// so the clone merges its values into a separate Tractor.
                    /// </summary>
                    public override Builder Clone() {
                        if (resultIsReadOnly) {
                            return new Builder(result);
                        } else {
                            return new Builder().MergeFrom(result);
                        }
                    }
                    public override pbd::MessageDescriptor DescriptorForType {
                        get { return global::precision.config.PlanterConfig.Types.Tractor.Descriptor; }
                    }
                    public override global::precision.config.PlanterConfig.Types.Tractor DefaultInstanceForType {
                        get { return global::precision.config.PlanterConfig.Types.Tractor.DefaultInstance; }
                    }
                    /// <summary>
                    /// Returns the message without checking initialization and marks it read-only.
                    /// A second call with no edits in between returns the same instance, and the
                    /// next setter copies it again.
                    /// </summary>
                    public override global::precision.config.PlanterConfig.Types.Tractor BuildPartial() {
                        if (resultIsReadOnly) {
                            return result;
                        }
                        // After this line, any further change on the builder copies result first,
                        // so the returned message no longer changes.
                        resultIsReadOnly = true;
                        return result.MakeReadOnly();
                    }
                    /// <summary>
                    /// Dispatches to the typed overload when the argument really is a Tractor. Any
                    /// other message type goes to the base implementation.
                    /// </summary>
                    public override Builder MergeFrom(pb::IMessage other) {
                        if (other is Tractor) {
                            return MergeFrom((Tractor) other);
                        } else {
                            base.MergeFrom(other);
                            return this;
                        }
                    }
                    /// <summary>
                    /// Copies each field that other has set. Scalars and strings overwrite, Offset
                    /// sub-messages merge through the Merge* methods, and fields unset in other
                    /// stay as they are.
                    /// </summary>
                    public override Builder MergeFrom(global::precision.config.PlanterConfig.Types.Tractor other) {
                        // A reference check only. Merging the default instance changes nothing, so
                        // the builder returns without making result writable.
                        if (other == global::precision.config.PlanterConfig.Types.Tractor.DefaultInstance) return this;
                        // Makes result writable once up front. The setters below call
                        // PrepareBuilder again, but it does nothing after the first call.
                        PrepareBuilder();
                        if (other.HasMake) {
                            Make = other.Make;
                        }
                        if (other.HasMakeName) {
                            MakeName = other.MakeName;
                        }
                        if (other.HasModel) {
                            Model = other.Model;
                        }
                        if (other.HasSteeringType) {
                            SteeringType = other.SteeringType;
                        }
                        if (other.HasHitchType) {
                            HitchType = other.HitchType;
                        }
                        // Offsets merge rather than replace. If both sides hold an Offset, the
                        // result keeps the existing values and takes only the parts other has set.
                        if (other.HasPivotOffset) {
                            MergePivotOffset(other.PivotOffset);
                        }
                        if (other.HasRearAxleOffset) {
                            MergeRearAxleOffset(other.RearAxleOffset);
                        }
                        if (other.HasGpsOffset) {
                            MergeGpsOffset(other.GpsOffset);
                        }
                        if (other.HasHitchOffset) {
                            MergeHitchOffset(other.HitchOffset);
                        }
                        if (other.HasRecordBoundaryOffset) {
                            MergeRecordBoundaryOffset(other.RecordBoundaryOffset);
                        }
                        if (other.HasGpsMountingLocation) {
                            GpsMountingLocation = other.GpsMountingLocation;
                        }
                        // Unknown fields from other are merged too, so data neither side could
                        // decode is still carried over.
                        this.MergeUnknownFields(other.UnknownFields);
                        return this;
                    }
                    /// <summary>
                    /// Parses with an empty extension registry.
                    /// </summary>
                    public override Builder MergeFrom(pb::ICodedInputStream input) {
                        return MergeFrom(input, pb::ExtensionRegistry.Empty);
                    }
                    /// <summary>
                    /// Decodes tags until the input ends or an end-group tag appears. Binary tags
                    /// are the field number shifted left by three plus the wire type: 8 is field 1
                    /// as a varint, and 18 is field 2 as length-delimited.
                    /// </summary>
                    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                        PrepareBuilder();
                        // Created lazily on the first unknown or unrecognised value, seeded from
                        // the existing UnknownFields, and assigned back only if it was used.
                        pb::UnknownFieldSet.Builder unknownFields = null;
                        uint tag;
                        string field_name;
                        // ReadTag returns false at end of input. The loop then ends, and the
                        // collected unknown fields are stored below.
                        while (input.ReadTag(out tag, out field_name)) {
                            // A zero tag that comes with a name belongs to input that labels
                            // fields by name. The name is mapped to the matching binary tag
                            // through the two parallel sorted tables.
                            if(tag == 0 && field_name != null) {
                                // The lookup needs _tractorFieldNames sorted under ordinal
                                // comparison, and it is: "make" sorts before "make_name", and
                                // "rear_axle_offset" sorts before "record_boundary_offset".
                                int field_ordinal = global::System.Array.BinarySearch(_tractorFieldNames, field_name, global::System.StringComparer.Ordinal);
                                if(field_ordinal >= 0)
                                    tag = _tractorFieldTags[field_ordinal];
                                else {
                                    if (unknownFields == null) {
                                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                    }
                                    // A name not in the table is kept as an unknown field, and the
                                    // loop moves on to the next tag.
                                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                    continue;
                                }
                            }
                            switch (tag) {
                                // A zero tag here means no field name came with it, which is not a
                                // valid tag.
                                case 0: {
                                    throw pb::InvalidProtocolBufferException.InvalidTag();
                                }
                                default: {
                                    // An end-group tag ends this message before the input does.
                                    // Unknown fields gathered so far are stored first, just as at
                                    // end of input.
                                    if (pb::WireFormat.IsEndGroupTag(tag)) {
                                        if (unknownFields != null) {
                                            this.UnknownFields = unknownFields.Build();
                                        }
                                        return this;
                                    }
                                    if (unknownFields == null) {
                                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                    }
                                    // Any tag not matched below, with any wire type, is kept in
                                    // the unknown-field set rather than dropped.
                                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                    break;
                                }
                                case 8: {
                                    object unknown;
                                    // ReadEnum returns true only for a value defined in
                                    // TractorMake. A number outside that enum comes back in
                                    // unknown, and Make keeps its previous value and flag.
                                    if(input.ReadEnum(ref result.make_, out unknown)) {
                                        result.hasMake = true;
                                    } else if(unknown is int) {
                                        if (unknownFields == null) {
                                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                        }
                                        // The value is kept under field 1 so WriteTo can re-emit
                                        // it. The cast through int sign-extends, so -1 becomes
                                        // 0xFFFFFFFFFFFFFFFF, the standard varint form of a
                                        // negative enum.
                                        unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                                    }
                                    break;
                                }
                                case 18: {
                                    // The has-flag takes the return value of ReadString.
                                    result.hasMakeName = input.ReadString(ref result.makeName_);
                                    break;
                                }
                                case 26: {
                                    result.hasModel = input.ReadString(ref result.model_);
                                    break;
                                }
                                case 32: {
                                    object unknown;
                                    if(input.ReadEnum(ref result.steeringType_, out unknown)) {
                                        result.hasSteeringType = true;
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
                                    if(input.ReadEnum(ref result.hitchType_, out unknown)) {
                                        result.hasHitchType = true;
                                    } else if(unknown is int) {
                                        if (unknownFields == null) {
                                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                        }
                                        unknownFields.MergeVarintField(5, (ulong)(int)unknown);
                                    }
                                    break;
                                }
                                case 50: {
                                    // Tag 50 is field 6 (6 << 3 = 48) with wire type 2
                                    // (length-delimited), holding the pivot Offset.
                                    global::precision.config.PlanterConfig.Types.Offset.Builder subBuilder = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder();
                                    // Seeding the sub-builder with the current value makes a
                                    // repeated field 6 merge into the earlier one instead of
                                    // replacing it.
                                    if (result.hasPivotOffset) {
                                        subBuilder.MergeFrom(PivotOffset);
                                    }
                                    input.ReadMessage(subBuilder, extensionRegistry);
                                    // BuildPartial skips the initialization check so an incomplete
                                    // Offset does not stop parsing. The property setter routes
                                    // through SetPivotOffset, which sets hasPivotOffset.
                                    PivotOffset = subBuilder.BuildPartial();
                                    break;
                                }
                                case 58: {
                                    global::precision.config.PlanterConfig.Types.Offset.Builder subBuilder = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder();
                                    if (result.hasRearAxleOffset) {
                                        subBuilder.MergeFrom(RearAxleOffset);
                                    }
                                    input.ReadMessage(subBuilder, extensionRegistry);
                                    RearAxleOffset = subBuilder.BuildPartial();
                                    break;
                                }
                                case 66: {
                                    global::precision.config.PlanterConfig.Types.Offset.Builder subBuilder = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder();
                                    if (result.hasGpsOffset) {
                                        subBuilder.MergeFrom(GpsOffset);
                                    }
                                    input.ReadMessage(subBuilder, extensionRegistry);
                                    GpsOffset = subBuilder.BuildPartial();
                                    break;
                                }
                                case 74: {
                                    global::precision.config.PlanterConfig.Types.Offset.Builder subBuilder = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder();
                                    if (result.hasHitchOffset) {
                                        subBuilder.MergeFrom(HitchOffset);
                                    }
                                    input.ReadMessage(subBuilder, extensionRegistry);
                                    HitchOffset = subBuilder.BuildPartial();
                                    break;
                                }
                                case 82: {
                                    global::precision.config.PlanterConfig.Types.Offset.Builder subBuilder = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder();
                                    if (result.hasRecordBoundaryOffset) {
                                        subBuilder.MergeFrom(RecordBoundaryOffset);
                                    }
                                    input.ReadMessage(subBuilder, extensionRegistry);
                                    RecordBoundaryOffset = subBuilder.BuildPartial();
                                    break;
                                }
                                // Tag 88 is field 11 (11 << 3 = 88) with wire type 0, a varint
                                // enum, handled the same way as make.
                                case 88: {
                                    object unknown;
                                    if(input.ReadEnum(ref result.gpsMountingLocation_, out unknown)) {
                                        result.hasGpsMountingLocation = true;
                                    } else if(unknown is int) {
                                        if (unknownFields == null) {
                                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                        }
                                        unknownFields.MergeVarintField(11, (ulong)(int)unknown);
                                    }
                                    break;
                                }
                            }
                        }
                        
                        // Stored only when something unknown was seen, so inputs with only known
                        // fields leave UnknownFields untouched.
                        if (unknownFields != null) {
                            this.UnknownFields = unknownFields.Build();
                        }
                        return this;
                    }
                    
                    
                    #region Properties
                    public bool HasMake {
                        get { return result.hasMake; }
                    }
                    public global::precision.config.PlanterConfig.Types.Tractor.Types.TractorMake Make {
                        get { return result.Make; }
                        set { SetMake(value); }
                    }
                    /// <summary>
                    /// Sets the flag and value together, so HasMake turns true even when value
                    /// equals the cleared default.
                    /// </summary>
                    public Builder SetMake(global::precision.config.PlanterConfig.Types.Tractor.Types.TractorMake value) {
                        PrepareBuilder();
                        result.hasMake = true;
                        result.make_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Resets the stored value to TRACTOR_MAKE_WELVELIA and clears the flag, so
                    /// HasMake becomes false and WriteTo skips field 1.
                    /// </summary>
                    public Builder ClearMake() {
                        PrepareBuilder();
                        result.hasMake = false;
                        result.make_ = global::precision.config.PlanterConfig.Types.Tractor.Types.TractorMake.TRACTOR_MAKE_WELVELIA;
                        return this;
                    }

                    public bool HasMakeName {
                        get { return result.hasMakeName; }
                    }
                    public string MakeName {
                        get { return result.MakeName; }
                        set { SetMakeName(value); }
                    }
                    /// <summary>
                    /// Rejects null before PrepareBuilder runs, so a failed call leaves a shared
                    /// result uncopied.
                    /// </summary>
                    public Builder SetMakeName(string value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasMakeName = true;
                        result.makeName_ = value;
                        return this;
                    }
                    public Builder ClearMakeName() {
                        PrepareBuilder();
                        result.hasMakeName = false;
                        // Clearing stores an empty string rather than null, and the flag drop
                        // keeps field 2 out of WriteTo and the size.
                        result.makeName_ = "";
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

                    public bool HasSteeringType {
                        get { return result.hasSteeringType; }
                    }
                    public global::precision.config.PlanterConfig.Types.Tractor.Types.SteeringType SteeringType {
                        get { return result.SteeringType; }
                        set { SetSteeringType(value); }
                    }
                    public Builder SetSteeringType(global::precision.config.PlanterConfig.Types.Tractor.Types.SteeringType value) {
                        PrepareBuilder();
                        result.hasSteeringType = true;
                        result.steeringType_ = value;
                        return this;
                    }
                    public Builder ClearSteeringType() {
                        PrepareBuilder();
                        result.hasSteeringType = false;
                        // Reset value for a cleared steering type; with the flag false the field
                        // is left out of output.
                        result.steeringType_ = global::precision.config.PlanterConfig.Types.Tractor.Types.SteeringType.STEERING_TYPE_FRONT;
                        return this;
                    }

                    public bool HasHitchType {
                        get { return result.hasHitchType; }
                    }
                    public global::precision.config.PlanterConfig.Types.Tractor.Types.HitchType HitchType {
                        get { return result.HitchType; }
                        set { SetHitchType(value); }
                    }
                    public Builder SetHitchType(global::precision.config.PlanterConfig.Types.Tractor.Types.HitchType value) {
                        PrepareBuilder();
                        result.hasHitchType = true;
                        result.hitchType_ = value;
                        return this;
                    }
                    public Builder ClearHitchType() {
                        PrepareBuilder();
                        result.hasHitchType = false;
                        result.hitchType_ = global::precision.config.PlanterConfig.Types.Tractor.Types.HitchType.HITCH_TYPE_DRAWN;
                        return this;
                    }

                    public bool HasPivotOffset {
                        get { return result.hasPivotOffset; }
                    }
                    public global::precision.config.PlanterConfig.Types.Offset PivotOffset {
                        get { return result.PivotOffset; }
                        set { SetPivotOffset(value); }
                    }
                    /// <summary>
                    /// Stores the given Offset by reference with no merge; anything previously held
                    /// in field 6 is replaced.
                    /// </summary>
                    public Builder SetPivotOffset(global::precision.config.PlanterConfig.Types.Offset value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasPivotOffset = true;
                        result.pivotOffset_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Stores the result of builderForValue.Build() in field 6.
                    /// </summary>
                    public Builder SetPivotOffset(global::precision.config.PlanterConfig.Types.Offset.Builder builderForValue) {
                        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                        PrepareBuilder();
                        result.hasPivotOffset = true;
                        result.pivotOffset_ = builderForValue.Build();
                        return this;
                    }
                    /// <summary>
                    /// Merges only when an Offset other than the default instance is already
                    /// present. In that case a builder seeded from the current value absorbs
                    /// value's set fields; otherwise value is stored as is.
                    /// </summary>
                    public Builder MergePivotOffset(global::precision.config.PlanterConfig.Types.Offset value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        // The default-instance check avoids a merge that could not add anything,
                        // since merging into an empty Offset yields the incoming value.
                        if (result.hasPivotOffset &&
                            result.pivotOffset_ != global::precision.config.PlanterConfig.Types.Offset.DefaultInstance) {
                            result.pivotOffset_ = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder(result.pivotOffset_).MergeFrom(value).BuildPartial();
                        } else {
                            result.pivotOffset_ = value;
                        }
                        result.hasPivotOffset = true;
                        return this;
                    }
                    /// <summary>
                    /// Clearing stores null rather than an Offset, and hasPivotOffset false keeps
                    /// field 6 out of WriteTo and the size.
                    /// </summary>
                    public Builder ClearPivotOffset() {
                        PrepareBuilder();
                        result.hasPivotOffset = false;
                        result.pivotOffset_ = null;
                        return this;
                    }

                    public bool HasRearAxleOffset {
                        get { return result.hasRearAxleOffset; }
                    }
                    public global::precision.config.PlanterConfig.Types.Offset RearAxleOffset {
                        get { return result.RearAxleOffset; }
                        set { SetRearAxleOffset(value); }
                    }
                    public Builder SetRearAxleOffset(global::precision.config.PlanterConfig.Types.Offset value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasRearAxleOffset = true;
                        result.rearAxleOffset_ = value;
                        return this;
                    }
                    public Builder SetRearAxleOffset(global::precision.config.PlanterConfig.Types.Offset.Builder builderForValue) {
                        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                        PrepareBuilder();
                        result.hasRearAxleOffset = true;
                        result.rearAxleOffset_ = builderForValue.Build();
                        return this;
                    }
                    public Builder MergeRearAxleOffset(global::precision.config.PlanterConfig.Types.Offset value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        if (result.hasRearAxleOffset &&
                            result.rearAxleOffset_ != global::precision.config.PlanterConfig.Types.Offset.DefaultInstance) {
                            result.rearAxleOffset_ = global::precision.config.PlanterConfig.Types.Offset.CreateBuilder(result.rearAxleOffset_).MergeFrom(value).BuildPartial();
                        } else {
                            result.rearAxleOffset_ = value;
                        }
                        result.hasRearAxleOffset = true;
                        return this;
                    }
                    public Builder ClearRearAxleOffset() {
                        PrepareBuilder();
                        result.hasRearAxleOffset = false;
                        result.rearAxleOffset_ = null;
                        return this;
                    }

                    public bool HasGpsOffset {
                        get { return result.hasGpsOffset; }
                    }
                    public global::precision.config.PlanterConfig.Types.Offset GpsOffset {
                        get { return result.GpsOffset; }
                        set { SetGpsOffset(value); }
                    }
                    /// <summary>
                    /// Same rules as SetPivotOffset, applied to field 8.
                    /// </summary>
                    public Builder SetGpsOffset(global::precision.config.PlanterConfig.Types.Offset value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasGpsOffset = true;
                        result.gpsOffset_ = value;
                        return this;
                    }
                    #endregion
                }
                #endregion
                /// <summary>
                /// Runs once before first use of Tractor. It builds the shared default instance and
                /// the lookup tables that WriteTo and MergeFrom index into.
                /// </summary>
                static Tractor() {
                    defaultInstance = new Tractor().MakeReadOnly();
                    // Sorted by ordinal comparison for the BinarySearch in MergeFrom. WriteTo uses
                    // fixed indexes into this array, so any change to its order must be matched
                    // there.
                    _tractorFieldNames = new string[] { "gps_mounting_location", "gps_offset", "hitch_offset", "hitch_type", "make", "make_name", "model", "pivot_offset", "rear_axle_offset", "record_boundary_offset", "steering_type" };
                    // Parallel to _tractorFieldNames: each entry is the binary tag of the name at
                    // the same index, for example "make" at index 4 pairs with 8u.
                    _tractorFieldTags = new uint[] { 88u, 66u, 74u, 40u, 8u, 18u, 26u, 50u, 58u, 82u, 32u };
                    // Reading the Descriptor property forces the PlanterConfig descriptor class to
                    // run its static initialization at this point, before Tractor is used.
                    object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
                }
            }

            #endregion
        }
        #endregion
    }
}
#endregion
