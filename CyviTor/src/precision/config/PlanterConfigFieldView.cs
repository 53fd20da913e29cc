/*
 * Defines FieldView, an immutable planter-configuration message with four optional fields: a
 * seeder tank selection sub-message, a planter bar type string, an integer CAN messaging protocol
 * marked obsolete, and an equipment registry sub-message. It also adds more unsigned-integer field
 * accessors to the HealthCheckTimestamps builder. Each field pairs a has-flag with a value, so an
 * explicit value can be told apart from its default. Messages are made through the nested Builder,
 * which shares a read-only instance until its first change, then copies it, and finishes with
 * BuildPartial or a parse call. Serialization writes only flagged fields, in field-number order,
 * then any kept unknown fields, and caches the byte size.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace precision.config
{
    public sealed partial class PlanterConfig
    {
        public static partial class Types
        {
            public sealed partial class HealthCheckTimestamps
            {
                public sealed partial class Builder
                {
                    /// <summary>
                    /// Unsets the gyro field. The has-flag goes false and the stored value goes
                    /// back to 0, so a cleared field and one set to 0 differ only by the flag.
                    /// </summary>
                    public Builder ClearGyro()
                    {
                        // Every mutator in this builder calls PrepareBuilder before touching
                        // result. FieldView.Builder below follows the same order, and there the
                        // call swaps a shared read-only instance for a private copy.
                        PrepareBuilder();
                        result.hasGyro = false;
                        result.gyro_ = 0;
                        return this;
                    }

                    /// <summary>
                    /// Reads the flag straight from result without calling PrepareBuilder, so
                    /// asking whether a field is present never copies anything.
                    /// </summary>
                    public bool HasVdriveNoload
                    {
                        get { return result.hasVdriveNoload; }
                    }

                    /// <summary>
                    /// uint is not a CLS type, so this attribute marks the member as one that
                    /// languages limited to the CLS may not be able to use.
                    /// </summary>
                    [global::System.CLSCompliant(false)]
                    public uint VdriveNoload
                    {
                        get { return result.VdriveNoload; }
                        set { SetVdriveNoload(value); }
                    }

                    [global::System.CLSCompliant(false)]
                    public Builder SetVdriveNoload(uint value)
                    {
                        // Setting marks the field present even when the value is 0. A zero stored
                        // here therefore still shows up through HasVdriveNoload, unlike the 0 left
                        // by ClearVdriveNoload.
                        PrepareBuilder();
                        result.hasVdriveNoload = true;
                        result.vdriveNoload_ = value;
                        // Returning the builder lets calls chain, for example
                        // SetVdriveNoload(5).SetDeltaforceAdvanced(7).
                        return this;
                    }

                    public Builder ClearVdriveNoload()
                    {
                        PrepareBuilder();
                        // Both the flag and the value are reset, so a later read of the raw value
                        // never returns a leftover number from before the clear.
                        result.hasVdriveNoload = false;
                        result.vdriveNoload_ = 0;
                        return this;
                    }

                    public bool HasDeltaforceAppliedForce
                    {
                        get { return result.hasDeltaforceAppliedForce; }
                    }

                    /// <summary>
                    /// This field has the same has-flag and value pairing as vdrive_noload, with
                    /// the same CLS rule for uint.
                    /// </summary>
                    [global::System.CLSCompliant(false)]
                    public uint DeltaforceAppliedForce
                    {
                        get { return result.DeltaforceAppliedForce; }
                        set { SetDeltaforceAppliedForce(value); }
                    }

                    [global::System.CLSCompliant(false)]
                    public Builder SetDeltaforceAppliedForce(uint value)
                    {
                        PrepareBuilder();
                        result.hasDeltaforceAppliedForce = true;
                        // A value of 0 still counts as present once this setter has run.
                        result.deltaforceAppliedForce_ = value;
                        return this;
                    }

                    public Builder ClearDeltaforceAppliedForce()
                    {
                        PrepareBuilder();
                        result.hasDeltaforceAppliedForce = false;
                        result.deltaforceAppliedForce_ = 0;
                        return this;
                    }

                    public bool HasDeltaforceAdvanced
                    {
                        get { return result.hasDeltaforceAdvanced; }
                    }

                    [global::System.CLSCompliant(false)]
                    public uint DeltaforceAdvanced
                    {
                        get { return result.DeltaforceAdvanced; }
                        set { SetDeltaforceAdvanced(value); }
                    }

                    [global::System.CLSCompliant(false)]
                    public Builder SetDeltaforceAdvanced(uint value)
                    {
                        // As with the other uint fields, setting marks the field present and
                        // clearing restores both flag and value.
                        PrepareBuilder();
                        result.hasDeltaforceAdvanced = true;
                        result.deltaforceAdvanced_ = value;
                        return this;
                    }

                    public Builder ClearDeltaforceAdvanced()
                    {
                        PrepareBuilder();
                        result.hasDeltaforceAdvanced = false;
                        result.deltaforceAdvanced_ = 0;
                        return this;
                    }

                    public bool HasDeltaforceAirpurge
                    {
                        get { return result.hasDeltaforceAirpurge; }
                    }

                    [global::System.CLSCompliant(false)]
                    public uint DeltaforceAirpurge
                    {
                        get { return result.DeltaforceAirpurge; }
                        set { SetDeltaforceAirpurge(value); }
                    }

                    [global::System.CLSCompliant(false)]
                    public Builder SetDeltaforceAirpurge(uint value)
                    {
                        PrepareBuilder();
                        result.hasDeltaforceAirpurge = true;
                        // The airpurge value is stored unchanged; the builder does no range check
                        // on any uint field.
                        result.deltaforceAirpurge_ = value;
                        return this;
                    }

                    public Builder ClearDeltaforceAirpurge()
                    {
                        PrepareBuilder();
                        result.hasDeltaforceAirpurge = false;
                        result.deltaforceAirpurge_ = 0;
                        return this;
                    }

                    public bool HasVdriveInsecticide
                    {
                        get { return result.hasVdriveInsecticide; }
                    }

                    [global::System.CLSCompliant(false)]
                    public uint VdriveInsecticide
                    {
                        // The getter goes through the message's public property, not the raw
                        // field.
                        get { return result.VdriveInsecticide; }
                        set { SetVdriveInsecticide(value); }
                    }

                    [global::System.CLSCompliant(false)]
                    public Builder SetVdriveInsecticide(uint value)
                    {
                        PrepareBuilder();
                        result.hasVdriveInsecticide = true;
                        result.vdriveInsecticide_ = value;
                        return this;
                    }

                    public Builder ClearVdriveInsecticide()
                    {
                        PrepareBuilder();
                        result.hasVdriveInsecticide = false;
                        // Clearing resets vdrive_insecticide to 0 with the flag off, matching the
                        // other clearers in this builder.
                        result.vdriveInsecticide_ = 0;
                        return this;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed partial class FieldView : pb::GeneratedMessage<FieldView, FieldView.Builder>
            {
                /// <summary>
                /// A single shared empty message. Builders start from it, and getters of parent
                /// messages fall back to it for this type.
                /// </summary>
                private static readonly FieldView defaultInstance;
                /// <summary>
                /// Field names in ordinal sort order, so Array.BinarySearch in MergeFrom can find
                /// them; any new name must keep that order.
                /// </summary>
                private static readonly string[] _fieldViewFieldNames;
                /// <summary>
                /// Wire tags in the same order as the names. Each tag is field number times 8 plus
                /// wire type: can_messaging_protocol is (3&lt;&lt;3)|0 = 24 (varint), and the other
                /// three are length-delimited, for example planter_bar_type is (2&lt;&lt;3)|2 = 18.
                /// </summary>
                private static readonly uint[] _fieldViewFieldTags;

                public const int SeederTankSelectionFieldNumber = 1;
                /// <summary>
                /// Each has-flag records whether its field was explicitly set or parsed. Only
                /// flagged fields are written or merged.
                /// </summary>
                private bool hasSeederTankSelection;
                /// <summary>
                /// Stays null until set. The public getter maps null to the sub-message's
                /// DefaultInstance.
                /// </summary>
                private Types.SeederTankSelection seederTankSelection_;

                public const int PlanterBarTypeFieldNumber = 2;
                private bool hasPlanterBarType;

                public const int CanMessagingProtocolFieldNumber = 3;
                private bool hasCanMessagingProtocol;

                public const int EquipmentInfoFieldNumber = 4;
                private bool hasEquipmentInfo;
                private Types.EquipmentRegistryInfo equipmentInfo_;

                /// <summary>
                /// These initial values are what the getters return when a field is unset.
                /// ClearPlanterBarType and ClearCanMessagingProtocol restore the same values.
                /// </summary>
                private string planterBarType_ = "planter";
                private int canMessagingProtocol_ = -1;
                /// <summary>
                /// -1 means the size has not been computed yet. Any real size is 0 or more, so -1
                /// cannot clash with one.
                /// </summary>
                private int memoizedSerializedSize = -1;

                static FieldView()
                {
                    // The default instance is built once, before any other static member of
                    // FieldView is used.
                    defaultInstance = new FieldView().MakeReadOnly();
                    // Written indices follow this order: 0 can_messaging_protocol, 1
                    // equipment_info, 2 planter_bar_type, 3 seeder_tank_selection. WriteTo depends
                    // on these positions.
                    _fieldViewFieldNames = new string[] { "can_messaging_protocol", "equipment_info", "planter_bar_type", "seeder_tank_selection" };
                    _fieldViewFieldTags = new uint[] { 24, 34, 18, 10 };
                    // The comparison result is thrown away. Reading Descriptor only makes sure the
                    // PlanterConfig descriptor class runs its static initialization before
                    // FieldView is used.
                    object.ReferenceEquals(global::precision.config.Proto.PlanterConfig.Descriptor, null);
                }

                /// <summary>
                /// The constructor is private, so outside code gets instances only through
                /// DefaultInstance, a builder or a parse call.
                /// </summary>
                private FieldView()
                {
                }

                public static FieldView DefaultInstance
                {
                    get { return defaultInstance; }
                }

                public override FieldView DefaultInstanceForType
                {
                    get { return DefaultInstance; }
                }

                protected override FieldView ThisMessage
                {
                    get { return this; }
                }

                public static pbd::MessageDescriptor Descriptor
                {
                    // The descriptor and accessor table are looked up in the PlanterConfig
                    // descriptor class, not stored here.
                    get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_FieldView__Descriptor; }
                }

                protected override pb::FieldAccess.FieldAccessorTable<FieldView, FieldView.Builder> InternalFieldAccessors
                {
                    get { return global::precision.config.Proto.PlanterConfig.internal__static_precision_config_PlanterConfig_FieldView__FieldAccessorTable; }
                }

                public bool HasSeederTankSelection
                {
                    get { return hasSeederTankSelection; }
                }

                public Types.SeederTankSelection SeederTankSelection
                {
                    // Never returns null. An unset field reads as the sub-message's empty default,
                    // so use HasSeederTankSelection to tell unset from empty.
                    get { return seederTankSelection_ ?? Types.SeederTankSelection.DefaultInstance; }
                }

                public bool HasPlanterBarType
                {
                    get { return hasPlanterBarType; }
                }

                public string PlanterBarType
                {
                    // Returns "planter" when the field was never set, because that is the field's
                    // initial value.
                    get { return planterBarType_; }
                }

                [global::System.ObsoleteAttribute()]
                public bool HasCanMessagingProtocol
                {
                    get { return hasCanMessagingProtocol; }
                }

                [global::System.ObsoleteAttribute()]
                public int CanMessagingProtocol
                {
                    get { return canMessagingProtocol_; }
                }

                public bool HasEquipmentInfo
                {
                    get { return hasEquipmentInfo; }
                }

                public Types.EquipmentRegistryInfo EquipmentInfo
                {
                    // Like SeederTankSelection, this falls back to an empty default instead of
                    // null.
                    get { return equipmentInfo_ ?? Types.EquipmentRegistryInfo.DefaultInstance; }
                }

                public override bool IsInitialized
                {
                    // Always returns true; it checks no field and no nested message.
                    get { return true; }
                }

                public override void WriteTo(pb::ICodedOutputStream output)
                {
                    // The return value is ignored. The call only makes sure the size is cached
                    // before output starts.
                    CalcSerializedSize();
                    string[] field_names = _fieldViewFieldNames;
                    if (hasSeederTankSelection)
                    {
                        // field_names[3] is "seeder_tank_selection" because of the sorted name
                        // order. Each name is passed alongside its field number.
                        output.WriteMessage(1, field_names[3], SeederTankSelection);
                    }

                    if (hasPlanterBarType)
                    {
                        output.WriteString(2, field_names[2], PlanterBarType);
                    }

                    if (hasCanMessagingProtocol)
                    {
                        output.WriteInt32(3, field_names[0], CanMessagingProtocol);
                    }

                    if (hasEquipmentInfo)
                    {
                        output.WriteMessage(4, field_names[1], EquipmentInfo);
                    }

                    // Unknown fields are written last. Fields that were parsed but not recognized
                    // are therefore kept on output after the known ones.
                    UnknownFields.WriteTo(output);
                }

                public override int SerializedSize
                {
                    get
                    {
                        int size = memoizedSerializedSize;
                        // Returns the cached size on every call after the first, so the fields are
                        // summed only once per instance.
                        if (size != -1)
                        {
                            return size;
                        }

                        return CalcSerializedSize();
                    }
                }

                /// <summary>
                /// Adds up the encoded length of each flagged field, including its tag, then the
                /// unknown fields, and caches the total.
                /// </summary>
                private int CalcSerializedSize()
                {
                    int size = memoizedSerializedSize;
                    if (size != -1)
                    {
                        return size;
                    }

                    size = 0;
                    if (hasSeederTankSelection)
                    {
                        size += pb::CodedOutputStream.ComputeMessageSize(1, SeederTankSelection);
                    }

                    if (hasPlanterBarType)
                    {
                        // Example: planter_bar_type set to "planter" costs 1 tag byte, plus 1
                        // length byte, plus 7 UTF-8 bytes, for 9 in total.
                        size += pb::CodedOutputStream.ComputeStringSize(2, PlanterBarType);
                    }

                    if (hasCanMessagingProtocol)
                    {
                        // A negative int32 is sign-extended to 64 bits on the wire. The value -1
                        // therefore costs 1 tag byte plus 10 varint bytes, for 11 in total.
                        size += pb::CodedOutputStream.ComputeInt32Size(3, CanMessagingProtocol);
                    }

                    if (hasEquipmentInfo)
                    {
                        size += pb::CodedOutputStream.ComputeMessageSize(4, EquipmentInfo);
                    }

                    size += UnknownFields.SerializedSize;
                    // The cache is never reset inside this class. A size computed while a builder
                    // still owned the instance would stay in place after later changes.
                    memoizedSerializedSize = size;
                    return size;
                }

                public static FieldView ParseFrom(pb::ByteString data)
                {
                    // Each ParseFrom overload follows the same path: a fresh builder, MergeFrom on
                    // the given input, then BuildParsed. The overloads differ only in where the
                    // bytes come from and whether an extension registry is passed on for nested
                    // reads.
                    return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
                }

                public static FieldView ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }

                public static FieldView ParseFrom(byte[] data)
                {
                    return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
                }

                public static FieldView ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }

                public static FieldView ParseFrom(global::System.IO.Stream input)
                {
                    return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
                }

                public static FieldView ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }

                public static FieldView ParseDelimitedFrom(global::System.IO.Stream input)
                {
                    // The delimited form reads a length prefix before the body. This allows
                    // several messages to be read one after another from a single stream.
                    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
                }

                public static FieldView ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
                {
                    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
                }

                public static FieldView ParseFrom(pb::ICodedInputStream input)
                {
                    return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
                }

                public static FieldView ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }

                /// <summary>
                /// Returns the same instance unchanged. Read-only state is tracked by the builder's
                /// resultIsReadOnly flag, not by the message.
                /// </summary>
                private FieldView MakeReadOnly()
                {
                    return this;
                }

                public static Builder CreateBuilder()
                {
                    return new Builder();
                }

                public override Builder ToBuilder()
                {
                    // The new builder wraps this instance without copying it. The first mutation
                    // through the builder makes the copy.
                    return CreateBuilder(this);
                }

                public override Builder CreateBuilderForType()
                {
                    return new Builder();
                }

                public static Builder CreateBuilder(FieldView prototype)
                {
                    return new Builder(prototype);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public sealed class Builder : pb::GeneratedBuilder<FieldView, Builder>
                {
                    /// <summary>
                    /// True while result may be shared: the default instance, a prototype passed
                    /// in, or a message already returned by BuildPartial. Such a result must not be
                    /// written to.
                    /// </summary>
                    private bool resultIsReadOnly;
                    private FieldView result;

                    public Builder()
                    {
                        // A new builder shares the default instance and allocates nothing until
                        // its first change.
                        result = DefaultInstance;
                        resultIsReadOnly = true;
                    }

                    internal Builder(FieldView cloneFrom)
                    {
                        result = cloneFrom;
                        resultIsReadOnly = true;
                    }

                    protected override Builder ThisBuilder
                    {
                        get { return this; }
                    }

                    /// <summary>
                    /// Copy-on-write: the first mutation replaces a shared read-only result with a
                    /// new FieldView and copies the old field values into it. Later calls return
                    /// the private copy.
                    /// </summary>
                    private FieldView PrepareBuilder()
                    {
                        if (resultIsReadOnly)
                        {
                            FieldView original = result;
                            result = new FieldView();
                            // The flag is cleared before MergeFrom runs. MergeFrom calls
                            // PrepareBuilder again, and with the flag still set that inner call
                            // would copy over and over without end.
                            resultIsReadOnly = false;
                            // When the original is the default instance, MergeFrom returns at once
                            // and leaves the new, empty FieldView as it is.
                            MergeFrom(original);
                        }

                        return result;
                    }

                    public override bool IsInitialized
                    {
                        get { return result.IsInitialized; }
                    }

                    protected override FieldView MessageBeingBuilt
                    {
                        // The base class reaches the message through this property, so any access
                        // from there also triggers the copy.
                        get { return PrepareBuilder(); }
                    }

                    public override Builder Clear()
                    {
                        // Clear does not wipe fields one by one; it points back to the shared
                        // default instance. Earlier built messages are left untouched.
                        result = DefaultInstance;
                        resultIsReadOnly = true;
                        return this;
                    }

                    public override Builder Clone()
                    {
                        // A read-only result can be shared by both builders, since each one copies
                        // before writing.
                        if (resultIsReadOnly)
                        {
                            return new Builder(result);
                        }

                        // A private, mutable result is copied into a new builder, so later changes
                        // on either builder do not reach the other.
                        return new Builder().MergeFrom(result);
                    }

                    public override pbd::MessageDescriptor DescriptorForType
                    {
                        get { return FieldView.Descriptor; }
                    }

                    public override FieldView DefaultInstanceForType
                    {
                        get { return FieldView.DefaultInstance; }
                    }

                    public override FieldView BuildPartial()
                    {
                        // If nothing has changed since the last build, the same instance is
                        // returned again.
                        if (resultIsReadOnly)
                        {
                            return result;
                        }

                        // Marking the result read-only hands it over to the caller. Any later
                        // change to this builder makes a new copy and leaves the returned message
                        // untouched.
                        resultIsReadOnly = true;
                        return result.MakeReadOnly();
                    }

                    public override Builder MergeFrom(pb::IMessage other)
                    {
                        // Merges from another FieldView use the typed overload. Any other message
                        // type falls back to the base class merge.
                        if (other is FieldView)
                        {
                            return MergeFrom((FieldView)other);
                        }

                        base.MergeFrom(other);
                        return this;
                    }

                    public override Builder MergeFrom(FieldView other)
                    {
                        // This is a reference comparison against the shared default. Merging an
                        // empty default changes nothing, so it returns before any copy is made.
                        if (other == FieldView.DefaultInstance)
                        {
                            return this;
                        }

                        PrepareBuilder();
                        if (other.HasSeederTankSelection)
                        {
                            // Sub-messages are merged field by field through
                            // MergeSeederTankSelection, not replaced. Scalar fields below are
                            // overwritten instead.
                            MergeSeederTankSelection(other.SeederTankSelection);
                        }

                        if (other.HasPlanterBarType)
                        {
                            // This assignment goes through the property setter to
                            // SetPlanterBarType. The PrepareBuilder call there finds the copy
                            // already made.
                            PlanterBarType = other.PlanterBarType;
                        }

                        if (other.HasCanMessagingProtocol)
                        {
                            CanMessagingProtocol = other.CanMessagingProtocol;
                        }

                        if (other.HasEquipmentInfo)
                        {
                            MergeEquipmentInfo(other.EquipmentInfo);
                        }

                        // Unknown fields from the other message are added to this builder's
                        // unknown fields.
                        this.MergeUnknownFields(other.UnknownFields);
                        return this;
                    }

                    public override Builder MergeFrom(pb::ICodedInputStream input)
                    {
                        // Reading without a registry is the same as reading with the empty
                        // registry.
                        return MergeFrom(input, pb::ExtensionRegistry.Empty);
                    }

                    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
                    {
                        PrepareBuilder();
                        // The unknown-field builder is created only when the first unknown field
                        // appears, seeded with any unknown fields already present.
                        pb::UnknownFieldSet.Builder unknownFields = null;
                        uint tag;
                        string field_name;
                        while (input.ReadTag(out tag, out field_name))
                        {
                            // A zero tag with a name means the input identifies fields by name.
                            // The name is mapped to its binary tag so the switch below can handle
                            // both forms.
                            if (tag == 0 && field_name != null)
                            {
                                int field_ordinal = global::System.Array.BinarySearch(_fieldViewFieldNames, field_name, global::System.StringComparer.Ordinal);
                                if (field_ordinal >= 0)
                                {
                                    // BinarySearch returns the index in the sorted name array, and
                                    // the tag at the same index replaces the zero.
                                    tag = _fieldViewFieldTags[field_ordinal];
                                }
                                else
                                {
                                    if (unknownFields == null)
                                    {
                                        unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                    }

                                    // A name not found in the array is stored as an unknown field,
                                    // and the loop moves on to the next tag.
                                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                    continue;
                                }
                            }

                            switch (tag)
                            {
                                case 0:
                                    // A zero tag left without a name is not a valid field, so
                                    // parsing stops with an exception.
                                    throw pb::InvalidProtocolBufferException.InvalidTag();
                                default:
                                    {
                                        // An end-group tag marks the end of this message when it
                                        // is embedded as a group. The method stores any collected
                                        // unknown fields and returns without reading further.
                                        if (pb::WireFormat.IsEndGroupTag(tag))
                                        {
                                            if (unknownFields != null)
                                            {
                                                this.UnknownFields = unknownFields.Build();
                                            }

                                            return this;
                                        }

                                        if (unknownFields == null)
                                        {
                                            unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                        }

                                        // Tags for fields not handled by the cases below are kept
                                        // as unknown fields, not dropped.
                                        ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                        break;
                                    }

                                // Tag 10 is field 1, length-delimited.
                                case 10:
                                    {
                                        Types.SeederTankSelection.Builder subBuilder = Types.SeederTankSelection.CreateBuilder();
                                        // If the field was already set, earlier in this input or
                                        // before the call, the incoming bytes are merged into the
                                        // existing value. Two occurrences of the field therefore
                                        // combine instead of the last one winning.
                                        if (result.hasSeederTankSelection)
                                        {
                                            subBuilder.MergeFrom(SeederTankSelection);
                                        }

                                        input.ReadMessage(subBuilder, extensionRegistry);
                                        // Assigning through the property runs
                                        // SetSeederTankSelection, which sets the has-flag.
                                        SeederTankSelection = subBuilder.BuildPartial();
                                        break;
                                    }

                                case 18:
                                    {
                                        // Strings and integers are read straight into the result's
                                        // field. The flag takes the read's return value, and if
                                        // the tag repeats, the last value read is kept.
                                        result.hasPlanterBarType = input.ReadString(ref result.planterBarType_);
                                        break;
                                    }

                                case 24:
                                    {
                                        // Tag 24 is the varint-encoded obsolete protocol field.
                                        result.hasCanMessagingProtocol = input.ReadInt32(ref result.canMessagingProtocol_);
                                        break;
                                    }

                                case 34:
                                    {
                                        // Tag 34, equipment_info, follows the same
                                        // merge-with-existing path as tag 10.
                                        Types.EquipmentRegistryInfo.Builder subBuilder = Types.EquipmentRegistryInfo.CreateBuilder();
                                        if (result.hasEquipmentInfo)
                                        {
                                            subBuilder.MergeFrom(EquipmentInfo);
                                        }

                                        input.ReadMessage(subBuilder, extensionRegistry);
                                        EquipmentInfo = subBuilder.BuildPartial();
                                        break;
                                    }
                            }
                        }

                        // When the input ends normally, the collected unknown fields are stored in
                        // the same way as at an end-group tag.
                        if (unknownFields != null)
                        {
                            this.UnknownFields = unknownFields.Build();
                        }

                        return this;
                    }

                    public bool HasSeederTankSelection
                    {
                        get { return result.hasSeederTankSelection; }
                    }

                    public Types.SeederTankSelection SeederTankSelection
                    {
                        get { return result.SeederTankSelection; }
                        set { SetSeederTankSelection(value); }
                    }

                    public Builder SetSeederTankSelection(Types.SeederTankSelection value)
                    {
                        // A null value throws at once; use ClearSeederTankSelection to unset the
                        // field instead.
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasSeederTankSelection = true;
                        result.seederTankSelection_ = value;
                        return this;
                    }

                    public Builder SetSeederTankSelection(Types.SeederTankSelection.Builder builderForValue)
                    {
                        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                        PrepareBuilder();
                        result.hasSeederTankSelection = true;
                        // The builder's Build result is stored, not the builder itself.
                        result.seederTankSelection_ = builderForValue.Build();
                        return this;
                    }

                    public Builder MergeSeederTankSelection(Types.SeederTankSelection value)
                    {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        // Field-by-field merging happens only when a non-default value is already
                        // present. Example: if no tank selection is set, the incoming value is
                        // stored as is; if one is set, its fields are overlaid by those the
                        // incoming value has set.
                        if (result.hasSeederTankSelection && result.seederTankSelection_ != Types.SeederTankSelection.DefaultInstance)
                        {
                            result.seederTankSelection_ = Types.SeederTankSelection.CreateBuilder(result.seederTankSelection_).MergeFrom(value).BuildPartial();
                        }
                        else
                        {
                            result.seederTankSelection_ = value;
                        }

                        // The flag is set even when the merged value is an empty default, so the
                        // field is still written on output.
                        result.hasSeederTankSelection = true;
                        return this;
                    }

                    public Builder ClearSeederTankSelection()
                    {
                        PrepareBuilder();
                        result.hasSeederTankSelection = false;
                        // Going back to null makes the getter return the default instance again.
                        result.seederTankSelection_ = null;
                        return this;
                    }

                    public bool HasPlanterBarType
                    {
                        get { return result.hasPlanterBarType; }
                    }

                    public string PlanterBarType
                    {
                        get { return result.PlanterBarType; }
                        set { SetPlanterBarType(value); }
                    }

                    public Builder SetPlanterBarType(string value)
                    {
                        // Null is not allowed. An empty string is accepted, and it differs from
                        // the default "planter".
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasPlanterBarType = true;
                        result.planterBarType_ = value;
                        return this;
                    }

                    public Builder ClearPlanterBarType()
                    {
                        PrepareBuilder();
                        result.hasPlanterBarType = false;
                        // Clearing restores "planter", so after a clear the getter still returns
                        // "planter" but HasPlanterBarType is false.
                        result.planterBarType_ = "planter";
                        return this;
                    }

                    [global::System.ObsoleteAttribute()]
                    public bool HasCanMessagingProtocol
                    {
                        get { return result.hasCanMessagingProtocol; }
                    }

                    [global::System.ObsoleteAttribute()]
                    public int CanMessagingProtocol
                    {
                        get { return result.CanMessagingProtocol; }
                        set { SetCanMessagingProtocol(value); }
                    }

                    [global::System.ObsoleteAttribute()]
                    public Builder SetCanMessagingProtocol(int value)
                    {
                        PrepareBuilder();
                        result.hasCanMessagingProtocol = true;
                        result.canMessagingProtocol_ = value;
                        return this;
                    }

                    [global::System.ObsoleteAttribute()]
                    public Builder ClearCanMessagingProtocol()
                    {
                        PrepareBuilder();
                        result.hasCanMessagingProtocol = false;
                        // The unset value here is -1, not 0, which matches the field's initial
                        // value.
                        result.canMessagingProtocol_ = -1;
                        return this;
                    }

                    public bool HasEquipmentInfo
                    {
                        get { return result.hasEquipmentInfo; }
                    }

                    public Types.EquipmentRegistryInfo EquipmentInfo
                    {
                        get { return result.EquipmentInfo; }
                        set { SetEquipmentInfo(value); }
                    }

                    public Builder SetEquipmentInfo(Types.EquipmentRegistryInfo value)
                    {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasEquipmentInfo = true;
                        result.equipmentInfo_ = value;
                        return this;
                    }

                    public Builder SetEquipmentInfo(Types.EquipmentRegistryInfo.Builder builderForValue)
                    {
                        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                        PrepareBuilder();
                        result.hasEquipmentInfo = true;
                        // As with the tank selection, the built value of the given builder is
                        // stored, and a null builder throws.
                        result.equipmentInfo_ = builderForValue.Build();
                        return this;
                    }

                    public Builder MergeEquipmentInfo(Types.EquipmentRegistryInfo value)
                    {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        // Same rule as MergeSeederTankSelection: a set, non-default value is
                        // merged field by field, and otherwise the incoming value is stored as is.
                        if (result.hasEquipmentInfo && result.equipmentInfo_ != Types.EquipmentRegistryInfo.DefaultInstance)
                        {
                            result.equipmentInfo_ = Types.EquipmentRegistryInfo.CreateBuilder(result.equipmentInfo_).MergeFrom(value).BuildPartial();
                        }
                        else
                        {
                            result.equipmentInfo_ = value;
                        }

                        result.hasEquipmentInfo = true;
                        return this;
                    }

                    public Builder ClearEquipmentInfo()
                    {
                        PrepareBuilder();
                        result.hasEquipmentInfo = false;
                        // Resets the field to null, so EquipmentInfo returns the empty default and
                        // HasEquipmentInfo is false.
                        result.equipmentInfo_ = null;
                        return this;
                    }
                }
            }
        }
    }
}
