/*
 * Defines how the Fertility settings message inside PlanterConfig is written to and read from the
 * protocol-buffer wire format, and how its mutable Builder assembles one. WriteTo and
 * CalcSerializedSize walk the same optional fields in field-number order, each guarded by its
 * has-flag, while the two repeated fields are emitted only when non-empty. The static ParseFrom
 * helpers all create a Builder, merge input into it and finish with BuildParsed. The Builder
 * shares a read-only message until its first change, then copies it. BuildPartial freezes the
 * repeated lists, so a built message stays fixed while the builder can go on being used.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace precision.config {
    public sealed partial class PlanterConfig : pb::GeneratedMessage<PlanterConfig, PlanterConfig.Builder> {
    #region Nested types
        public static partial class Types {
            public sealed partial class Fertility : pb::GeneratedMessage<Fertility, Fertility.Builder> {
                /// <summary>
                /// Emits fields in ascending field number (1 to 6, then 8 to 11) with no field 7,
                /// then any preserved unknown fields last. Each field_names index points into
                /// _fertilityFieldNames, which must stay in ordinal sort order because the parser
                /// binary-searches it, so the indices follow the names' alphabetical order rather
                /// than the field numbers.
                /// </summary>
                public override void WriteTo(pb::ICodedOutputStream output) {
                    int size = SerializedSize;
                    string[] field_names = _fertilityFieldNames;
                    if (hasFertilitySystem) {
                        // The enum is passed both as its int wire value and as the typed value, so
                        // the stream can write either a number or a name.
                        output.WriteEnum(1, field_names[5], (int) FertilitySystem, FertilitySystem);
                    }
                    if (hasAlertErrorPercentage) {
                        output.WriteUInt32(2, field_names[1], AlertErrorPercentage);
                    }
                    if (hasAlarmErrorPercentage) {
                        output.WriteUInt32(3, field_names[0], AlarmErrorPercentage);
                    }
                    if (hasTankWarningAmountPercentage) {
                        output.WriteUInt32(4, field_names[9], TankWarningAmountPercentage);
                    }
                    if (hasLowPressureWarningPsi) {
                        output.WriteUInt32(5, field_names[6], LowPressureWarningPsi);
                    }
                    // Repeated fields have no has-flag, so an empty list is simply not written,
                    // and reading it back yields an empty list again.
                    if (srmLiquidProduct_.Count > 0) {
                        output.WriteMessageArray(6, field_names[8], srmLiquidProduct_);
                    }
                    if (hasSensorFiltering) {
                        output.WriteFloat(8, field_names[7], SensorFiltering);
                    }
                    if (hasFakeSrmLiquidModulesPerRow) {
                        output.WriteInt32(9, field_names[3], FakeSrmLiquidModulesPerRow);
                    }
                    if (hasFakeSrmLiquidModulesRows) {
                        output.WriteEnum(10, field_names[4], (int) FakeSrmLiquidModulesRows, FakeSrmLiquidModulesRows);
                    }
                    if (fakeSrmLiquidModulesCustomRows_.Count > 0) {
                        // Booleans go through WriteBoolArray as one tagged entry per element,
                        // which matches the size formula in CalcSerializedSize of one tag byte
                        // plus one value byte per element.
                        output.WriteBoolArray(11, field_names[2], fakeSrmLiquidModulesCustomRows_);
                    }
                    // Unknown fields collected during parsing, including out-of-range enum
                    // numbers, are written back here so a parse and write round trip keeps them.
                    UnknownFields.WriteTo(output);
                }
                /// <summary>
                /// A memoizedSerializedSize of -1 means the size has not been computed yet; any
                /// other value is returned without walking the fields again.
                /// </summary>
                public override int SerializedSize {
                    get {
                        int size = memoizedSerializedSize;
                        if (size != -1) return size;

                        return CalcSerializedSize();
                    }
                }

                /// <summary>
                /// Adds up the encoded size of every set field using the same has-checks as
                /// WriteTo, then stores the total in memoizedSerializedSize so later reads of
                /// SerializedSize cost nothing.
                /// </summary>
                private int CalcSerializedSize() {
                    int size = memoizedSerializedSize;
                    if (size != -1)
                    {
                        return size;
                    }

                    size = 0;
                    if (hasFertilitySystem) {
                        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) FertilitySystem);
                    }
                    if (hasAlertErrorPercentage) {
                        size += pb::CodedOutputStream.ComputeUInt32Size(2, AlertErrorPercentage);
                    }
                    if (hasAlarmErrorPercentage) {
                        size += pb::CodedOutputStream.ComputeUInt32Size(3, AlarmErrorPercentage);
                    }
                    if (hasTankWarningAmountPercentage) {
                        size += pb::CodedOutputStream.ComputeUInt32Size(4, TankWarningAmountPercentage);
                    }
                    if (hasLowPressureWarningPsi) {
                        size += pb::CodedOutputStream.ComputeUInt32Size(5, LowPressureWarningPsi);
                    }
                    // Message sizes from ComputeMessageSize include the tag and length prefix, so
                    // an empty list adds nothing and each element adds its own full encoded size.
                    foreach (global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct element in SrmLiquidProductList) {
                        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
                    }
                    // A float field is fixed width, so its size is a one-byte tag plus four bytes,
                    // whatever the value.
                    if (hasSensorFiltering) {
                        size += pb::CodedOutputStream.ComputeFloatSize(8, SensorFiltering);
                    }
                    if (hasFakeSrmLiquidModulesPerRow) {
                        size += pb::CodedOutputStream.ComputeInt32Size(9, FakeSrmLiquidModulesPerRow);
                    }
                    if (hasFakeSrmLiquidModulesRows) {
                        size += pb::CodedOutputStream.ComputeEnumSize(10, (int) FakeSrmLiquidModulesRows);
                    }
                    {
                        // Field 11 has field number 11 with varint wire type, giving tag 88, which
                        // fits in one byte, and each bool encodes as one byte. For example, three
                        // entries add 3 bytes of data plus 3 tag bytes, 6 in all; an empty list
                        // adds 0.
                        int dataSize = 0;
                        dataSize = 1 * fakeSrmLiquidModulesCustomRows_.Count;
                        size += dataSize;
                        size += 1 * fakeSrmLiquidModulesCustomRows_.Count;
                    }
                    // Unknown fields count toward the total because WriteTo writes them after the
                    // known fields.
                    size += UnknownFields.SerializedSize;
                    memoizedSerializedSize = size;
                    return size;
                }
                /// <summary>
                /// Each ParseFrom overload starts from a fresh Builder, merges the whole input and
                /// finishes with BuildParsed; the overloads differ only in the input type and in
                /// whether an extension registry is supplied.
                /// </summary>
                public static Fertility ParseFrom(pb::ByteString data) {
                    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
                }
                public static Fertility ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }
                public static Fertility ParseFrom(byte[] data) {
                    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
                }
                public static Fertility ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }
                public static Fertility ParseFrom(global::System.IO.Stream input) {
                    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
                }
                public static Fertility ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }
                /// <summary>
                /// The delimited variants read a length prefix first, so several messages can
                /// follow one another in the same stream.
                /// </summary>
                public static Fertility ParseDelimitedFrom(global::System.IO.Stream input) {
                    return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
                }
                public static Fertility ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
                }
                public static Fertility ParseFrom(pb::ICodedInputStream input) {
                    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
                }
                public static Fertility ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }
                /// <summary>
                /// Freezes both repeated lists in place. Scalar fields need no freezing because
                /// only the Builder writes them, and the Builder stops using this instance once it
                /// has been made read-only.
                /// </summary>
                private Fertility MakeReadOnly() {
                    srmLiquidProduct_.MakeReadOnly();
                    fakeSrmLiquidModulesCustomRows_.MakeReadOnly();
                    return this;
                }

                /// <summary>
                /// CreateBuilder() starts from the shared default instance, while
                /// CreateBuilder(prototype) and ToBuilder start from an existing message; none of
                /// them copies anything until the first change.
                /// </summary>
                public static Builder CreateBuilder() { return new Builder(); }
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                public static Builder CreateBuilder(Fertility prototype) {
                    return new Builder(prototype);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public sealed partial class Builder : pb::GeneratedBuilder<Fertility, Builder> {
                    /// <summary>
                    /// When true, result is shared (the default instance, a prototype or a message
                    /// already returned by BuildPartial) and must be copied before any change. When
                    /// false, result belongs only to this builder.
                    /// </summary>
                    private bool resultIsReadOnly;
                    private Fertility result;

                    protected override Builder ThisBuilder {
                        get { return this; }
                    }

                    /// <summary>
                    /// Starts from the shared default instance marked read-only, so making a
                    /// builder allocates no message until a setter runs.
                    /// </summary>
                    public Builder() {
                        result = DefaultInstance;
                        resultIsReadOnly = true;
                    }
                    /// <summary>
                    /// Shares the given message instead of copying it. The read-only flag makes the
                    /// first change copy it, so the source message is never modified.
                    /// </summary>
                    internal Builder(Fertility cloneFrom) {
                        result = cloneFrom;
                        resultIsReadOnly = true;
                    }
                    /// <summary>
                    /// Copy-on-write step that every mutator calls first. It swaps in a fresh
                    /// Fertility, clears the flag, and then merges the old contents in. The flag
                    /// must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
                    /// again and would otherwise loop. If the old result was the default instance,
                    /// MergeFrom returns at once and the copy stays empty.
                    /// </summary>
                    private Fertility PrepareBuilder() {
                        if (resultIsReadOnly) {
                            Fertility original = result;
                            result = new Fertility();
                            resultIsReadOnly = false;
                            MergeFrom(original);
                        }
                        return result;
                    }

                    /// <summary>
                    /// Reads the current result without preparing it, so checking initialization
                    /// never triggers a copy.
                    /// </summary>
                    public override bool IsInitialized {
                        get { return result.IsInitialized; }
                    }

                    /// <summary>
                    /// Goes through PrepareBuilder so that base-class code changing the message
                    /// through this property always works on the builder's own copy.
                    /// </summary>
                    protected override Fertility MessageBeingBuilt {
                        get { return PrepareBuilder(); }
                    }
                    /// <summary>
                    /// Points back at the shared default instance instead of clearing fields one by
                    /// one; the next setter makes a fresh copy.
                    /// </summary>
                    public override Builder Clear() {
                        result = DefaultInstance;
                        resultIsReadOnly = true;
                        return this;
                    }
                    /// <summary>
                    /// A read-only result can be shared by both builders, since each copies on its
                    /// first change. A private result must be copied into the new builder, or both
                    /// builders would change the same instance.
                    /// </summary>
                    public override Builder Clone() {
                        if (resultIsReadOnly) {
                            return new Builder(result);
                        } else {
                            return new Builder().MergeFrom(result);
                        }
                    }

                    public override pbd::MessageDescriptor DescriptorForType {
                        get { return global::precision.config.PlanterConfig.Types.Fertility.Descriptor; }
                    }

                    public override Fertility DefaultInstanceForType {
                        get { return global::precision.config.PlanterConfig.Types.Fertility.DefaultInstance; }
                    }

                    /// <summary>
                    /// Marks the result read-only and freezes its lists before returning it, so
                    /// later calls on this builder copy first and cannot change the returned
                    /// message. A second call with no changes in between returns the same instance.
                    /// </summary>
                    public override Fertility BuildPartial() {
                        if (resultIsReadOnly) {
                            return result;
                        }
                        resultIsReadOnly = true;
                        return result.MakeReadOnly();
                    }

                    /// <summary>
                    /// Messages of this exact type take the typed fast path below; any other
                    /// IMessage goes to the descriptor-based merge in the base class.
                    /// </summary>
                    public override Builder MergeFrom(pb::IMessage other) {
                        if (other is Fertility) {
                            return MergeFrom((Fertility) other);
                        } else {
                            base.MergeFrom(other);
                            return this;
                        }
                    }

                    /// <summary>
                    /// Singular fields are overwritten only when the other message has them set, so
                    /// unset fields never erase values already in this builder. Repeated lists are
                    /// appended, not replaced. For example, merging a message with two products
                    /// into a builder holding one leaves three.
                    /// </summary>
                    public override Builder MergeFrom(Fertility other) {
                        // This is a reference comparison with the shared default instance, which
                        // has nothing to merge, so the call skips the copy that PrepareBuilder
                        // would make.
                        if (other == global::precision.config.PlanterConfig.Types.Fertility.DefaultInstance) return this;
                        PrepareBuilder();
                        if (other.HasFertilitySystem) {
                            FertilitySystem = other.FertilitySystem;
                        }
                        if (other.HasAlertErrorPercentage) {
                            AlertErrorPercentage = other.AlertErrorPercentage;
                        }
                        if (other.HasAlarmErrorPercentage) {
                            AlarmErrorPercentage = other.AlarmErrorPercentage;
                        }
                        if (other.HasTankWarningAmountPercentage) {
                            TankWarningAmountPercentage = other.TankWarningAmountPercentage;
                        }
                        if (other.HasLowPressureWarningPsi) {
                            LowPressureWarningPsi = other.LowPressureWarningPsi;
                        }
                        // The lists are written through result directly, so PrepareBuilder above
                        // must already have run to make result private.
                        if (other.srmLiquidProduct_.Count != 0) {
                            result.srmLiquidProduct_.Add(other.srmLiquidProduct_);
                        }
                        if (other.HasSensorFiltering) {
                            SensorFiltering = other.SensorFiltering;
                        }
                        if (other.HasFakeSrmLiquidModulesPerRow) {
                            FakeSrmLiquidModulesPerRow = other.FakeSrmLiquidModulesPerRow;
                        }
                        if (other.HasFakeSrmLiquidModulesRows) {
                            FakeSrmLiquidModulesRows = other.FakeSrmLiquidModulesRows;
                        }
                        if (other.fakeSrmLiquidModulesCustomRows_.Count != 0) {
                            result.fakeSrmLiquidModulesCustomRows_.Add(other.fakeSrmLiquidModulesCustomRows_);
                        }
                        // Unknown fields from the other message are merged in as well, so they
                        // survive a later WriteTo.
                        this.MergeUnknownFields(other.UnknownFields);
                        return this;
                    }

                    public override Builder MergeFrom(pb::ICodedInputStream input) {
                        return MergeFrom(input, pb::ExtensionRegistry.Empty);
                    }

                    /// <summary>
                    /// Reads tag after tag until the stream ends or an end-group tag appears. Known
                    /// tags fill result directly, and anything else goes into an unknown-field set
                    /// that is created lazily from the existing unknown fields and stored back only
                    /// if it was created.
                    /// </summary>
                    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                        PrepareBuilder();
                        pb::UnknownFieldSet.Builder unknownFields = null;
                        uint tag;
                        string field_name;
                        while (input.ReadTag(out tag, out field_name)) {
                            // A zero tag with a field name comes from input that identifies fields
                            // by name rather than number. The name is binary-searched in the
                            // sorted _fertilityFieldNames, and the matching entry of
                            // _fertilityFieldTags gives the real tag. Unrecognised names are kept
                            // as unknown fields.
                            if(tag == 0 && field_name != null) {
                                int field_ordinal = global::System.Array.BinarySearch(_fertilityFieldNames, field_name, global::System.StringComparer.Ordinal);
                                if(field_ordinal >= 0)
                                    tag = _fertilityFieldTags[field_ordinal];
                                else {
                                    if (unknownFields == null) {
                                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                    }
                                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                    continue;
                                }
                            }
                            switch (tag) {
                                // Tag 0 is never valid in the binary format, and a name that
                                // resolved is no longer 0 by this point, so reaching here means
                                // malformed input.
                                case 0: {
                                    throw pb::InvalidProtocolBufferException.InvalidTag();
                                }
                                default: {
                                    // An end-group tag ends this message when it is read as a
                                    // group inside an outer message; unknown fields gathered so
                                    // far are stored before returning.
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
                                // The case labels are wire tags, each being the field number
                                // shifted left by three bits and combined with the wire type.
                                // Field 1 as a varint is 1 << 3 = 8; field 8 as a 32-bit float is
                                // 8 << 3 | 5 = 69; field 6 as length-delimited is 6 << 3 | 2 = 50.
                                case 8: {
                                    object unknown;
                                    if(input.ReadEnum(ref result.fertilitySystem_, out unknown)) {
                                        result.hasFertilitySystem = true;
                                    } else if(unknown is int) {
                                        if (unknownFields == null) {
                                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                        }
                                        unknownFields.MergeVarintField(1, (ulong)(int)unknown);
                                    }
                                    break;
                                }
                                case 16: {
                                    // The has-flag takes the result of the read, so a value only
                                    // counts as present when a read actually took place.
                                    result.hasAlertErrorPercentage = input.ReadUInt32(ref result.alertErrorPercentage_);
                                    break;
                                }
                                case 24: {
                                    result.hasAlarmErrorPercentage = input.ReadUInt32(ref result.alarmErrorPercentage_);
                                    break;
                                }
                                case 32: {
                                    result.hasTankWarningAmountPercentage = input.ReadUInt32(ref result.tankWarningAmountPercentage_);
                                    break;
                                }
                                case 40: {
                                    result.hasLowPressureWarningPsi = input.ReadUInt32(ref result.lowPressureWarningPsi_);
                                    break;
                                }
                                // Each occurrence of tag 50 adds to the list rather than replacing
                                // it, so repeated entries in the input accumulate in order.
                                case 50: {
                                    input.ReadMessageArray(tag, field_name, result.srmLiquidProduct_, global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.DefaultInstance, extensionRegistry);
                                    break;
                                }
                                // Tag 69 means field 8 with fixed 32-bit wire type, which is how a
                                // float is encoded.
                                case 69: {
                                    result.hasSensorFiltering = input.ReadFloat(ref result.sensorFiltering_);
                                    break;
                                }
                                case 72: {
                                    result.hasFakeSrmLiquidModulesPerRow = input.ReadInt32(ref result.fakeSrmLiquidModulesPerRow_);
                                    break;
                                }
                                case 80: {
                                    object unknown;
                                    if(input.ReadEnum(ref result.fakeSrmLiquidModulesRows_, out unknown)) {
                                        result.hasFakeSrmLiquidModulesRows = true;
                                    } else if(unknown is int) {
                                        if (unknownFields == null) {
                                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                        }
                                        // Same handling as field 1: an enum number with no
                                        // matching member is kept under field number 10 so it is
                                        // written back out.
                                        unknownFields.MergeVarintField(10, (ulong)(int)unknown);
                                    }
                                    break;
                                }
                                // Tag 88 is field 11 as single varints and 90 is field 11 packed
                                // as one length-delimited block; both forms are accepted, and
                                // ReadBoolArray appends either to the list.
                                case 88:
                                case 90: {
                                    input.ReadBoolArray(tag, field_name, result.fakeSrmLiquidModulesCustomRows_);
                                    break;
                                }
                            }
                        }

                        // Reached at end of input. The collected unknown fields replace the
                        // builder's set only if something unknown was actually seen.
                        if (unknownFields != null) {
                            this.UnknownFields = unknownFields.Build();
                        }
                        return this;
                    }

                    public bool HasFertilitySystem {
                        get { return result.hasFertilitySystem; }
                    }
                    public global::precision.config.PlanterConfig.Types.Fertility.Types.FertilitySystem FertilitySystem {
                        get { return result.FertilitySystem; }
                        set { SetFertilitySystem(value); }
                    }
                    /// <summary>
                    /// Every setter calls PrepareBuilder first, so a builder created from a
                    /// prototype or reused after BuildPartial writes to its own copy and never to a
                    /// shared message.
                    /// </summary>
                    public Builder SetFertilitySystem(global::precision.config.PlanterConfig.Types.Fertility.Types.FertilitySystem value) {
                        PrepareBuilder();
                        result.hasFertilitySystem = true;
                        result.fertilitySystem_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing drops the has-flag, so WriteTo skips the field, and stores
                    /// FERTILITY_SYSTEM_NONE in the backing field.
                    /// </summary>
                    public Builder ClearFertilitySystem() {
                        PrepareBuilder();
                        result.hasFertilitySystem = false;
                        result.fertilitySystem_ = global::precision.config.PlanterConfig.Types.Fertility.Types.FertilitySystem.FERTILITY_SYSTEM_NONE;
                        return this;
                    }

                    public bool HasAlertErrorPercentage {
                        get { return result.hasAlertErrorPercentage; }
                    }
                    [global::System.CLSCompliant(false)]
                    public uint AlertErrorPercentage {
                        get { return result.AlertErrorPercentage; }
                        set { SetAlertErrorPercentage(value); }
                    }
                    [global::System.CLSCompliant(false)]
                    public Builder SetAlertErrorPercentage(uint value) {
                        PrepareBuilder();
                        result.hasAlertErrorPercentage = true;
                        result.alertErrorPercentage_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing resets the stored value to 90 and drops the has-flag, so the field
                    /// is no longer written.
                    /// </summary>
                    public Builder ClearAlertErrorPercentage() {
                        PrepareBuilder();
                        result.hasAlertErrorPercentage = false;
                        result.alertErrorPercentage_ = 90;
                        return this;
                    }

                    public bool HasAlarmErrorPercentage {
                        get { return result.hasAlarmErrorPercentage; }
                    }
                    [global::System.CLSCompliant(false)]
                    public uint AlarmErrorPercentage {
                        get { return result.AlarmErrorPercentage; }
                        set { SetAlarmErrorPercentage(value); }
                    }
                    [global::System.CLSCompliant(false)]
                    public Builder SetAlarmErrorPercentage(uint value) {
                        PrepareBuilder();
                        result.hasAlarmErrorPercentage = true;
                        result.alarmErrorPercentage_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing resets the stored value to 60 and drops the has-flag.
                    /// </summary>
                    public Builder ClearAlarmErrorPercentage() {
                        PrepareBuilder();
                        result.hasAlarmErrorPercentage = false;
                        result.alarmErrorPercentage_ = 60;
                        return this;
                    }

                    public bool HasTankWarningAmountPercentage {
                        get { return result.hasTankWarningAmountPercentage; }
                    }
                    [global::System.CLSCompliant(false)]
                    public uint TankWarningAmountPercentage {
                        get { return result.TankWarningAmountPercentage; }
                        set { SetTankWarningAmountPercentage(value); }
                    }
                    [global::System.CLSCompliant(false)]
                    public Builder SetTankWarningAmountPercentage(uint value) {
                        PrepareBuilder();
                        result.hasTankWarningAmountPercentage = true;
                        result.tankWarningAmountPercentage_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing resets the stored value to 10 and drops the has-flag.
                    /// </summary>
                    public Builder ClearTankWarningAmountPercentage() {
                        PrepareBuilder();
                        result.hasTankWarningAmountPercentage = false;
                        result.tankWarningAmountPercentage_ = 10;
                        return this;
                    }

                    public bool HasLowPressureWarningPsi {
                        get { return result.hasLowPressureWarningPsi; }
                    }
                    [global::System.CLSCompliant(false)]
                    public uint LowPressureWarningPsi {
                        get { return result.LowPressureWarningPsi; }
                        set { SetLowPressureWarningPsi(value); }
                    }
                    [global::System.CLSCompliant(false)]
                    public Builder SetLowPressureWarningPsi(uint value) {
                        PrepareBuilder();
                        result.hasLowPressureWarningPsi = true;
                        result.lowPressureWarningPsi_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing resets the stored value to 10 and drops the has-flag.
                    /// </summary>
                    public Builder ClearLowPressureWarningPsi() {
                        PrepareBuilder();
                        result.hasLowPressureWarningPsi = false;
                        result.lowPressureWarningPsi_ = 10;
                        return this;
                    }
                    /// <summary>
                    /// Calls PrepareBuilder before returning the list, so the caller gets this
                    /// builder's private, still-mutable list and can change it directly; changes
                    /// show up in the next build.
                    /// </summary>
                    public pbc::IPopsicleList<global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct> SrmLiquidProductList {
                        get { return PrepareBuilder().srmLiquidProduct_;}
                    }

                    /// <summary>
                    /// Count and indexed get read result without preparing it, so they never cause
                    /// a copy.
                    /// </summary>
                    public int SrmLiquidProductCount {
                        get { return result.SrmLiquidProductCount; }
                    }

                    public global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct GetSrmLiquidProduct(int index) {
                        return result.GetSrmLiquidProduct(index);
                    }
                    /// <summary>
                    /// Replaces an existing entry only; the index must already be within the list,
                    /// and null is rejected before any copy is made.
                    /// </summary>
                    public Builder SetSrmLiquidProduct(int index, global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.srmLiquidProduct_[index] = value;
                        return this;
                    }
                    /// <summary>
                    /// The builder is built at the time of this call, so later changes to
                    /// builderForValue do not reach the stored entry.
                    /// </summary>
                    public Builder SetSrmLiquidProduct(int index, global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Builder builderForValue) {
                        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                        PrepareBuilder();
                        result.srmLiquidProduct_[index] = builderForValue.Build();
                        return this;
                    }
                    public Builder AddSrmLiquidProduct(global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.srmLiquidProduct_.Add(value);
                        return this;
                    }
                    public Builder AddSrmLiquidProduct(global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct.Builder builderForValue) {
                        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                        PrepareBuilder();
                        result.srmLiquidProduct_.Add(builderForValue.Build());
                        return this;
                    }
                    /// <summary>
                    /// Appends all values in the order they are enumerated, after any entries
                    /// already present.
                    /// </summary>
                    public Builder AddRangeSrmLiquidProduct(scg::IEnumerable<global::precision.config.PlanterConfig.Types.Fertility.Types.SrmLiquidProduct> values) {
                        PrepareBuilder();
                        result.srmLiquidProduct_.Add(values);
                        return this;
                    }
                    /// <summary>
                    /// Empties the list in this builder's own copy; a message built earlier keeps
                    /// its frozen list.
                    /// </summary>
                    public Builder ClearSrmLiquidProduct() {
                        PrepareBuilder();
                        result.srmLiquidProduct_.Clear();
                        return this;
                    }

                    public bool HasSensorFiltering {
                        get { return result.hasSensorFiltering; }
                    }
                    public float SensorFiltering {
                        get { return result.SensorFiltering; }
                        set { SetSensorFiltering(value); }
                    }
                    public Builder SetSensorFiltering(float value) {
                        PrepareBuilder();
                        result.hasSensorFiltering = true;
                        result.sensorFiltering_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing resets the stored value to 3 and drops the has-flag.
                    /// </summary>
                    public Builder ClearSensorFiltering() {
                        PrepareBuilder();
                        result.hasSensorFiltering = false;
                        result.sensorFiltering_ = 3F;
                        return this;
                    }

                    public bool HasFakeSrmLiquidModulesPerRow {
                        get { return result.hasFakeSrmLiquidModulesPerRow; }
                    }
                    public int FakeSrmLiquidModulesPerRow {
                        get { return result.FakeSrmLiquidModulesPerRow; }
                        set { SetFakeSrmLiquidModulesPerRow(value); }
                    }
                    public Builder SetFakeSrmLiquidModulesPerRow(int value) {
                        PrepareBuilder();
                        result.hasFakeSrmLiquidModulesPerRow = true;
                        result.fakeSrmLiquidModulesPerRow_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing resets the stored value to 0 and drops the has-flag.
                    /// </summary>
                    public Builder ClearFakeSrmLiquidModulesPerRow() {
                        PrepareBuilder();
                        result.hasFakeSrmLiquidModulesPerRow = false;
                        result.fakeSrmLiquidModulesPerRow_ = 0;
                        return this;
                    }

                    public bool HasFakeSrmLiquidModulesRows {
                        get { return result.hasFakeSrmLiquidModulesRows; }
                    }
                    public global::precision.config.PlanterConfig.Types.ActiveRows FakeSrmLiquidModulesRows {
                        get { return result.FakeSrmLiquidModulesRows; }
                        set { SetFakeSrmLiquidModulesRows(value); }
                    }
                    public Builder SetFakeSrmLiquidModulesRows(global::precision.config.PlanterConfig.Types.ActiveRows value) {
                        PrepareBuilder();
                        result.hasFakeSrmLiquidModulesRows = true;
                        result.fakeSrmLiquidModulesRows_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing resets the stored value to ACTIVE_ROWS_NONE and drops the has-flag.
                    /// </summary>
                    public Builder ClearFakeSrmLiquidModulesRows() {
                        PrepareBuilder();
                        result.hasFakeSrmLiquidModulesRows = false;
                        result.fakeSrmLiquidModulesRows_ = global::precision.config.PlanterConfig.Types.ActiveRows.ACTIVE_ROWS_NONE;
                        return this;
                    }
                    /// <summary>
                    /// Like SrmLiquidProductList, this prepares the builder first and hands back
                    /// its private list.
                    /// </summary>
                    public pbc::IPopsicleList<bool> FakeSrmLiquidModulesCustomRowsList {
                        get { return PrepareBuilder().fakeSrmLiquidModulesCustomRows_;}
                    }

                    public int FakeSrmLiquidModulesCustomRowsCount {
                        get { return result.FakeSrmLiquidModulesCustomRowsCount; }
                    }

                    /// <summary>
                    /// Reads result without preparing it; the index must be within the list's
                    /// current count.
                    /// </summary>
                    public bool GetFakeSrmLiquidModulesCustomRows(int index) {
                        return result.GetFakeSrmLiquidModulesCustomRows(index);
                    }
                    /// <summary>
                    /// Overwrites an existing position only; use AddFakeSrmLiquidModulesCustomRows
                    /// to extend the list.
                    /// </summary>
                    public Builder SetFakeSrmLiquidModulesCustomRows(int index, bool value) {
                        PrepareBuilder();
                        result.fakeSrmLiquidModulesCustomRows_[index] = value;
                        return this;
                    }
                    public Builder AddFakeSrmLiquidModulesCustomRows(bool value) {
                        PrepareBuilder();
                        result.fakeSrmLiquidModulesCustomRows_.Add(value);
                        return this;
                    }
                }
                /// <summary>
                /// Reading the outer file descriptor forces precision.config.Proto.PlanterConfig to
                /// run its static initialization before any static member of Fertility is used. The
                /// comparison result itself is discarded.
                /// </summary>
                static Fertility() {
                    object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
                }
            }

        }
    #endregion

    }
}
