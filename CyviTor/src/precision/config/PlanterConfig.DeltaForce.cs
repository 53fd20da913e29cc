/*
 * Holds the DeltaForce settings message nested inside PlanterConfig. It computes the message's
 * protocol buffer wire size, parses it from byte strings, arrays, streams or coded input, and
 * provides a copy-on-write Builder for assembling or changing it. Parsing always runs through a
 * new Builder, whose MergeFrom reads tags one at a time into a private mutable instance that is
 * then frozen. The Builder shares a read-only instance (the default instance or a prototype) until
 * the first change, when PrepareBuilder copies it into a fresh object. BuildPartial freezes that
 * object and hands it out, so a returned message is not altered by later builder calls. The sorted
 * field-name table and its parallel tag table, set up in the static constructor, let input that
 * names fields instead of numbering them reach the right case.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.config
{
    public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder>
    {
        public static partial class Types
        {
            public sealed partial class DeltaForce : pb::GeneratedMessage<DeltaForce, DeltaForce.Builder>
            {
                #region Computed values
                /// <summary>
                /// Returns the encoded byte length and caches it in memoizedSerializedSize, where
                /// -1 means not yet computed. The cache is sound because a finished message is
                /// read-only, so its fields can't change after the first call. Each present field
                /// adds its tag length plus its value length. For example, a set float with field
                /// number 6 (tag 53, one byte) adds 1 + 4 = 5 bytes, while field 16 (tag 133, two
                /// varint bytes) adds 2 + 4 = 6.
                /// </summary>
                private int CalcSerializedSize()
                {
                    int size = memoizedSerializedSize;
                    // A cached value is returned at once; zero is a valid cached size for an empty
                    // message, which is why -1 and not 0 marks the uncomputed state.
                    if (size != -1)
                    {
                        return size;
                    }
                    size = 0;
                    // Enum fields are written as varints of their numeric value, so their cost
                    // depends on the value; absent fields add nothing.
                    if (HasResponseMode)
                    {
                        size += pb::CodedOutputStream.ComputeEnumSize(1,(int)ResponseMode);
                    }
                    if (HasLiftOverrideMode)
                    {
                        size += pb::CodedOutputStream.ComputeEnumSize(2,(int)LiftOverrideMode);
                    }
                    if (HasRowControlMode)
                    {
                        size += pb::CodedOutputStream.ComputeEnumSize(3,(int)RowControlMode);
                    }
                    if (HasEnabledRows)
                    {
                        size += pb::CodedOutputStream.ComputeEnumSize(4,(int)EnabledRows);
                    }
                    // row_enabled is packed: every bool takes exactly one byte, so the payload
                    // length equals the item count. With three rows, dataSize is 3 and the field
                    // costs 3 + 1 tag byte + 1 length byte = 5 bytes.
                    int dataSize = 0;
                    dataSize = rowEnabled_.Count;
                    size += dataSize;
                    // An empty list writes neither tag nor length prefix, so it adds zero bytes.
                    if (rowEnabled_.Count > 0)
                    {
                        // The 1 is the single byte of tag 42; the length varint grows with the
                        // count, e.g. 200 rows need a two-byte length, giving 200 + 1 + 2 = 203.
                        size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
                    }
                    // Records the packed payload length on its own, apart from the total that also
                    // holds the tag and prefix.
                    rowEnabledMemoizedSerializedSize = dataSize;
                    if (HasCylinderMechAdvantage)
                    {
                        size += pb::CodedOutputStream.ComputeFloatSize(6,CylinderMechAdvantage);
                    }
                    if (HasCylinderRodDiameter)
                    {
                        size += pb::CodedOutputStream.ComputeFloatSize(7,CylinderRodDiameter);
                    }
                    if (HasCylinderHeadDiameter)
                    {
                        size += pb::CodedOutputStream.ComputeFloatSize(8,CylinderHeadDiameter);
                    }
                    if (HasAppliedForceMin)
                    {
                        size += pb::CodedOutputStream.ComputeFloatSize(9,AppliedForceMin);
                    }
                    if (HasAppliedForceMax)
                    {
                        size += pb::CodedOutputStream.ComputeFloatSize(10,AppliedForceMax);
                    }
                    if (HasEnableTime)
                    {
                        size += pb::CodedOutputStream.ComputeFloatSize(11,EnableTime);
                    }
                    if (HasDisableTime)
                    {
                        size += pb::CodedOutputStream.ComputeFloatSize(12,DisableTime);
                    }
                    if (HasSnapshotDelayTime)
                    {
                        size += pb::CodedOutputStream.ComputeFloatSize(13,SnapshotDelayTime);
                    }
                    if (HasIntegratorFastLimit)
                    {
                        size += pb::CodedOutputStream.ComputeFloatSize(14,IntegratorFastLimit);
                    }
                    if (HasIntegratorSlowGain)
                    {
                        size += pb::CodedOutputStream.ComputeFloatSize(15,IntegratorSlowGain);
                    }
                    if (HasIntegratorFastGain)
                    {
                        size += pb::CodedOutputStream.ComputeFloatSize(16,IntegratorFastGain);
                    }
                    // A nested message costs its tag, a length varint and its own serialized size,
                    // so its size is computed recursively.
                    if (hasAppliedForceTest)
                    {
                        size += pb::CodedOutputStream.ComputeMessageSize(17,AppliedForceTest);
                    }
                    if (hasAirPurgeTest)
                    {
                        size += pb::CodedOutputStream.ComputeMessageSize(18,AirPurgeTest);
                    }
                    // Each bool takes one value byte; tags 152 and 160 each need two varint bytes,
                    // so each of these two fields adds 3.
                    if (HasDisableAppliedForceDiagnostics)
                    {
                        size += pb::CodedOutputStream.ComputeBoolSize(19,DisableAppliedForceDiagnostics);
                    }
                    if (HasDisableLowSupplyPressurePopup)
                    {
                        size += pb::CodedOutputStream.ComputeBoolSize(20,DisableLowSupplyPressurePopup);
                    }
                    // Fields this type doesn't recognize, kept from parsing, are counted too, so
                    // they survive re-encoding.
                    size += UnknownFields.SerializedSize;
                    memoizedSerializedSize = size;
                    return size;
                }
                #endregion

                #region Parsing Constructors
                /// <summary>
                /// Each ParseFrom overload follows one pattern: a new empty Builder, a merge of the
                /// whole input into it, then BuildParsed to turn it into a frozen message. The
                /// ExtensionRegistry variants pass the registry down so nested reads can resolve
                /// extensions.
                /// </summary>
                public static DeltaForce ParseFrom(pb::ByteString data)
                {
                    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
                }
                public static DeltaForce ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry)
                {
                    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }
                public static DeltaForce ParseFrom(byte[] data)
                {
                    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
                }
                public static DeltaForce ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry)
                {
                    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }
                public static DeltaForce ParseFrom(global::System.IO.Stream input)
                {
                    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
                }
                public static DeltaForce ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
                {
                    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }
                /// <summary>
                /// The delimited variants first read a varint length prefix and consume only that
                /// many bytes, so several messages can be read one after another from the same
                /// stream.
                /// </summary>
                public static DeltaForce ParseDelimitedFrom(global::System.IO.Stream input)
                {
                    return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
                }
                public static DeltaForce ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
                {
                    return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
                }
                public static DeltaForce ParseFrom(pb::ICodedInputStream input)
                {
                    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
                }
                public static DeltaForce ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
                {
                    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }
                /// <summary>
                /// Freezes the repeated row_enabled list so it rejects further changes, and returns
                /// this for chaining. Builder.BuildPartial and the static constructor call it as
                /// the last step before a message is shared.
                /// </summary>
                private DeltaForce MakeReadOnly()
                {
                    rowEnabled_.MakeReadOnly();
                    return this;
                }
                /// <summary>
                /// CreateBuilder() starts from the shared default instance; ToBuilder and
                /// CreateBuilder(prototype) start from an existing message and don't copy it until
                /// the first change.
                /// </summary>
                public static Builder CreateBuilder() { return new Builder(); }
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                public static Builder CreateBuilder(DeltaForce prototype)
                {
                    return new Builder(prototype);
                }
                /// <summary>
                /// Runs once for the type: builds the frozen empty default instance and the lookup
                /// tables used when fields arrive by name.
                /// </summary>
                static DeltaForce()
                {
                    defaultInstance = new DeltaForce().MakeReadOnly();
                    // The names are in ordinal sort order, which the Array.BinarySearch call in
                    // MergeFrom requires; a name inserted out of order would break lookups for
                    // other names too.
                    _deltaForceFieldNames = new string[]{ "air_purge_test", "applied_force_max", "applied_force_min", "applied_force_test", "cylinder_head_diameter", "cylinder_mech_advantage", "cylinder_rod_diameter", "disable_applied_force_diagnostics", "disable_low_supply_pressure_popup", "disable_time", "enable_time", "enabled_rows", "integrator_fast_gain", "integrator_fast_limit", "integrator_slow_gain", "lift_override_mode", "response_mode", "row_control_mode", "row_enabled", "snapshot_delay_time" };
                    // Parallel to the names, entry i is the wire tag for name i. For example,
                    // index 11, enabled_rows, maps to 32, which is field 4 with wire type 0
                    // (varint). Both arrays must change together.
                    _deltaForceFieldTags = new uint[] { 146, 85, 77, 138, 69, 53, 61, 152, 160, 101, 93, 32, 133, 117, 125, 16, 8, 24, 42, 109 };
                    // Reading the outer descriptor makes its static setup run before this type is
                    // used; the value itself is not kept.
                    object obj = global::precision.config.Proto.PlanterConfig.Descriptor;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public sealed partial class Builder : pb::GeneratedBuilder<DeltaForce, Builder>
                {
                    /// <summary>
                    /// True while result is a shared, frozen instance that must not be written; any
                    /// mutation first goes through PrepareBuilder.
                    /// </summary>
                    private bool resultIsReadOnly;
                    private DeltaForce result;
                    protected override Builder ThisBuilder
                    {
                        get { return this; }
                    }
                    /// <summary>
                    /// Starts by pointing at the shared default instance, so nothing is allocated
                    /// until a field is set.
                    /// </summary>
                    public Builder()
                    {
                        result = DefaultInstance;
                        resultIsReadOnly = true;
                    }
                    /// <summary>
                    /// Shares the prototype instead of copying it; the read-only flag makes the
                    /// first change copy it, so the prototype itself is never altered.
                    /// </summary>
                    internal Builder(DeltaForce cloneFrom)
                    {
                        result = cloneFrom;
                        resultIsReadOnly = true;
                    }
                    /// <summary>
                    /// Copy-on-write step: when result is shared, replace it with a new mutable
                    /// DeltaForce and merge the old contents into it. MergeFrom(original) calls
                    /// PrepareBuilder again, but the flag is already false by then, so it does not
                    /// recurse. If original is the default instance, MergeFrom returns at once and
                    /// the fresh object stays empty, which matches the source.
                    /// </summary>
                    private DeltaForce PrepareBuilder()
                    {
                        if (resultIsReadOnly)
                        {
                            DeltaForce original = result;
                            result = new DeltaForce();
                            resultIsReadOnly = false;
                            MergeFrom(original);
                        }
                        return result;
                    }
                    public override bool IsInitialized
                    {
                        // Reads the current result without forcing a copy.
                        get { return result.IsInitialized; }
                    }
                    protected override DeltaForce MessageBeingBuilt
                    {
                        // Asking for the message being built forces a private mutable copy, since
                        // the caller may write into it.
                        get { return PrepareBuilder(); }
                    }
                    /// <summary>
                    /// Drops all changes by pointing back at the shared default; the mutable
                    /// instance held before, if any, is no longer referenced by this builder.
                    /// </summary>
                    public override Builder Clear()
                    {
                        result = DefaultInstance;
                        resultIsReadOnly = true;
                        return this;
                    }
                    /// <summary>
                    /// A read-only result can be shared by both builders. A mutable one is copied
                    /// field by field, so later edits to either builder stay separate.
                    /// </summary>
                    public override Builder Clone()
                    {
                        if (resultIsReadOnly)
                        {
                            return new Builder(result);
                        }
                        return new Builder().MergeFrom(result);
                    }
                    public override pbd::MessageDescriptor DescriptorForType
                    {
                        get { return global::precision.config.PlanterConfig.Types.DeltaForce.Descriptor; }
                    }
                    public override DeltaForce DefaultInstanceForType
                    {
                        get { return global::precision.config.PlanterConfig.Types.DeltaForce.DefaultInstance; }
                    }
                    /// <summary>
                    /// Freezes and returns the current instance without checking required fields.
                    /// The flag is set again, so any later change on this builder copies the object
                    /// first and the returned message stays as it was. Calling it twice in a row
                    /// returns the same instance.
                    /// </summary>
                    public override DeltaForce BuildPartial()
                    {
                        if (resultIsReadOnly)
                        {
                            return result;
                        }
                        resultIsReadOnly = true;
                        return result.MakeReadOnly();
                    }
                    /// <summary>
                    /// A DeltaForce takes the field-by-field path below; any other message goes to
                    /// the base class's general merge.
                    /// </summary>
                    public override Builder MergeFrom(pb::IMessage other)
                    {
                        if (other is DeltaForce)
                        {
                            return MergeFrom((DeltaForce) other);
                        }
                        else
                        {
                            base.MergeFrom(other);
                            return this;
                        }
                    }
                    /// <summary>
                    /// Merge rules: a scalar or enum field is overwritten only when other has it
                    /// set. Items of row_enabled are appended, e.g. [true] merged with [false,
                    /// true] gives [true, false, true]. The nested test messages are merged
                    /// recursively rather than replaced, and unknown fields are combined. Merging
                    /// the default instance changes nothing, so it returns before forcing a copy.
                    /// </summary>
                    public override Builder MergeFrom(DeltaForce other)
                    {
                        if (other == global::precision.config.PlanterConfig.Types.DeltaForce.DefaultInstance) return this;
                        PrepareBuilder();
                        if (other.HasResponseMode)
                        {
                            ResponseMode = other.ResponseMode;
                        }
                        if (other.HasLiftOverrideMode)
                        {
                            LiftOverrideMode = other.LiftOverrideMode;
                        }
                        if (other.HasRowControlMode)
                        {
                            RowControlMode = other.RowControlMode;
                        }
                        if (other.HasEnabledRows)
                        {
                            EnabledRows = other.EnabledRows;
                        }
                        if (other.rowEnabled_.Count != 0)
                        {
                            // Writes straight into result's list; the PrepareBuilder call above
                            // has already made result mutable.
                            result.rowEnabled_.Add(other.rowEnabled_);
                        }
                        if (other.HasCylinderMechAdvantage)
                        {
                            CylinderMechAdvantage = other.CylinderMechAdvantage;
                        }
                        if (other.HasCylinderRodDiameter)
                        {
                            CylinderRodDiameter = other.CylinderRodDiameter;
                        }
                        if (other.HasCylinderHeadDiameter)
                        {
                            CylinderHeadDiameter = other.CylinderHeadDiameter;
                        }
                        if (other.HasAppliedForceMin)
                        {
                            AppliedForceMin = other.AppliedForceMin;
                        }
                        if (other.HasAppliedForceMax)
                        {
                            AppliedForceMax = other.AppliedForceMax;
                        }
                        if (other.HasEnableTime)
                        {
                            EnableTime = other.EnableTime;
                        }
                        if (other.HasDisableTime)
                        {
                            DisableTime = other.DisableTime;
                        }
                        if (other.HasSnapshotDelayTime)
                        {
                            SnapshotDelayTime = other.SnapshotDelayTime;
                        }
                        if (other.HasIntegratorFastLimit)
                        {
                            IntegratorFastLimit = other.IntegratorFastLimit;
                        }
                        if (other.HasIntegratorSlowGain)
                        {
                            IntegratorSlowGain = other.IntegratorSlowGain;
                        }
                        if (other.HasIntegratorFastGain)
                        {
                            IntegratorFastGain = other.IntegratorFastGain;
                        }
                        // Merged via MergeAppliedForceTest, so sub-fields set only in the existing
                        // value are kept.
                        if (other.HasAppliedForceTest)
                        {
                            MergeAppliedForceTest(other.AppliedForceTest);
                        }
                        if (other.HasAirPurgeTest)
                        {
                            MergeAirPurgeTest(other.AirPurgeTest);
                        }
                        if (other.HasDisableAppliedForceDiagnostics)
                        {
                            DisableAppliedForceDiagnostics = other.DisableAppliedForceDiagnostics;
                        }
                        if (other.HasDisableLowSupplyPressurePopup)
                        {
                            DisableLowSupplyPressurePopup = other.DisableLowSupplyPressurePopup;
                        }
                        this.MergeUnknownFields(other.UnknownFields);
                        return this;
                    }
                    
                    /// <summary>
                    /// Reading without a registry passes ExtensionRegistry.Empty, so no extensions
                    /// are recognized.
                    /// </summary>
                    public override Builder MergeFrom(pb::ICodedInputStream input)
                    {
                        return MergeFrom(input, pb::ExtensionRegistry.Empty);
                    }
                    /// <summary>
                    /// Reads fields until the input ends or an end-group tag appears, storing them
                    /// directly into result. Unrecognized tags and undefined enum numbers go into
                    /// an UnknownFieldSet builder. That builder is created only when first needed,
                    /// seeded from the existing unknown fields, and assigned back once at the end.
                    /// </summary>
                    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
                    {
                        PrepareBuilder();
                        pb::UnknownFieldSet.Builder unknownFields = null;
                        uint tag;
                        string field_name;
                        // ReadTag returns false at the end of input; for name-based input it
                        // reports tag 0 together with the field name instead of a number.
                        while (input.ReadTag(out tag, out field_name))
                        {
                            // A named field is mapped to its wire tag through the sorted table.
                            // For example, "row_enabled" finds index 18 and tag 42, then goes
                            // through the switch like numeric input. An unmatched name is kept as
                            // unknown and the loop moves on.
                            if(tag == 0 && field_name != null)
                            {
                                int field_ordinal = global::System.Array.BinarySearch(_deltaForceFieldNames, field_name, global::System.StringComparer.Ordinal);
                                if(field_ordinal >= 0)
                                    tag = _deltaForceFieldTags[field_ordinal];
                                else
                                {
                                    if (unknownFields == null)
                                    {
                                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                    }
                                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                    continue;
                                }
                            }
                            switch (tag)
                            {
                                // Tag 0 without a name is not a valid field number, so the input
                                // is rejected with an exception.
                                case 0:
                                {
                                    throw pb::InvalidProtocolBufferException.InvalidTag();
                                }
                                default:
                                {
                                    // An end-group tag closes this message when it was read as a
                                    // group; unknown fields collected so far are saved before
                                    // returning.
                                    if (pb::WireFormat.IsEndGroupTag(tag))
                                    {
                                        if (unknownFields != null)
                                        {
                                            this.UnknownFields = unknownFields.Build();
                                        }
                                        return this;
                                    }
                                    // Any other tag is a field this type doesn't define; it is
                                    // kept so re-encoding reproduces it.
                                    if (unknownFields == null)
                                    {
                                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                    }
                                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                    break;
                                }
                                // Tag 8 is field 1 as a varint. ReadEnum stores the value only if
                                // it names a defined enum member. An undefined number comes back
                                // in unknown and is kept as varint field 1, leaving responseMode_
                                // and its has flag as they were.
                                case 8: {
                                    object unknown;
                                    if(input.ReadEnum(ref result.responseMode_, out unknown)) {
                                        result.hasResponseMode = true;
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
                                    if(input.ReadEnum(ref result.liftOverrideMode_, out unknown)) {
                                        result.hasLiftOverrideMode = true;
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
                                    if(input.ReadEnum(ref result.rowControlMode_, out unknown)) {
                                        result.hasRowControlMode = true;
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
                                    if(input.ReadEnum(ref result.enabledRows_, out unknown)) {
                                        result.hasEnabledRows = true;
                                    } else if(unknown is int) {
                                        if (unknownFields == null) {
                                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                        }
                                        unknownFields.MergeVarintField(4, (ulong)(int)unknown);
                                    }
                                    break;
                                }
                                // Field 5 is accepted both unpacked (tag 40, one bool per tag) and
                                // packed (tag 42, a length-prefixed run); either way the values
                                // are appended to the list.
                                case 40:
                                case 42: {
                                    input.ReadBoolArray(tag, field_name, result.rowEnabled_);
                                    break;
                                }
                                // Tags 53 through 133 are fields 6 to 16 with wire type 5,
                                // four-byte floats; each has flag is set from the result of the
                                // read.
                                case 53: {
                                    result.hasCylinderMechAdvantage = input.ReadFloat(ref result.cylinderMechAdvantage_);
                                    break;
                                }
                                case 61: {
                                    result.hasCylinderRodDiameter = input.ReadFloat(ref result.cylinderRodDiameter_);
                                    break;
                                }
                                case 69: {
                                    result.hasCylinderHeadDiameter = input.ReadFloat(ref result.cylinderHeadDiameter_);
                                    break;
                                }
                                case 77: {
                                    result.hasAppliedForceMin = input.ReadFloat(ref result.appliedForceMin_);
                                    break;
                                }
                                case 85: {
                                    result.hasAppliedForceMax = input.ReadFloat(ref result.appliedForceMax_);
                                    break;
                                }
                                case 93: {
                                    result.hasEnableTime = input.ReadFloat(ref result.enableTime_);
                                    break;
                                }
                                case 101: {
                                    result.hasDisableTime = input.ReadFloat(ref result.disableTime_);
                                    break;
                                }
                                case 109: {
                                    result.hasSnapshotDelayTime = input.ReadFloat(ref result.snapshotDelayTime_);
                                    break;
                                }
                                case 117: {
                                    result.hasIntegratorFastLimit = input.ReadFloat(ref result.integratorFastLimit_);
                                    break;
                                }
                                case 125: {
                                    result.hasIntegratorSlowGain = input.ReadFloat(ref result.integratorSlowGain_);
                                    break;
                                }
                                case 133: {
                                    result.hasIntegratorFastGain = input.ReadFloat(ref result.integratorFastGain_);
                                    break;
                                }
                                // Tag 138 is field 17, length-delimited. If the field is already
                                // set, its value seeds the sub-builder, so a repeated occurrence
                                // merges into the earlier one instead of replacing it.
                                // BuildPartial is used, so required sub-fields are not checked at
                                // this point.
                                case 138: {
                                    global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest.Builder subBuilder = global::precision.config.PlanterConfig.Types.DeltaForce.Types.AppliedForceTest.CreateBuilder();
                                    if (result.hasAppliedForceTest) {
                                        subBuilder.MergeFrom(AppliedForceTest);
                                    }
                                    input.ReadMessage(subBuilder, extensionRegistry);
                                    AppliedForceTest = subBuilder.BuildPartial();
                                    break;
                                }
                                // Tag 146 is field 18 and gets the same merge-on-repeat handling.
                                case 146: {
                                    global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest.Builder subBuilder = global::precision.config.PlanterConfig.Types.DeltaForce.Types.AirPurgeTest.CreateBuilder();
                                    if (result.hasAirPurgeTest) {
                                        subBuilder.MergeFrom(AirPurgeTest);
                                    }
                                    input.ReadMessage(subBuilder, extensionRegistry);
                                    AirPurgeTest = subBuilder.BuildPartial();
                                    break;
                                }
                                // Tags 152 and 160 are fields 19 and 20, read as varint bools.
                                case 152: {
                                    result.hasDisableAppliedForceDiagnostics = input.ReadBool(ref result.disableAppliedForceDiagnostics_);
                                    break;
                                }
                                case 160: {
                                    result.hasDisableLowSupplyPressurePopup = input.ReadBool(ref result.disableLowSupplyPressurePopup_);
                                    break;
                                }
                            }
                        }
                        
                        // Unknown fields are assigned once after the loop, so the message's set is
                        // replaced a single time.
                        if (unknownFields != null) {
                            this.UnknownFields = unknownFields.Build();
                        }
                        return this;
                    }
                    
                    /// <summary>
                    /// The has-checks and getters read result directly and never copy; only setters
                    /// and clearers call PrepareBuilder.
                    /// </summary>
                    public bool HasResponseMode {
                        get { return result.hasResponseMode; }
                    }
                    public global::precision.config.PlanterConfig.Types.DeltaForce.Types.ResponseMode ResponseMode {
                        get { return result.ResponseMode; }
                        set { SetResponseMode(value); }
                    }
                    /// <summary>
                    /// Marks the field present and stores the value, so it is counted in the size
                    /// and carried over by MergeFrom.
                    /// </summary>
                    public Builder SetResponseMode(global::precision.config.PlanterConfig.Types.DeltaForce.Types.ResponseMode value) {
                        PrepareBuilder();
                        result.hasResponseMode = true;
                        result.responseMode_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing drops the presence flag, so the field is left out of the size and
                    /// the merge, and writes RESPONSE_MODE_NORMAL back as the stored value.
                    /// </summary>
                    public  Builder ClearResponseMode() {
                        PrepareBuilder();
                        result.hasResponseMode = false;
                        result.responseMode_ = global::precision.config.PlanterConfig.Types.DeltaForce.Types.ResponseMode.RESPONSE_MODE_NORMAL;
                        return this;
                    }
                    
                    public bool HasLiftOverrideMode {
                        get { return result.hasLiftOverrideMode; }
                    }
                    public global::precision.config.PlanterConfig.Types.DeltaForce.Types.LiftOverrideMode LiftOverrideMode {
                        get { return result.LiftOverrideMode; }
                        set { SetLiftOverrideMode(value); }
                    }
                    public Builder SetLiftOverrideMode(global::precision.config.PlanterConfig.Types.DeltaForce.Types.LiftOverrideMode value) {
                        PrepareBuilder();
                        result.hasLiftOverrideMode = true;
                        result.liftOverrideMode_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Same pattern: the flag is dropped and LIFT_OVERRIDE_MODE_AUTO is stored.
                    /// </summary>
                    public  Builder ClearLiftOverrideMode() {
                        PrepareBuilder();
                        result.hasLiftOverrideMode = false;
                        result.liftOverrideMode_ = global::precision.config.PlanterConfig.Types.DeltaForce.Types.LiftOverrideMode.LIFT_OVERRIDE_MODE_AUTO;
                        return this;
                    }
                    
                    public bool HasRowControlMode {
                        get { return result.hasRowControlMode; }
                    }
                    public global::precision.config.PlanterConfig.Types.DeltaForce.Types.RowControlMode RowControlMode {
                        get { return result.RowControlMode; }
                        set { SetRowControlMode(value); }
                    }
                    public Builder SetRowControlMode(global::precision.config.PlanterConfig.Types.DeltaForce.Types.RowControlMode value) {
                        PrepareBuilder();
                        result.hasRowControlMode = true;
                        result.rowControlMode_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Same pattern: the flag is dropped and ROW_CONTROL_MODE_ROW_BY_ROW is stored.
                    /// </summary>
                    public  Builder ClearRowControlMode() {
                        PrepareBuilder();
                        result.hasRowControlMode = false;
                        result.rowControlMode_ = global::precision.config.PlanterConfig.Types.DeltaForce.Types.RowControlMode.ROW_CONTROL_MODE_ROW_BY_ROW;
                        return this;
                    }
                    
                    public bool HasEnabledRows {
                        get { return result.hasEnabledRows; }
                    }
                    public global::precision.config.PlanterConfig.Types.ActiveRows EnabledRows {
                        get { return result.EnabledRows; }
                        set { SetEnabledRows(value); }
                    }
                    public Builder SetEnabledRows(global::precision.config.PlanterConfig.Types.ActiveRows value) {
                        PrepareBuilder();
                        result.hasEnabledRows = true;
                        result.enabledRows_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Same pattern: the flag is dropped and ACTIVE_ROWS_ALL is stored.
                    /// </summary>
                    public  Builder ClearEnabledRows() {
                        PrepareBuilder();
                        result.hasEnabledRows = false;
                        result.enabledRows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_ALL;
                        return this;
                    }
                    
                    /// <summary>
                    /// Getting the list forces a private copy first, because the caller receives
                    /// the live list and may change it; a frozen message's list would reject such
                    /// changes.
                    /// </summary>
                    public pbc::IPopsicleList<bool> RowEnabledList {
                        get { return PrepareBuilder().rowEnabled_; }
                    }
                    /// <summary>
                    /// The count and indexed reads go to result without copying.
                    /// </summary>
                    public int RowEnabledCount {
                        get { return result.RowEnabledCount; }
                    }
                    public bool GetRowEnabled(int index)
                    {
                        return result.GetRowEnabled(index);
                    }
                    /// <summary>
                    /// Replaces one existing item; the list does not grow to fit, so the index must
                    /// lie from 0 to Count - 1.
                    /// </summary>
                    public Builder SetRowEnabled(int index, bool value) {
                        PrepareBuilder();
                        result.rowEnabled_[index] = value;
                        return this;
                    }
                    public Builder AddRowEnabled(bool value) {
                        PrepareBuilder();
                        result.rowEnabled_.Add(value);
                        return this;
                    }
                    /// <summary>
                    /// Appends every item of values, in order, after any existing ones.
                    /// </summary>
                    public Builder AddRangeRowEnabled(scg::IEnumerable<bool> values) {
                        PrepareBuilder();
                        result.rowEnabled_.Add(values);
                        return this;
                    }
                    /// <summary>
                    /// Empties the list on the mutable copy; the frozen instance it was copied from
                    /// keeps its items.
                    /// </summary>
                    public Builder ClearRowEnabled() {
                        PrepareBuilder();
                        result.rowEnabled_.Clear();
                        return this;
                    }
                    
                    public bool HasCylinderMechAdvantage {
                        get { return result.hasCylinderMechAdvantage; }
                    }
                    public float CylinderMechAdvantage {
                        get { return result.CylinderMechAdvantage; }
                        set { SetCylinderMechAdvantage(value); }
                    }
                    /// <summary>
                    /// The float setters store any value they are given, including NaN or
                    /// negatives; no range is enforced here.
                    /// </summary>
                    public Builder SetCylinderMechAdvantage(float value) {
                        PrepareBuilder();
                        result.hasCylinderMechAdvantage = true;
                        result.cylinderMechAdvantage_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing drops the flag and writes 0.2F back as the stored value.
                    /// </summary>
                    public  Builder ClearCylinderMechAdvantage() {
                        PrepareBuilder();
                        result.hasCylinderMechAdvantage = false;
                        result.cylinderMechAdvantage_ = 0.2F;
                        return this;
                    }
                    
                    public bool HasCylinderRodDiameter {
                        get { return result.hasCylinderRodDiameter; }
                    }
                    public float CylinderRodDiameter {
                        get { return result.CylinderRodDiameter; }
                        set { SetCylinderRodDiameter(value); }
                    }
                    public Builder SetCylinderRodDiameter(float value) {
                        PrepareBuilder();
                        result.hasCylinderRodDiameter = true;
                        result.cylinderRodDiameter_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing drops the flag and writes 0.625F back as the stored value.
                    /// </summary>
                    public  Builder ClearCylinderRodDiameter() {
                        PrepareBuilder();
                        result.hasCylinderRodDiameter = false;
                        result.cylinderRodDiameter_ = 0.625F;
                        return this;
                    }
                    
                    public bool HasCylinderHeadDiameter {
                        get { return result.hasCylinderHeadDiameter; }
                    }
                    public float CylinderHeadDiameter {
                        get { return result.CylinderHeadDiameter; }
                        set { SetCylinderHeadDiameter(value); }
                    }
                    public Builder SetCylinderHeadDiameter(float value) {
                        PrepareBuilder();
                        result.hasCylinderHeadDiameter = true;
                        result.cylinderHeadDiameter_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing drops the flag and writes 1.25F back as the stored value.
                    /// </summary>
                    public  Builder ClearCylinderHeadDiameter() {
                        PrepareBuilder();
                        result.hasCylinderHeadDiameter = false;
                        result.cylinderHeadDiameter_ = 1.25F;
                        return this;
                    }
                    
                    public bool HasAppliedForceMin {
                        get { return result.hasAppliedForceMin; }
                    }
                    /// <summary>
                    /// Follows the same pattern: the getter reads result without copying, and the
                    /// setter delegates to SetAppliedForceMin, which forces the copy.
                    /// </summary>
                    public float AppliedForceMin {
                        get { return result.AppliedForceMin; }
                        set { SetAppliedForceMin(value); }
                    }
                }
                #endregion
            }
        }
    }
}
