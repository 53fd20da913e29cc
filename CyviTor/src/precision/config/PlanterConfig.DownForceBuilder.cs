/*
 * Encodes, decodes and edits the DownForce settings message nested in PlanterConfig, using the
 * Google.ProtocolBuffers runtime. The static ParseFrom and ParseDelimitedFrom entry points each
 * start from an empty Builder, feed the input through Builder.MergeFrom, and finish with
 * BuildParsed. Builder holds a result message and a resultIsReadOnly flag. A shared message is
 * copied into a fresh DownForce only on the first change, and BuildPartial marks it shared again
 * so later edits do not reach a message already handed out. Each field has a has-flag that decides
 * whether CalcSerializedSize counts it and whether MergeFrom copies it. Values the decoder cannot
 * map to a known field or enum member are kept in UnknownFields.
 */
using System;
using System.Diagnostics;
using System.IO;
using Google.ProtocolBuffers;

namespace precision.config
{
    public sealed partial class PlanterConfig : GeneratedMessage<PlanterConfig, PlanterConfig.Builder>
    {
        public static partial class Types
        {
            public sealed partial class DownForce : GeneratedMessage<DownForce, DownForce.Builder>
            {
                /// <summary>
                /// Returns the encoded byte count and caches it in memoizedSerializedSize, where -1
                /// means not yet computed, so later calls return the cached value without walking
                /// the fields again. Only fields whose has-flag is set contribute, each costing its
                /// tag varint plus its payload, and the bytes held in UnknownFields are added at
                /// the end. Example: with only ControlHoldTime = 5 set, tag 64 fits in one byte and
                /// 5 in one varint byte, giving 2 plus any unknown-field bytes.
                /// </summary>
                private int CalcSerializedSize()
                {
                    int size = memoizedSerializedSize;
                    if (size != -1)
                    {
                        return size;
                    }
                    size = 0;
                    if (hasDownForceSystem)
                    {
                        size += CodedOutputStream.ComputeEnumSize(1, (int)DownForceSystem);
                    }
                    if (hasDownForceSystemName)
                    {
                        // A string payload is counted as a length prefix plus its UTF-8 bytes, so
                        // an empty but present name still costs the tag byte and a one-byte zero
                        // length.
                        size += CodedOutputStream.ComputeStringSize(2, DownForceSystemName);
                    }
                    if (hasLiftForceSystem)
                    {
                        size += CodedOutputStream.ComputeEnumSize(3, (int)LiftForceSystem);
                    }
                    if (hasLiftForceSystemName)
                    {
                        size += CodedOutputStream.ComputeStringSize(4, LiftForceSystemName);
                    }
                    if (hasAppliedForceUnits)
                    {
                        size += CodedOutputStream.ComputeEnumSize(5, (int)AppliedForceUnits);
                    }
                    if (hasControlMode)
                    {
                        size += CodedOutputStream.ComputeEnumSize(6, (int)ControlMode);
                    }
                    if (hasControlAutoHold)
                    {
                        size += CodedOutputStream.ComputeEnumSize(7, (int)ControlAutoHold);
                    }
                    if (hasControlHoldTime)
                    {
                        size += CodedOutputStream.ComputeUInt32Size(8, ControlHoldTime);
                    }
                    if (hasControlGain)
                    {
                        size += CodedOutputStream.ComputeEnumSize(9, (int)ControlGain);
                    }
                    if (hasCustomControlGain)
                    {
                        size += CodedOutputStream.ComputeEnumSize(10, (int)CustomControlGain);
                    }
                    if (hasMarginTarget)
                    {
                        // Floats use the fixed 32-bit wire type, so each one costs its tag plus 4
                        // bytes whatever its value; MarginTarget, with a one-byte tag, costs 5
                        // bytes in all.
                        size += CodedOutputStream.ComputeFloatSize(11, MarginTarget);
                    }
                    if (hasCustomMarginTarget)
                    {
                        size += CodedOutputStream.ComputeFloatSize(12, CustomMarginTarget);
                    }
                    if (hasGroundContactTarget)
                    {
                        // Field 13 uses zigzag (sint32) sizing, so small negatives stay short: -1
                        // maps to 1 and fits in one byte, where a plain int32 encoding of a
                        // negative value takes ten.
                        size += CodedOutputStream.ComputeSInt32Size(13, GroundContactTarget);
                    }
                    if (hasCustomGroundContactTarget)
                    {
                        size += CodedOutputStream.ComputeSInt32Size(14, CustomGroundContactTarget);
                    }
                    if (hasDownPressureTarget)
                    {
                        size += CodedOutputStream.ComputeFloatSize(15, DownPressureTarget);
                    }
                    if (hasLiftPressureTarget)
                    {
                        size += CodedOutputStream.ComputeFloatSize(16, LiftPressureTarget);
                    }
                    if (hasLiftOverrideForce)
                    {
                        // Field numbers from 16 up need a two-byte tag. Field 17 as a float has
                        // tag 141, which is above 127, so it costs 2 + 4 = 6 bytes.
                        size += CodedOutputStream.ComputeFloatSize(17, LiftOverrideForce);
                    }
                    if (hasLogDfOnly)
                    {
                        // A bool is a one-byte varint, so LogDfOnly costs 3 bytes: two for tag 144
                        // and one for the value.
                        size += CodedOutputStream.ComputeBoolSize(18, LogDfOnly);
                    }
                    if (hasSystemEnabled)
                    {
                        size += CodedOutputStream.ComputeBoolSize(19, SystemEnabled);
                    }
                    if (hasSensorType)
                    {
                        size += CodedOutputStream.ComputeEnumSize(20, (int)SensorType);
                    }
                    // Unknown fields kept from parsing, including enum numbers that matched no
                    // member, are written back out, so their bytes must be counted too.
                    size += base.UnknownFields.SerializedSize;
                    memoizedSerializedSize = size;
                    return size;
                }

                /// <summary>
                /// Every ParseFrom overload takes the same path: a fresh Builder starts from
                /// DefaultInstance, MergeFrom decodes the input into it, and BuildParsed turns it
                /// into the returned message. Fields absent from the input keep their has-flag
                /// false.
                /// </summary>
                public static DownForce ParseFrom(ByteString data)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
                }

                /// <summary>
                /// The registry is passed through MergeFrom to ParseUnknownField for tags this
                /// message does not define.
                /// </summary>
                public static DownForce ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
                }

                public static DownForce ParseFrom(byte[] data)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
                }

                public static DownForce ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
                }

                public static DownForce ParseFrom(Stream input)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
                }

                public static DownForce ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
                }

                /// <summary>
                /// Delimited parsing reads a varint length prefix first and decodes only that many
                /// bytes, so several messages can be read one after another from the same stream.
                /// ParseFrom(Stream) instead reads the message from the rest of the stream.
                /// </summary>
                public static DownForce ParseDelimitedFrom(Stream input)
                {
                    return ((Builder)CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
                }

                public static DownForce ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
                }

                /// <summary>
                /// An ICodedInputStream goes straight to Builder.MergeFrom, which can also turn
                /// field names into tags when the reader supplies names instead of numbers.
                /// </summary>
                public static DownForce ParseFrom(ICodedInputStream input)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
                }

                public static DownForce ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
                }

                /// <summary>
                /// Returns the same instance unchanged. Whether a builder may still write into the
                /// message is tracked by Builder.resultIsReadOnly.
                /// </summary>
                private DownForce MakeReadOnly()
                {
                    return this;
                }

                /// <summary>
                /// A new builder starts out sharing DefaultInstance, so creating one allocates no
                /// message until the first setter or merge.
                /// </summary>
                public static Builder CreateBuilder()
                {
                    return new Builder();
                }

                /// <summary>
                /// The builder shares this message read-only and copies it on its first change, so
                /// editing the builder never alters this instance.
                /// </summary>
                public override Builder ToBuilder()
                {
                    return CreateBuilder(this);
                }

                /// <summary>
                /// Same as CreateBuilder(): an empty builder, not one holding this message's values
                /// as ToBuilder would.
                /// </summary>
                public override Builder CreateBuilderForType()
                {
                    return new Builder();
                }

                /// <summary>
                /// Used by ToBuilder and Clone. The prototype is shared, not copied, until the
                /// builder's first change.
                /// </summary>
                public static Builder CreateBuilder(DownForce prototype)
                {
                    return new Builder(prototype);
                }

                static DownForce()
                {
                    // defaultInstance is set first because Builder() and Clear() read
                    // DefaultInstance; it is the empty message every new or cleared Builder
                    // shares.
                    defaultInstance = new DownForce().MakeReadOnly();
                    // The names are kept in ordinal sorted order because MergeFrom looks them up
                    // with Array.BinarySearch and StringComparer.Ordinal. A name added out of
                    // order would make lookups miss.
                    _downForceFieldNames = new string[20]
                    {
                    "applied_force_units", "control_auto_hold", "control_gain", "control_hold_time", "control_mode", "custom_control_gain", "custom_ground_contact_target", "custom_margin_target", "down_force_system", "down_force_system_name",
                    "down_pressure_target", "ground_contact_target", "lift_force_system", "lift_force_system_name", "lift_override_force", "lift_pressure_target", "log_df_only", "margin_target", "sensor_type", "system_enabled"
                    };
                    // Runs parallel to the names array: entry i is the wire tag for name i,
                    // computed as field number times 8 plus wire type. For example,
                    // applied_force_units is field 5 as a varint, 5*8+0 = 40, and margin_target is
                    // field 11 as a 32-bit float, 11*8+5 = 93. Reordering one array without the
                    // other would map names to the wrong fields.
                    _downForceFieldTags = new uint[20]
                    {
                    40u, 56u, 72u, 64u, 48u, 80u, 112u, 101u, 8u, 18u,
                    125u, 104u, 24u, 34u, 141u, 133u, 144u, 93u, 160u, 152u
                    };
                    // Reading the file-level descriptor makes its static setup run when DownForce
                    // is first used; the value itself is discarded.
                    object obj = precision.config.Proto.PlanterConfig.Descriptor;
                }

                [DebuggerNonUserCode]
                public sealed partial class Builder : GeneratedBuilder<DownForce, Builder>
                {
                    /// <summary>
                    /// True while result may be shared, which covers DefaultInstance, a prototype
                    /// from CreateBuilder, and a message already returned by BuildPartial. Every
                    /// write goes through PrepareBuilder, which copies result before changing it
                    /// while this is true.
                    /// </summary>
                    private bool resultIsReadOnly;

                    /// <summary>
                    /// The message being edited. Setters and the decoder write its fields and
                    /// has-flags directly, but only after PrepareBuilder has made it private to
                    /// this builder.
                    /// </summary>
                    private DownForce result;

                    protected override Builder ThisBuilder => this;

                    /// <summary>
                    /// Starts by sharing the default instance; no copy is made until a change is
                    /// asked for.
                    /// </summary>
                    public Builder()
                    {
                        result = DefaultInstance;
                        resultIsReadOnly = true;
                    }

                    /// <summary>
                    /// Shares the prototype instead of copying it, which is why resultIsReadOnly is
                    /// set: the first write copies it and leaves cloneFrom untouched.
                    /// </summary>
                    internal Builder(DownForce cloneFrom)
                    {
                        result = cloneFrom;
                        resultIsReadOnly = true;
                    }

                    /// <summary>
                    /// Copy-on-write step called at the start of every mutating method. If result
                    /// is shared, a new empty DownForce replaces it and the old values are merged
                    /// in. resultIsReadOnly must be cleared before MergeFrom(downForce), because
                    /// MergeFrom calls PrepareBuilder again and would otherwise keep copying
                    /// without end. When the shared message is DefaultInstance, the merge returns
                    /// at once and the fresh message stays empty.
                    /// </summary>
                    private DownForce PrepareBuilder()
                    {
                        if (resultIsReadOnly)
                        {
                            DownForce downForce = result;
                            result = new DownForce();
                            resultIsReadOnly = false;
                            MergeFrom(downForce);
                        }
                        return result;
                    }

                    /// <summary>
                    /// Delegates to the current result, shared or not, without forcing a copy.
                    /// </summary>
                    public override bool IsInitialized => result.IsInitialized;

                    /// <summary>
                    /// The base class reaches the message through this property, so any access from
                    /// there also runs the copy-on-write step.
                    /// </summary>
                    protected override DownForce MessageBeingBuilt => PrepareBuilder();

                    /// <summary>
                    /// Drops all values, has-flags and unknown fields by pointing back at the
                    /// shared DefaultInstance. A message built earlier from this builder is not
                    /// touched.
                    /// </summary>
                    public override Builder Clear()
                    {
                        result = DefaultInstance;
                        resultIsReadOnly = true;
                        return this;
                    }

                    /// <summary>
                    /// A shared result can be shared again by the clone, because whichever builder
                    /// writes first copies it. A writable result is copied field by field through
                    /// MergeFrom, so the two builders never write into the same message afterwards.
                    /// </summary>
                    public override Builder Clone()
                    {
                        if (resultIsReadOnly)
                        {
                            return new Builder(result);
                        }
                        // new Builder() starts from DefaultInstance, and MergeFrom copies every
                        // present field and every unknown field from result into a fresh message.
                        return new Builder().MergeFrom(result);
                    }

                    public override Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType => DownForce.Descriptor;

                    public override DownForce DefaultInstanceForType => DownForce.DefaultInstance;

                    /// <summary>
                    /// Hands out result without checking IsInitialized. Setting resultIsReadOnly
                    /// makes the next change copy result first, so a returned message is not
                    /// altered by later use of this builder. Calling it twice with no change in
                    /// between returns the same instance.
                    /// </summary>
                    public override DownForce BuildPartial()
                    {
                        if (resultIsReadOnly)
                        {
                            return result;
                        }
                        resultIsReadOnly = true;
                        return result.MakeReadOnly();
                    }

                    /// <summary>
                    /// A DownForce goes to the typed merge below; any other IMessage is left to the
                    /// base class's general merge.
                    /// </summary>
                    public override Builder MergeFrom(IMessage other)
                    {
                        if (other is DownForce)
                        {
                            return MergeFrom((DownForce)other);
                        }
                        base.MergeFrom(other);
                        return this;
                    }

                    /// <summary>
                    /// Copies only the fields whose has-flag is set in other and overwrites this
                    /// builder's value for them; fields that other lacks keep their current value.
                    /// Example: if other has only ControlGain set, only the control gain and its
                    /// has-flag change, and then the unknown fields from other are merged in.
                    /// Merging DefaultInstance returns early without copying.
                    /// </summary>
                    public override Builder MergeFrom(DownForce other)
                    {
                        if (other == DownForce.DefaultInstance)
                        {
                            return this;
                        }
                        // Copies a shared result before the assignments below. Each property
                        // setter calls PrepareBuilder too, but after this call they find the copy
                        // already made.
                        PrepareBuilder();
                        if (other.HasDownForceSystem)
                        {
                            DownForceSystem = other.DownForceSystem;
                        }
                        if (other.HasDownForceSystemName)
                        {
                            DownForceSystemName = other.DownForceSystemName;
                        }
                        if (other.HasLiftForceSystem)
                        {
                            LiftForceSystem = other.LiftForceSystem;
                        }
                        if (other.HasLiftForceSystemName)
                        {
                            LiftForceSystemName = other.LiftForceSystemName;
                        }
                        if (other.HasAppliedForceUnits)
                        {
                            AppliedForceUnits = other.AppliedForceUnits;
                        }
                        if (other.HasControlMode)
                        {
                            ControlMode = other.ControlMode;
                        }
                        if (other.HasControlAutoHold)
                        {
                            ControlAutoHold = other.ControlAutoHold;
                        }
                        if (other.HasControlHoldTime)
                        {
                            ControlHoldTime = other.ControlHoldTime;
                        }
                        if (other.HasControlGain)
                        {
                            ControlGain = other.ControlGain;
                        }
                        if (other.HasCustomControlGain)
                        {
                            CustomControlGain = other.CustomControlGain;
                        }
                        if (other.HasMarginTarget)
                        {
                            MarginTarget = other.MarginTarget;
                        }
                        if (other.HasCustomMarginTarget)
                        {
                            CustomMarginTarget = other.CustomMarginTarget;
                        }
                        if (other.HasGroundContactTarget)
                        {
                            GroundContactTarget = other.GroundContactTarget;
                        }
                        if (other.HasCustomGroundContactTarget)
                        {
                            CustomGroundContactTarget = other.CustomGroundContactTarget;
                        }
                        if (other.HasDownPressureTarget)
                        {
                            DownPressureTarget = other.DownPressureTarget;
                        }
                        if (other.HasLiftPressureTarget)
                        {
                            LiftPressureTarget = other.LiftPressureTarget;
                        }
                        if (other.HasLiftOverrideForce)
                        {
                            LiftOverrideForce = other.LiftOverrideForce;
                        }
                        if (other.HasLogDfOnly)
                        {
                            LogDfOnly = other.LogDfOnly;
                        }
                        if (other.HasSystemEnabled)
                        {
                            SystemEnabled = other.SystemEnabled;
                        }
                        if (other.HasSensorType)
                        {
                            SensorType = other.SensorType;
                        }
                        // Unknown fields from other, such as enum numbers that matched no member,
                        // are kept so they survive a later write.
                        this.MergeUnknownFields(other.UnknownFields);
                        return this;
                    }

                    public override Builder MergeFrom(ICodedInputStream input)
                    {
                        // Reading without an extension registry is the same as reading with
                        // ExtensionRegistry.Empty.
                        return MergeFrom(input, ExtensionRegistry.Empty);
                    }

                    /// <summary>
                    /// Decodes fields from input into result until the input ends or an end-group
                    /// tag appears, merging over the values already there; a scalar field seen
                    /// twice keeps the later value. unknownFields is created only when first
                    /// needed, seeded from the current UnknownFields, and written back when the
                    /// loop stops.
                    /// </summary>
                    public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
                    {
                        PrepareBuilder();
                        Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
                        uint tag;
                        string fieldName;
                        // ReadTag yields either a numeric tag or, for readers that identify fields
                        // by name, tag 0 together with the name.
                        while (input.ReadTag(out tag, out fieldName))
                        {
                            // A name is turned into its tag through the sorted name table, so the
                            // switch below handles named and numbered input alike. Example: the
                            // name control_mode is found at index 4 and becomes tag 48.
                            if (tag == 0 && fieldName != null)
                            {
                                int field_ordinal = Array.BinarySearch(value: fieldName, array: _downForceFieldNames, comparer: StringComparer.Ordinal);
                                if (field_ordinal >= 0)
                                {
                                    tag = _downForceFieldTags[field_ordinal];
                                }
                                else
                                {
                                    // A name that is not in the table is passed as it is to
                                    // ParseUnknownField, and the loop moves on to the next tag
                                    // without reaching the switch.
                                    if (unknownFields == null)
                                    {
                                        unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(UnknownFields);
                                    }
                                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                                    continue;
                                }
                            }

                            switch (tag)
                            {
                                // Reaching here with tag 0 means a numbered tag of field 0, which
                                // protobuf does not allow, so decoding stops with an exception.
                                case 0u:
                                    throw InvalidProtocolBufferException.InvalidTag();
                                default:
                                    // An end-group tag closes this message when it is read as a
                                    // group inside another message. The unknown fields gathered so
                                    // far are stored before returning.
                                    if (WireFormat.IsEndGroupTag(tag))
                                    {
                                        if (unknownFields != null)
                                        {
                                            UnknownFields = unknownFields.Build();
                                        }
                                        return this;
                                    }
                                    // Any other tag, such as a field number this message does not
                                    // define, is kept in unknownFields instead of being dropped.
                                    if (unknownFields == null)
                                    {
                                        unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(UnknownFields);
                                    }
                                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                                    break;
                                // Tag 8 is field 1 as a varint. ReadEnum stores the value only
                                // when it names a member of the enum; otherwise the raw number
                                // comes back in unknown2 and is kept as an unknown varint under
                                // field 1, and hasDownForceSystem is left as it was. The same
                                // pattern repeats for every enum field below, each with its own
                                // field number.
                                case 8u:
                                    object unknown2;
                                    if (input.ReadEnum(ref result.downForceSystem_, out unknown2))
                                    {
                                        result.hasDownForceSystem = true;
                                    }
                                    else if (unknown2 is int)
                                    {
                                        if (unknownFields == null)
                                        {
                                            unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(UnknownFields);
                                        }
                                        // The raw number is cast through int to ulong, so a
                                        // negative value keeps its sign-extended 64-bit form in
                                        // the unknown varint.
                                        unknownFields.MergeVarintField(1, (ulong)(int)unknown2);
                                    }
                                    break;
                                case 18u:
                                    // For strings and other scalars the has-flag takes the return
                                    // value of the read call directly, so a read that reports
                                    // false clears a flag that was set before.
                                    result.hasDownForceSystemName = input.ReadString(ref result.downForceSystemName_);
                                    break;
                                case 24u:
                                    object unknown;
                                    if (input.ReadEnum(ref result.liftForceSystem_, out unknown))
                                    {
                                        result.hasLiftForceSystem = true;
                                    }
                                    else if (unknown is int)
                                    {
                                        if (unknownFields == null)
                                        {
                                            unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(UnknownFields);
                                        }
                                        unknownFields.MergeVarintField(3, (ulong)(int)unknown);
                                    }
                                    break;
                                case 34u:
                                    result.hasLiftForceSystemName = input.ReadString(ref result.liftForceSystemName_);
                                    break;
                                case 40u:
                                    object unknown3;
                                    if (input.ReadEnum(ref result.appliedForceUnits_, out unknown3))
                                    {
                                        result.hasAppliedForceUnits = true;
                                    }
                                    else if (unknown3 is int)
                                    {
                                        if (unknownFields == null)
                                        {
                                            unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(UnknownFields);
                                        }
                                        unknownFields.MergeVarintField(5, (ulong)(int)unknown3);
                                    }
                                    break;
                                case 48u:
                                    object unknown4;
                                    if (input.ReadEnum(ref result.controlMode_, out unknown4))
                                    {
                                        result.hasControlMode = true;
                                    }
                                    else if (unknown4 is int)
                                    {
                                        if (unknownFields == null)
                                        {
                                            unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(UnknownFields);
                                        }
                                        unknownFields.MergeVarintField(6, (ulong)(int)unknown4);
                                    }
                                    break;
                                case 56u:
                                    object unknown5;
                                    if (input.ReadEnum(ref result.controlAutoHold_, out unknown5))
                                    {
                                        result.hasControlAutoHold = true;
                                    }
                                    else if (unknown5 is int)
                                    {
                                        if (unknownFields == null)
                                        {
                                            unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(UnknownFields);
                                        }
                                        unknownFields.MergeVarintField(7, (ulong)(int)unknown5);
                                    }
                                    break;
                                case 64u:
                                    // Tag 64 is field 8 as a varint, read as an unsigned 32-bit
                                    // value.
                                    result.hasControlHoldTime = input.ReadUInt32(ref result.controlHoldTime_);
                                    break;
                                case 72u:
                                    object unknown6;
                                    if (input.ReadEnum(ref result.controlGain_, out unknown6))
                                    {
                                        result.hasControlGain = true;
                                    }
                                    else if (unknown6 is int)
                                    {
                                        if (unknownFields == null)
                                        {
                                            unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(UnknownFields);
                                        }
                                        unknownFields.MergeVarintField(9, (ulong)(int)unknown6);
                                    }
                                    break;
                                case 80u:
                                    object unknown7;
                                    if (input.ReadEnum(ref result.customControlGain_, out unknown7))
                                    {
                                        result.hasCustomControlGain = true;
                                    }
                                    else if (unknown7 is int)
                                    {
                                        if (unknownFields == null)
                                        {
                                            unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(UnknownFields);
                                        }
                                        unknownFields.MergeVarintField(10, (ulong)(int)unknown7);
                                    }
                                    break;
                                case 93u:
                                    // Tags ending in wire type 5, such as 93 = 11*8+5, are fixed
                                    // 4-byte floats.
                                    result.hasMarginTarget = input.ReadFloat(ref result.marginTarget_);
                                    break;
                                case 101u:
                                    result.hasCustomMarginTarget = input.ReadFloat(ref result.customMarginTarget_);
                                    break;
                                case 104u:
                                    // Tags 104 and 112 are fields 13 and 14, read as zigzag signed
                                    // varints to match ComputeSInt32Size in CalcSerializedSize.
                                    // Reading them as plain varints would give wrong values for
                                    // negatives.
                                    result.hasGroundContactTarget = input.ReadSInt32(ref result.groundContactTarget_);
                                    break;
                                case 112u:
                                    result.hasCustomGroundContactTarget = input.ReadSInt32(ref result.customGroundContactTarget_);
                                    break;
                                case 125u:
                                    result.hasDownPressureTarget = input.ReadFloat(ref result.downPressureTarget_);
                                    break;
                                case 133u:
                                    result.hasLiftPressureTarget = input.ReadFloat(ref result.liftPressureTarget_);
                                    break;
                                case 141u:
                                    result.hasLiftOverrideForce = input.ReadFloat(ref result.liftOverrideForce_);
                                    break;
                                case 144u:
                                    // Fields 18 and 19 have two-byte tags, 144 and 152, but are
                                    // matched here by their full tag value like the others.
                                    result.hasLogDfOnly = input.ReadBool(ref result.logDfOnly_);
                                    break;
                                case 152u:
                                    result.hasSystemEnabled = input.ReadBool(ref result.systemEnabled_);
                                    break;
                                case 160u:
                                    object unknown8;
                                    // Tag 160 is field 20 as a varint. A sensor number that is not
                                    // a member of the enum is kept under field 20.
                                    if (input.ReadEnum(ref result.sensorType_, out unknown8))
                                    {
                                        result.hasSensorType = true;
                                    }
                                    else if (unknown8 is int)
                                    {
                                        if (unknownFields == null)
                                        {
                                            unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(UnknownFields);
                                        }
                                        unknownFields.MergeVarintField(20, (ulong)(int)unknown8);
                                    }
                                    break;
                            }
                        }
                        // Reached when the input runs out rather than at an end-group tag. The
                        // collected unknown fields are stored the same way before returning.
                        if (unknownFields != null)
                        {
                            UnknownFields = unknownFields.Build();
                        }
                        return this;
                    }

                    /// <summary>
                    /// Reads presence straight from result without PrepareBuilder, so asking never
                    /// copies a shared message.
                    /// </summary>
                    public bool HasDownForceSystem => result.hasDownForceSystem;

                    /// <summary>
                    /// The getter reads result directly. The setter goes through SetDownForceSystem
                    /// so that the copy-on-write step runs.
                    /// </summary>
                    public Types.DownForceSystem DownForceSystem
                    {
                        get
                        {
                            return result.DownForceSystem;
                        }
                        set
                        {
                            SetDownForceSystem(value);
                        }
                    }

                    /// <summary>
                    /// Each setter in this builder follows this order: PrepareBuilder first, so the
                    /// write lands on this builder's own copy, then the has-flag, then the value.
                    /// Skipping PrepareBuilder would write into DefaultInstance or into a message
                    /// already built.
                    /// </summary>
                    public Builder SetDownForceSystem(Types.DownForceSystem value)
                    {
                        PrepareBuilder();
                        result.hasDownForceSystem = true;
                        result.downForceSystem_ = value;
                        return this;
                    }

                    /// <summary>
                    /// Clearing sets the has-flag false, which takes the field out of
                    /// CalcSerializedSize and out of MergeFrom copies, and stores
                    /// DOWN_FORCE_SYSTEM_OTHER as the held value.
                    /// </summary>
                    public Builder ClearDownForceSystem()
                    {
                        PrepareBuilder();
                        result.hasDownForceSystem = false;
                        result.downForceSystem_ = Types.DownForceSystem.DOWN_FORCE_SYSTEM_OTHER;
                        return this;
                    }

                    public bool HasDownForceSystemName => result.hasDownForceSystemName;

                    public string DownForceSystemName
                    {
                        get
                        {
                            return result.DownForceSystemName;
                        }
                        set
                        {
                            SetDownForceSystemName(value);
                        }
                    }

                    /// <summary>
                    /// ThrowHelper.ThrowIfNull runs before PrepareBuilder, so a rejected value
                    /// leaves result and its sharing state unchanged.
                    /// </summary>
                    public Builder SetDownForceSystemName(string value)
                    {
                        ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasDownForceSystemName = true;
                        result.downForceSystemName_ = value;
                        return this;
                    }

                    /// <summary>
                    /// An empty string with the has-flag false is the cleared state. Setting ""
                    /// through the setter is different, because the has-flag stays true and the
                    /// field is still encoded.
                    /// </summary>
                    public Builder ClearDownForceSystemName()
                    {
                        PrepareBuilder();
                        result.hasDownForceSystemName = false;
                        result.downForceSystemName_ = "";
                        return this;
                    }

                    public bool HasLiftForceSystem => result.hasLiftForceSystem;

                    public Types.LiftForceSystem LiftForceSystem
                    {
                        get
                        {
                            return result.LiftForceSystem;
                        }
                        set
                        {
                            SetLiftForceSystem(value);
                        }
                    }

                    public Builder SetLiftForceSystem(Types.LiftForceSystem value)
                    {
                        PrepareBuilder();
                        result.hasLiftForceSystem = true;
                        result.liftForceSystem_ = value;
                        return this;
                    }

                    /// <summary>
                    /// Clearing stores LIFT_FORCE_SYSTEM_NONE with the has-flag false.
                    /// </summary>
                    public Builder ClearLiftForceSystem()
                    {
                        PrepareBuilder();
                        result.hasLiftForceSystem = false;
                        result.liftForceSystem_ = Types.LiftForceSystem.LIFT_FORCE_SYSTEM_NONE;
                        return this;
                    }

                    public bool HasLiftForceSystemName => result.hasLiftForceSystemName;

                    public string LiftForceSystemName
                    {
                        get
                        {
                            return result.LiftForceSystemName;
                        }
                        set
                        {
                            SetLiftForceSystemName(value);
                        }
                    }

                    public Builder SetLiftForceSystemName(string value)
                    {
                        // Same null check, in the same place, as SetDownForceSystemName.
                        ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasLiftForceSystemName = true;
                        result.liftForceSystemName_ = value;
                        return this;
                    }

                    public Builder ClearLiftForceSystemName()
                    {
                        PrepareBuilder();
                        result.hasLiftForceSystemName = false;
                        result.liftForceSystemName_ = "";
                        return this;
                    }

                    public bool HasAppliedForceUnits => result.hasAppliedForceUnits;

                    public Types.AppliedForceUnits AppliedForceUnits
                    {
                        get
                        {
                            return result.AppliedForceUnits;
                        }
                        set
                        {
                            SetAppliedForceUnits(value);
                        }
                    }

                    public Builder SetAppliedForceUnits(Types.AppliedForceUnits value)
                    {
                        PrepareBuilder();
                        result.hasAppliedForceUnits = true;
                        result.appliedForceUnits_ = value;
                        return this;
                    }

                    /// <summary>
                    /// Clearing stores APPLIED_FORCE_UNITS_LBS with the has-flag false, so a
                    /// cleared field is not encoded even though a value is held.
                    /// </summary>
                    public Builder ClearAppliedForceUnits()
                    {
                        PrepareBuilder();
                        result.hasAppliedForceUnits = false;
                        result.appliedForceUnits_ = Types.AppliedForceUnits.APPLIED_FORCE_UNITS_LBS;
                        return this;
                    }

                    public bool HasControlMode => result.hasControlMode;

                    public Types.ControlMode ControlMode
                    {
                        get
                        {
                            return result.ControlMode;
                        }
                        set
                        {
                            SetControlMode(value);
                        }
                    }

                    public Builder SetControlMode(Types.ControlMode value)
                    {
                        PrepareBuilder();
                        result.hasControlMode = true;
                        result.controlMode_ = value;
                        return this;
                    }

                    /// <summary>
                    /// Clearing stores CONTROL_MODE_STANDARD with the has-flag false.
                    /// </summary>
                    public Builder ClearControlMode()
                    {
                        PrepareBuilder();
                        result.hasControlMode = false;
                        result.controlMode_ = Types.ControlMode.CONTROL_MODE_STANDARD;
                        return this;
                    }

                    public bool HasControlAutoHold => result.hasControlAutoHold;

                    public Types.ControlAutoHold ControlAutoHold
                    {
                        get
                        {
                            return result.ControlAutoHold;
                        }
                        set
                        {
                            SetControlAutoHold(value);
                        }
                    }

                    public Builder SetControlAutoHold(Types.ControlAutoHold value)
                    {
                        PrepareBuilder();
                        result.hasControlAutoHold = true;
                        result.controlAutoHold_ = value;
                        return this;
                    }

                    /// <summary>
                    /// Clearing stores CONTROL_AUTO_HOLD_ENABLED, so after a clear the held value
                    /// is the enabled setting while HasControlAutoHold is false.
                    /// </summary>
                    public Builder ClearControlAutoHold()
                    {
                        PrepareBuilder();
                        result.hasControlAutoHold = false;
                        result.controlAutoHold_ = Types.ControlAutoHold.CONTROL_AUTO_HOLD_ENABLED;
                        return this;
                    }

                    public bool HasControlHoldTime => result.hasControlHoldTime;

                    /// <summary>
                    /// uint is not CLS-compliant, hence this attribute on the property and again on
                    /// SetControlHoldTime.
                    /// </summary>
                    [CLSCompliant(false)]
                    public uint ControlHoldTime
                    {
                        get
                        {
                            return result.ControlHoldTime;
                        }
                        set
                        {
                            SetControlHoldTime(value);
                        }
                    }

                    [CLSCompliant(false)]
                    public Builder SetControlHoldTime(uint value)
                    {
                        PrepareBuilder();
                        result.hasControlHoldTime = true;
                        result.controlHoldTime_ = value;
                        return this;
                    }

                    /// <summary>
                    /// Clearing stores 5 rather than 0, so after ClearControlHoldTime the held
                    /// value is 5 while HasControlHoldTime is false and nothing is encoded.
                    /// </summary>
                    public Builder ClearControlHoldTime()
                    {
                        PrepareBuilder();
                        result.hasControlHoldTime = false;
                        result.controlHoldTime_ = 5u;
                        return this;
                    }

                    public bool HasControlGain => result.hasControlGain;

                    public Types.ControlGain ControlGain
                    {
                        get
                        {
                            return result.ControlGain;
                        }
                        set
                        {
                            SetControlGain(value);
                        }
                    }

                    public Builder SetControlGain(Types.ControlGain value)
                    {
                        PrepareBuilder();
                        result.hasControlGain = true;
                        result.controlGain_ = value;
                        return this;
                    }

                    /// <summary>
                    /// Clearing stores CONTROL_GAIN_MODERATE with the has-flag false.
                    /// </summary>
                    public Builder ClearControlGain()
                    {
                        PrepareBuilder();
                        result.hasControlGain = false;
                        result.controlGain_ = Types.ControlGain.CONTROL_GAIN_MODERATE;
                        return this;
                    }

                    public bool HasCustomControlGain => result.hasCustomControlGain;

                    /// <summary>
                    /// Uses the same ControlGain enum as ControlGain but is a separate field,
                    /// number 10 with tag 80, with its own has-flag.
                    /// </summary>
                    public Types.ControlGain CustomControlGain
                    {
                        get
                        {
                            return result.CustomControlGain;
                        }
                        set
                        {
                            SetCustomControlGain(value);
                        }
                    }

                    public Builder SetCustomControlGain(Types.ControlGain value)
                    {
                        PrepareBuilder();
                        result.hasCustomControlGain = true;
                        result.customControlGain_ = value;
                        return this;
                    }

                    /// <summary>
                    /// Clears to CONTROL_GAIN_MODERATE, the same value ClearControlGain stores.
                    /// </summary>
                    public Builder ClearCustomControlGain()
                    {
                        PrepareBuilder();
                        result.hasCustomControlGain = false;
                        result.customControlGain_ = Types.ControlGain.CONTROL_GAIN_MODERATE;
                        return this;
                    }

                    /// <summary>
                    /// Presence of MarginTarget, read from result without copying it.
                    /// </summary>
                    public bool HasMarginTarget => result.hasMarginTarget;
                }
            }
        }
    }
}
