/*
 * Declares the protobuf-net message contracts for runoff application data: a root
 * RunoffApplication message holds repeated status payloads and repeated control payloads. On the
 * status side, each StatusPayload pairs a ModeStatusClass with a StateStatusClass. ModeStatusClass
 * carries mode and exit reasons, control settings, vacuum readings, per-row figures, meter
 * qualification figures and display unit choices; StateStatusClass carries authorization state and
 * a state exit reason. On the control side, each ControlPayload pairs a ModeControlClass, which
 * wraps the same ControlParameters type, with a StateControlClass, which wraps an
 * AuthorizationRequest. The classes hold data and no logic: every scalar is nullable so an unset
 * value stays off the wire and reads back as null, sub-messages stay null until assigned, and
 * repeated fields are getter-only lists that deserialization adds to. Every class also keeps an
 * extension object, so fields it does not recognise survive a read followed by a write.
 */
using System.Collections.Generic;

using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.cropcare.singulation.runoff
{
    /// <summary>
    /// Root message and entry point for serializing or deserializing the whole structure. Status
    /// and control entries sit in two separate repeated fields, so the wire keeps the order within
    /// each list but has no way to record how status and control entries were interleaved. Both
    /// lists start empty, so a freshly built instance serializes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RunoffApplication")]
    public class RunoffApplication : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The list is created once with the object and cannot be replaced, so status_payload is
        /// never null. Because the property has no setter, protobuf-net fills this same instance
        /// when reading, so deserializing into an object that already holds entries appends to them
        /// instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RunoffApplication.StatusPayload> _status_payload = new global::System.Collections.Generic.List<RunoffApplication.StatusPayload>();
        /// <summary>
        /// Field 1 is a repeated sub-message, so each entry becomes its own length-delimited record
        /// with tag byte 0x0A; entries are not packed. An empty list writes nothing, so on read an
        /// empty list and an absent field cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"status_payload", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RunoffApplication.StatusPayload> status_payload
        {
            // Returns the one backing list, so callers build a message with status_payload.Add and
            // the serializer sees those changes directly; a null entry in the list is not a valid
            // sub-message to write.
            get { return _status_payload; }
        }

        /// <summary>
        /// Same ownership rule as the status list: created with the object, never null, and
        /// appended to, not replaced, by deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RunoffApplication.ControlPayload> _control_payload = new global::System.Collections.Generic.List<RunoffApplication.ControlPayload>();
        /// <summary>
        /// Field 2, each ControlPayload written as a separate length-delimited record with tag byte
        /// 0x12. The field numbers, not the property names or the Name strings, decide how data
        /// written by another side is matched up, so changing 1 or 2 breaks existing data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"control_payload", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RunoffApplication.ControlPayload> control_payload
        {
            // Returns the same list on every call; adding here is the only way to put control
            // entries into the message.
            get { return _control_payload; }
        }

        /// <summary>
        /// Holds the fields read from the wire that match no member of this class; it stays null
        /// until such a field arrives or a caller asks for it to be created.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface member, so it is reached only through an IExtensible reference.
        /// Extensible.GetExtensionObject works through the ref: with createIfMissing true it
        /// creates and stores the object on first use, with false it returns what exists, which may
        /// be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Vacuum reading or setpoint entry, used both by
        /// ControlParameters.vacuum_setpoint_parameters and by ModeStatusClass.vacuum_parameters,
        /// so one shape serves both directions. All three fields are optional and independent; the
        /// class accepts any combination, including none.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"VacuumParameters")]
        public class VacuumParameters : global::ProtoBuf.IExtensible
        {

            /// <summary>
            /// Stored as sent: nothing here checks that ids are unique within a list, so two
            /// entries with the same vacuum_id both survive a round trip.
            /// </summary>
            private int? _vacuum_id;
            /// <summary>
            /// TwosComplement writes a plain varint: vacuum_id 3 becomes tag 0x08 then 0x03, two
            /// bytes in all, while any negative value is sign-extended and takes ten bytes after
            /// the tag.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"vacuum_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int? vacuum_id
            {
                get { return _vacuum_id; }
                set { _vacuum_id = value; }
            }

            /// <summary>
            /// Null means the pressure was not sent; 0.0f is a real value and is kept apart from
            /// null. No unit or range is enforced by this class.
            /// </summary>
            private float? _vacuum_pressure;
            /// <summary>
            /// FixedSize writes the 32-bit IEEE float as four little-endian bytes behind tag 0x15,
            /// so every set value costs five bytes; 1.5f, for example, becomes 0x15 00 00 C0 3F.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"vacuum_pressure", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float? vacuum_pressure
            {
                get { return _vacuum_pressure; }
                set { _vacuum_pressure = value; }
            }

            /// <summary>
            /// Nullable, so an absent reason reads back as null and not as VERC_NOT_DEFINED_0; code
            /// that wants "no reason given" must test for null, not compare with 0.
            /// </summary>
            private RunoffApplication.VacuumParameters.VacuumExitReasonCode? _vacuum_exit_reason_code;
            /// <summary>
            /// Enums go on the wire as the varint of their integer value: VERC_SENSOR_FAULT (6) is
            /// written as tag 0x18 followed by 0x06.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"vacuum_exit_reason_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public RunoffApplication.VacuumParameters.VacuumExitReasonCode? vacuum_exit_reason_code
            {
                get { return _vacuum_exit_reason_code; }
                set { _vacuum_exit_reason_code = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            /// <summary>
            /// Every integer from 0 through 15 has a named member, the unnamed slots filled by
            /// numbered NOT_DEFINED entries, so each value in that range maps to a member. The
            /// integer, not the member name, is what is stored, so renumbering a member changes the
            /// meaning of data already written.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"VacuumExitReasonCode")]
            public enum VacuumExitReasonCode
            {
                /// <summary>
                /// Zero is the default any non-nullable copy of this enum would take; since the
                /// field itself is nullable, a zero here is only ever present when a value was
                /// actually sent.
                /// </summary>
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_NOT_DEFINED_0", Value = 0)]
                VERC_NOT_DEFINED_0 = 0,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_PAC_NOT_ENABLED", Value = 1)]
                VERC_PAC_NOT_ENABLED = 1,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_TECU_NOT_AVAILABLE", Value = 2)]
                VERC_TECU_NOT_AVAILABLE = 2,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_SCV_NOT_AVAILABLE", Value = 3)]
                VERC_SCV_NOT_AVAILABLE = 3,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_SENSOR_NOT_CONFIGURED", Value = 4)]
                VERC_SENSOR_NOT_CONFIGURED = 4,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_SETUP_NOT_COMPLETE", Value = 5)]
                VERC_SETUP_NOT_COMPLETE = 5,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_SENSOR_FAULT", Value = 6)]
                VERC_SENSOR_FAULT = 6,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_SCV_NOT_ENGAGED", Value = 7)]
                VERC_SCV_NOT_ENGAGED = 7,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_METER_NOT_PRIMED", Value = 8)]
                VERC_METER_NOT_PRIMED = 8,
                /// <summary>
                /// Values 9 through 14 are placeholders named after their numbers; they exist so
                /// those wire values still have a member to land on.
                /// </summary>
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_NOT_DEFINED_9", Value = 9)]
                VERC_NOT_DEFINED_9 = 9,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_NOT_DEFINED_10", Value = 10)]
                VERC_NOT_DEFINED_10 = 10,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_NOT_DEFINED_11", Value = 11)]
                VERC_NOT_DEFINED_11 = 11,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_NOT_DEFINED_12", Value = 12)]
                VERC_NOT_DEFINED_12 = 12,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_NOT_DEFINED_13", Value = 13)]
                VERC_NOT_DEFINED_13 = 13,
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_NOT_DEFINED_14", Value = 14)]
                VERC_NOT_DEFINED_14 = 14,
                /// <summary>
                /// Top of the 0–15 range; VERC_NOT_AVAILABLE is a normal member and, like the
                /// others, is only seen when a value was sent.
                /// </summary>
                [global::ProtoBuf.ProtoEnum(Name = @"VERC_NOT_AVAILABLE", Value = 15)]
                VERC_NOT_AVAILABLE = 15
            }

        }

        /// <summary>
        /// Settings block shared by ModeStatusClass.control_params and
        /// ModeControlClass.control_params, so the same shape appears on the status side and the
        /// control side. Six scalar fields and one repeated vacuum list, all optional; the class
        /// applies no check between them, for example that a setpoint suits the chosen test_type.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"ControlParameters")]
        public class ControlParameters : global::ProtoBuf.IExtensible
        {

            /// <summary>
            /// Null when not sent; OPERATE_STOP is the zero value, so a null state and a stop state
            /// must be handled as different cases.
            /// </summary>
            private RunoffApplication.ControlParameters.OperationState? _operate_state;
            /// <summary>
            /// Written as varint: OPERATE_START (1) becomes tag 0x08 then 0x01.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"operate_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public RunoffApplication.ControlParameters.OperationState? operate_state
            {
                get { return _operate_state; }
                set { _operate_state = value; }
            }

            /// <summary>
            /// A plain int varint; values 0 to 127 take one byte after tag 0x10, and a negative
            /// value takes ten.
            /// </summary>
            private int? _row_unit_id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"row_unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int? row_unit_id
            {
                get { return _row_unit_id; }
                set { _row_unit_id = value; }
            }

            /// <summary>
            /// Null when not sent; TESTTYPE_METER_RUNOFF is zero, so an absent test_type is
            /// distinct from a meter runoff request only while the nullable is checked.
            /// </summary>
            private RunoffApplication.ControlParameters.TestType? _test_type;
            /// <summary>
            /// Varint enum, tag 0x18: TESTTYPE_PLANTER_RUNOFF (2) becomes 0x18 0x02.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"test_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public RunoffApplication.ControlParameters.TestType? test_type
            {
                get { return _test_type; }
                set { _test_type = value; }
            }

            /// <summary>
            /// Declared before fields 4, 5 and 6 but numbered 7; on the wire only the number 7
            /// identifies it, so moving the declaration changes nothing while changing the number
            /// does. Like the other lists it is never null and is appended to on read.
            /// </summary>
            private readonly global::System.Collections.Generic.List<RunoffApplication.VacuumParameters> _vacuum_setpoint_parameters = new global::System.Collections.Generic.List<RunoffApplication.VacuumParameters>();
            /// <summary>
            /// Each VacuumParameters entry is written as its own length-delimited record with tag
            /// byte 0x3A; an empty list writes nothing.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, Name = @"vacuum_setpoint_parameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<RunoffApplication.VacuumParameters> vacuum_setpoint_parameters
            {
                get { return _vacuum_setpoint_parameters; }
            }

            /// <summary>
            /// Unsigned varint behind tag 0x20: a setpoint of 32000 is written as 0x80 0xFA 0x01,
            /// so the field costs four bytes; values below 128 need one byte.
            /// </summary>
            private uint? _population_per_acre_setpoint;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"population_per_acre_setpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint? population_per_acre_setpoint
            {
                get { return _population_per_acre_setpoint; }
                set { _population_per_acre_setpoint = value; }
            }

            /// <summary>
            /// FixedSize float with tag 0x2D, always five bytes when set, whatever the value.
            /// </summary>
            private float? _ground_speed_setpoint;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ground_speed_setpoint", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float? ground_speed_setpoint
            {
                get { return _ground_speed_setpoint; }
                set { _ground_speed_setpoint = value; }
            }

            /// <summary>
            /// Unsigned varint behind tag 0x30: 100 takes one byte (0x64), 200 takes two (0xC8
            /// 0x01). Null means not sent; zero is kept as a real count.
            /// </summary>
            private uint? _seed_count_setpoint;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"seed_count_setpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint? seed_count_setpoint
            {
                get { return _seed_count_setpoint; }
                set { _seed_count_setpoint = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            /// <summary>
            /// All four values 0–3 are named; OPERATE_STOP is 0, so a default-initialised
            /// non-nullable copy of this enum would read as stop.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"OperationState")]
            public enum OperationState
            {
                [global::ProtoBuf.ProtoEnum(Name = @"OPERATE_STOP", Value = 0)]
                OPERATE_STOP = 0,
                [global::ProtoBuf.ProtoEnum(Name = @"OPERATE_START", Value = 1)]
                OPERATE_START = 1,
                [global::ProtoBuf.ProtoEnum(Name = @"OPERATE_NOT_DEFINED_2", Value = 2)]
                OPERATE_NOT_DEFINED_2 = 2,
                [global::ProtoBuf.ProtoEnum(Name = @"OPERATE_NOT_AVAILABLE", Value = 3)]
                OPERATE_NOT_AVAILABLE = 3
            }

            /// <summary>
            /// Covers 0–15 with three named test kinds at 0, 1 and 2 and numbered placeholders up
            /// to NOT_AVAILABLE at 15, so every value in that range maps to a member.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"TestType")]
            public enum TestType
            {
                /// <summary>
                /// Zero member: an explicitly set meter runoff test is written as tag 0x18 then
                /// 0x00, while an unset test_type writes nothing.
                /// </summary>
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_METER_RUNOFF", Value = 0)]
                TESTTYPE_METER_RUNOFF = 0,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_ROW_RUNOFF", Value = 1)]
                TESTTYPE_ROW_RUNOFF = 1,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_PLANTER_RUNOFF", Value = 2)]
                TESTTYPE_PLANTER_RUNOFF = 2,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_3", Value = 3)]
                TESTTYPE_NOT_DEFINED_3 = 3,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_4", Value = 4)]
                TESTTYPE_NOT_DEFINED_4 = 4,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_5", Value = 5)]
                TESTTYPE_NOT_DEFINED_5 = 5,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_6", Value = 6)]
                TESTTYPE_NOT_DEFINED_6 = 6,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_7", Value = 7)]
                TESTTYPE_NOT_DEFINED_7 = 7,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_8", Value = 8)]
                TESTTYPE_NOT_DEFINED_8 = 8,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_9", Value = 9)]
                TESTTYPE_NOT_DEFINED_9 = 9,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_10", Value = 10)]
                TESTTYPE_NOT_DEFINED_10 = 10,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_11", Value = 11)]
                TESTTYPE_NOT_DEFINED_11 = 11,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_12", Value = 12)]
                TESTTYPE_NOT_DEFINED_12 = 12,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_13", Value = 13)]
                TESTTYPE_NOT_DEFINED_13 = 13,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_DEFINED_14", Value = 14)]
                TESTTYPE_NOT_DEFINED_14 = 14,
                [global::ProtoBuf.ProtoEnum(Name = @"TESTTYPE_NOT_AVAILABLE", Value = 15)]
                TESTTYPE_NOT_AVAILABLE = 15
            }

        }

        /// <summary>
        /// Status record for a mode, carried in StatusPayload.mode_status. Fields 1–4 are scalars,
        /// 5, 8 and 9 are single sub-messages that stay null until set or read, and 6 and 7 are
        /// repeated lists that are never null. Readers must null-check control_params,
        /// meter_qualification_values and user_display_preferences before use.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"ModeStatusClass")]
        public class ModeStatusClass : global::ProtoBuf.IExtensible
        {

            /// <summary>
            /// Null when not sent; MODE_NOT_READY_TO_START is 0, so a zero on the wire and an
            /// absent field are different cases.
            /// </summary>
            private RunoffApplication.ModeStatusClass.Mode? _mode;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public RunoffApplication.ModeStatusClass.Mode? mode
            {
                get { return _mode; }
                set { _mode = value; }
            }

            /// <summary>
            /// Unlike VacuumExitReasonCode and StateExitReasonCode, whose zero member is
            /// NOT_DEFINED_0, zero here is MERC_APP_STOP, so code that treats 0 as "no reason"
            /// would misread this field.
            /// </summary>
            private RunoffApplication.ModeStatusClass.ModeExitReasonCode? _mode_exit_reason_code;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mode_exit_reason_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public RunoffApplication.ModeStatusClass.ModeExitReasonCode? mode_exit_reason_code
            {
                get { return _mode_exit_reason_code; }
                set { _mode_exit_reason_code = value; }
            }

            /// <summary>
            /// Null when not sent; SPLITROW_DISABLED is the zero value and is a real state, not an
            /// absent one.
            /// </summary>
            private RunoffApplication.ModeStatusClass.SplitRowState? _splitrow_state;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"splitrow_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public RunoffApplication.ModeStatusClass.SplitRowState? splitrow_state
            {
                get { return _splitrow_state; }
                set { _splitrow_state = value; }
            }

            /// <summary>
            /// Stored as sent; the class does not compare it with the number of row_unit_values
            /// entries, so the two can disagree.
            /// </summary>
            private int? _row_count;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"row_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int? row_count
            {
                get { return _row_count; }
                set { _row_count = value; }
            }

            /// <summary>
            /// Optional sub-message, tag byte 0x2A; null leaves it off the wire, while an empty
            /// ControlParameters instance is still written, as a zero-length record, and reads back
            /// as a non-null object.
            /// </summary>
            private RunoffApplication.ControlParameters _control_params;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"control_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public RunoffApplication.ControlParameters control_params
            {
                get { return _control_params; }
                set { _control_params = value; }
            }

            /// <summary>
            /// Readings list for field 6, each entry a length-delimited record with tag 0x32; never
            /// null, appended to on read, and an empty list is indistinguishable from an absent
            /// field.
            /// </summary>
            private readonly global::System.Collections.Generic.List<RunoffApplication.VacuumParameters> _vacuum_parameters = new global::System.Collections.Generic.List<RunoffApplication.VacuumParameters>();
            [global::ProtoBuf.ProtoMember(6, Name = @"vacuum_parameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<RunoffApplication.VacuumParameters> vacuum_parameters
            {
                get { return _vacuum_parameters; }
            }

            /// <summary>
            /// Per-row list for field 7, tag byte 0x3A per entry; order is kept and entries with
            /// the same row_unit_id are not merged or rejected.
            /// </summary>
            private readonly global::System.Collections.Generic.List<RunoffApplication.ModeStatusClass.RowUnitValues> _row_unit_values = new global::System.Collections.Generic.List<RunoffApplication.ModeStatusClass.RowUnitValues>();
            [global::ProtoBuf.ProtoMember(7, Name = @"row_unit_values", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<RunoffApplication.ModeStatusClass.RowUnitValues> row_unit_values
            {
                get { return _row_unit_values; }
            }

            /// <summary>
            /// Optional sub-message with tag byte 0x42; null until assigned or read from data that
            /// contains field 8.
            /// </summary>
            private RunoffApplication.ModeStatusClass.MeterQualificationValues _meter_qualification_values;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"meter_qualification_values", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public RunoffApplication.ModeStatusClass.MeterQualificationValues meter_qualification_values
            {
                get { return _meter_qualification_values; }
                set { _meter_qualification_values = value; }
            }

            /// <summary>
            /// Optional sub-message with tag byte 0x4A; null until assigned or read.
            /// </summary>
            private RunoffApplication.ModeStatusClass.UserDisplayPreferences _user_display_preferences;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"user_display_preferences", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public RunoffApplication.ModeStatusClass.UserDisplayPreferences user_display_preferences
            {
                get { return _user_display_preferences; }
                set { _user_display_preferences = value; }
            }

            /// <summary>
            /// Unrecognised fields of a ModeStatusClass record land here, so a reader built from
            /// these classes still passes them on when it writes the record back out.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Lazily created through the ref as with every other class in this contract; calling
            /// with false never allocates.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            /// <summary>
            /// Aggregate figures with nine optional fields: six floats (fields 1, 2, 5, 7, 8, 9)
            /// and three unsigned integers (fields 3, 4, 6). With every float set, the floats alone
            /// take 6 × 5 = 30 bytes; each uint adds its tag byte plus one to five varint bytes. No
            /// value is computed here; all are stored as received.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"MeterQualificationValues")]
            public class MeterQualificationValues : global::ProtoBuf.IExtensible
            {

                /// <summary>
                /// Nothing links this setpoint to seed_spacing below; any comparison between them
                /// is left to the code that reads the message.
                /// </summary>
                private float? _seed_spacing_setpoint;
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"seed_spacing_setpoint", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? seed_spacing_setpoint
                {
                    get { return _seed_spacing_setpoint; }
                    set { _seed_spacing_setpoint = value; }
                }

                /// <summary>
                /// FixedSize float, tag 0x15, five bytes whenever it is set.
                /// </summary>
                private float? _seed_spacing;
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"seed_spacing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? seed_spacing
                {
                    get { return _seed_spacing; }
                    set { _seed_spacing = value; }
                }

                /// <summary>
                /// Unsigned varint behind tag 0x18; no unit is fixed by this class, and zero is a
                /// sent value distinct from null.
                /// </summary>
                private uint? _time_remaining;
                [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"time_remaining", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public uint? time_remaining
                {
                    get { return _time_remaining; }
                    set { _time_remaining = value; }
                }

                /// <summary>
                /// Unsigned varint behind tag 0x20; the same name and type as
                /// ControlParameters.population_per_acre_setpoint, but the two are separate fields
                /// in separate messages.
                /// </summary>
                private uint? _population_per_acre;
                [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"population_per_acre", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public uint? population_per_acre
                {
                    get { return _population_per_acre; }
                    set { _population_per_acre = value; }
                }

                /// <summary>
                /// Stored as a plain float; no range is enforced, so a negative or NaN value is
                /// carried as-is.
                /// </summary>
                private float? _seed_spacing_coeff_of_variance;
                [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"seed_spacing_coeff_of_variance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? seed_spacing_coeff_of_variance
                {
                    get { return _seed_spacing_coeff_of_variance; }
                    set { _seed_spacing_coeff_of_variance = value; }
                }

                /// <summary>
                /// Unsigned varint behind tag 0x30; values up to 127 fit in one byte.
                /// </summary>
                private uint? _seed_count;
                [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"seed_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public uint? seed_count
                {
                    get { return _seed_count; }
                    set { _seed_count = value; }
                }

                /// <summary>
                /// The skip, multiple and singulation percentages are three independent fields; the
                /// class neither computes one from the others nor checks that they add up.
                /// </summary>
                private float? _singulation_skip_percentage;
                [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"singulation_skip_percentage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? singulation_skip_percentage
                {
                    get { return _singulation_skip_percentage; }
                    set { _singulation_skip_percentage = value; }
                }

                private float? _singulation_multiple_percentage;
                [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"singulation_multiple_percentage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? singulation_multiple_percentage
                {
                    get { return _singulation_multiple_percentage; }
                    set { _singulation_multiple_percentage = value; }
                }

                /// <summary>
                /// Field 9, tag byte 0x4D; like the other floats, five bytes when set and nothing
                /// when null.
                /// </summary>
                private float? _singulation_percent;
                [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"singulation_percent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? singulation_percent
                {
                    get { return _singulation_percent; }
                    set { _singulation_percent = value; }
                }

                /// <summary>
                /// Holds any fields outside numbers 1–9 that arrive in a MeterQualificationValues
                /// record.
                /// </summary>
                private global::ProtoBuf.IExtension extensionObject;
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            }

            /// <summary>
            /// Figures for one row unit, ten optional fields numbered 1–10: one int id, one
            /// unsigned population and eight floats. Because each field number is at most 15, every
            /// tag fits in one byte, so a fully set entry takes 8 × 5 = 40 bytes for the floats
            /// plus the two varint fields.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"RowUnitValues")]
            public class RowUnitValues : global::ProtoBuf.IExtensible
            {

                /// <summary>
                /// Same name and int type as ControlParameters.row_unit_id; here it tags which row
                /// the remaining values belong to, and nothing enforces uniqueness across the list.
                /// </summary>
                private int? _row_unit_id;
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"row_unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public int? row_unit_id
                {
                    get { return _row_unit_id; }
                    set { _row_unit_id = value; }
                }

                /// <summary>
                /// Unsigned varint behind tag 0x10.
                /// </summary>
                private uint? _population_per_acre;
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"population_per_acre", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public uint? population_per_acre
                {
                    get { return _population_per_acre; }
                    set { _population_per_acre = value; }
                }

                /// <summary>
                /// The three singulation figures and the spacing variance are separate floats with
                /// no relation enforced between them.
                /// </summary>
                private float? _singulation_percent;
                [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"singulation_percent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? singulation_percent
                {
                    get { return _singulation_percent; }
                    set { _singulation_percent = value; }
                }

                private float? _singulation_skip_percentage;
                [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"singulation_skip_percentage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? singulation_skip_percentage
                {
                    get { return _singulation_skip_percentage; }
                    set { _singulation_skip_percentage = value; }
                }

                private float? _singulation_multiple_percentage;
                [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"singulation_multiple_percentage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? singulation_multiple_percentage
                {
                    get { return _singulation_multiple_percentage; }
                    set { _singulation_multiple_percentage = value; }
                }

                private float? _seed_spacing_coeff_of_variance;
                [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"seed_spacing_coeff_of_variance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? seed_spacing_coeff_of_variance
                {
                    get { return _seed_spacing_coeff_of_variance; }
                    set { _seed_spacing_coeff_of_variance = value; }
                }

                /// <summary>
                /// The four motor figures (meter and brush, speed and torque) are independent
                /// FixedSize floats; no unit or limit is applied here.
                /// </summary>
                private float? _meter_motor_speed;
                [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"meter_motor_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? meter_motor_speed
                {
                    get { return _meter_motor_speed; }
                    set { _meter_motor_speed = value; }
                }

                private float? _meter_motor_torque;
                [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"meter_motor_torque", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? meter_motor_torque
                {
                    get { return _meter_motor_torque; }
                    set { _meter_motor_torque = value; }
                }

                private float? _brush_motor_speed;
                [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"brush_motor_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? brush_motor_speed
                {
                    get { return _brush_motor_speed; }
                    set { _brush_motor_speed = value; }
                }

                /// <summary>
                /// Field 10 is the highest number in this class; its tag byte is 0x55 (10 &lt;&lt;
                /// 3 | 5).
                /// </summary>
                private float? _brush_motor_torque;
                [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"brush_motor_torque", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float? brush_motor_torque
                {
                    get { return _brush_motor_torque; }
                    set { _brush_motor_torque = value; }
                }

                /// <summary>
                /// Unknown fields in a RowUnitValues entry are kept per entry, so each list element
                /// carries its own extension object.
                /// </summary>
                private global::ProtoBuf.IExtension extensionObject;
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            }

            /// <summary>
            /// Seven optional fields, one per quantity, all of type UnitRegion, so each quantity
            /// can use a different unit system; a null field means no choice was sent for that
            /// quantity.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"UserDisplayPreferences")]
            public class UserDisplayPreferences : global::ProtoBuf.IExtensible
            {

                /// <summary>
                /// Null when not sent; a null distance is not the same as UNITREGION_METRIC, which
                /// is value 0.
                /// </summary>
                private RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? _distance;
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"distance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? distance
                {
                    get { return _distance; }
                    set { _distance = value; }
                }

                /// <summary>
                /// Varint enum behind tag 0x10; the same UnitRegion values apply to every quantity
                /// in this class.
                /// </summary>
                private RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? _area;
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? area
                {
                    get { return _area; }
                    set { _area = value; }
                }

                private RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? _volume;
                [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? volume
                {
                    get { return _volume; }
                    set { _volume = value; }
                }

                private RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? _mass;
                [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? mass
                {
                    get { return _mass; }
                    set { _mass = value; }
                }

                private RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? _temperature;
                [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"temperature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? temperature
                {
                    get { return _temperature; }
                    set { _temperature = value; }
                }

                /// <summary>
                /// Field 6, tag byte 0x30; UNITREGION_US (2) is written as 0x30 0x02.
                /// </summary>
                private RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? _pressure;
                [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"pressure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? pressure
                {
                    get { return _pressure; }
                    set { _pressure = value; }
                }

                /// <summary>
                /// Field 7, tag byte 0x38, last of the quantity fields.
                /// </summary>
                private RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? _force;
                [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"force", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public RunoffApplication.ModeStatusClass.UserDisplayPreferences.UnitRegion? force
                {
                    get { return _force; }
                    set { _force = value; }
                }

                /// <summary>
                /// Holds any fields beyond numbers 1–7 that arrive in a UserDisplayPreferences
                /// record.
                /// </summary>
                private global::ProtoBuf.IExtension extensionObject;
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

                /// <summary>
                /// All four values 0–3 are named; METRIC is 0 and NOT_AVAILABLE is 3.
                /// </summary>
                [global::ProtoBuf.ProtoContract(Name = @"UnitRegion")]
                public enum UnitRegion
                {
                    [global::ProtoBuf.ProtoEnum(Name = @"UNITREGION_METRIC", Value = 0)]
                    UNITREGION_METRIC = 0,
                    [global::ProtoBuf.ProtoEnum(Name = @"UNITREGION_STANDARD", Value = 1)]
                    UNITREGION_STANDARD = 1,
                    [global::ProtoBuf.ProtoEnum(Name = @"UNITREGION_US", Value = 2)]
                    UNITREGION_US = 2,
                    [global::ProtoBuf.ProtoEnum(Name = @"UNITREGION_NOT_AVAILABLE", Value = 3)]
                    UNITREGION_NOT_AVAILABLE = 3
                }

            }

            /// <summary>
            /// Covers 0–15: three named states at 0–2, placeholders 3–14, and MODE_NOT_AVAILABLE at
            /// 15; every value in that range has a member.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"Mode")]
            public enum Mode
            {
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_READY_TO_START", Value = 0)]
                MODE_NOT_READY_TO_START = 0,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_READY_TO_START", Value = 1)]
                MODE_READY_TO_START = 1,
                /// <summary>
                /// MODE_RUNNING is written as tag 0x08 then 0x02 when ModeStatusClass.mode holds
                /// it.
                /// </summary>
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_RUNNING", Value = 2)]
                MODE_RUNNING = 2,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_3", Value = 3)]
                MODE_NOT_DEFINED_3 = 3,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_4", Value = 4)]
                MODE_NOT_DEFINED_4 = 4,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_5", Value = 5)]
                MODE_NOT_DEFINED_5 = 5,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_6", Value = 6)]
                MODE_NOT_DEFINED_6 = 6,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_7", Value = 7)]
                MODE_NOT_DEFINED_7 = 7,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_8", Value = 8)]
                MODE_NOT_DEFINED_8 = 8,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_9", Value = 9)]
                MODE_NOT_DEFINED_9 = 9,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_10", Value = 10)]
                MODE_NOT_DEFINED_10 = 10,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_11", Value = 11)]
                MODE_NOT_DEFINED_11 = 11,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_12", Value = 12)]
                MODE_NOT_DEFINED_12 = 12,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_13", Value = 13)]
                MODE_NOT_DEFINED_13 = 13,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_DEFINED_14", Value = 14)]
                MODE_NOT_DEFINED_14 = 14,
                [global::ProtoBuf.ProtoEnum(Name = @"MODE_NOT_AVAILABLE", Value = 15)]
                MODE_NOT_AVAILABLE = 15
            }

            /// <summary>
            /// Covers 0–15 with named reasons at 0–8, placeholders 9–14 and NOT_AVAILABLE at 15;
            /// zero is a named reason here, not an undefined one.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"ModeExitReasonCode")]
            public enum ModeExitReasonCode
            {
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_APP_STOP", Value = 0)]
                MERC_APP_STOP = 0,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_EPG_NOT_ON", Value = 1)]
                MERC_EPG_NOT_ON = 1,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_PLANTER_MOVING", Value = 2)]
                MERC_PLANTER_MOVING = 2,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_PLANTER_IS_DOWN", Value = 3)]
                MERC_PLANTER_IS_DOWN = 3,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_RUC_DRIVE_DISABLED", Value = 4)]
                MERC_RUC_DRIVE_DISABLED = 4,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_RUC_DRIVE_OFFLINE", Value = 5)]
                MERC_RUC_DRIVE_OFFLINE = 5,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_RUC_STOP_FAULT", Value = 6)]
                MERC_RUC_STOP_FAULT = 6,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_NOT_AUTHORIZED", Value = 7)]
                MERC_NOT_AUTHORIZED = 7,
                /// <summary>
                /// Value 8 is the highest named reason; values 9–14 below it exist only as numbered
                /// placeholders.
                /// </summary>
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_TEST_TIMEOUT", Value = 8)]
                MERC_TEST_TIMEOUT = 8,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_NOT_DEFINED_9", Value = 9)]
                MERC_NOT_DEFINED_9 = 9,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_NOT_DEFINED_10", Value = 10)]
                MERC_NOT_DEFINED_10 = 10,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_NOT_DEFINED_11", Value = 11)]
                MERC_NOT_DEFINED_11 = 11,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_NOT_DEFINED_12", Value = 12)]
                MERC_NOT_DEFINED_12 = 12,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_NOT_DEFINED_13", Value = 13)]
                MERC_NOT_DEFINED_13 = 13,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_NOT_DEFINED_14", Value = 14)]
                MERC_NOT_DEFINED_14 = 14,
                [global::ProtoBuf.ProtoEnum(Name = @"MERC_NOT_AVAILABLE", Value = 15)]
                MERC_NOT_AVAILABLE = 15
            }

            /// <summary>
            /// All four values 0–3 are named; SPLITROW_DISABLED is 0.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"SplitRowState")]
            public enum SplitRowState
            {
                [global::ProtoBuf.ProtoEnum(Name = @"SPLITROW_DISABLED", Value = 0)]
                SPLITROW_DISABLED = 0,
                [global::ProtoBuf.ProtoEnum(Name = @"SPLITROW_ENABLED", Value = 1)]
                SPLITROW_ENABLED = 1,
                [global::ProtoBuf.ProtoEnum(Name = @"SPLITROW_NOT_DEFINED_2", Value = 2)]
                SPLITROW_NOT_DEFINED_2 = 2,
                [global::ProtoBuf.ProtoEnum(Name = @"SPLITROW_NOT_AVAILABLE", Value = 3)]
                SPLITROW_NOT_AVAILABLE = 3
            }

        }

        /// <summary>
        /// Control-side counterpart to ModeStatusClass, carried in ControlPayload.mode_control; it
        /// carries only a ControlParameters block, so a null control_params makes the record empty
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"ModeControlClass")]
        public class ModeControlClass : global::ProtoBuf.IExtensible
        {

            /// <summary>
            /// Same type as ModeStatusClass.control_params, so a settings object can be read from
            /// one message and assigned to the other; the reference is shared, not copied, by that
            /// assignment.
            /// </summary>
            private RunoffApplication.ControlParameters _control_params;
            /// <summary>
            /// Field 1 here versus field 5 in ModeStatusClass: the same type can sit under
            /// different numbers in different messages, and each number is only meaningful within
            /// its own class.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"control_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public RunoffApplication.ControlParameters control_params
            {
                get { return _control_params; }
                set { _control_params = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        }

        /// <summary>
        /// Status record for authorization, carried in StatusPayload.state_status; both fields are
        /// optional and independent.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"StateStatusClass")]
        public class StateStatusClass : global::ProtoBuf.IExtensible
        {

            /// <summary>
            /// Null when not sent; AUTHORIZATION_MOBILE_NOT_ALLOWED is 0, so a zero state and a
            /// missing state must be handled apart.
            /// </summary>
            private RunoffApplication.StateStatusClass.AuthorizationState? _authorization_state;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"authorization_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public RunoffApplication.StateStatusClass.AuthorizationState? authorization_state
            {
                get { return _authorization_state; }
                set { _authorization_state = value; }
            }

            /// <summary>
            /// Null when not sent; zero here is SERC_NOT_DEFINED_0, unlike ModeExitReasonCode,
            /// where zero is a named reason.
            /// </summary>
            private RunoffApplication.StateStatusClass.StateExitReasonCode? _state_exit_reason_code;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"state_exit_reason_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public RunoffApplication.StateStatusClass.StateExitReasonCode? state_exit_reason_code
            {
                get { return _state_exit_reason_code; }
                set { _state_exit_reason_code = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            /// <summary>
            /// All four values 0–3 are named; NOT_AVAILABLE is 3.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"AuthorizationState")]
            public enum AuthorizationState
            {
                [global::ProtoBuf.ProtoEnum(Name = @"AUTHORIZATION_MOBILE_NOT_ALLOWED", Value = 0)]
                AUTHORIZATION_MOBILE_NOT_ALLOWED = 0,
                [global::ProtoBuf.ProtoEnum(Name = @"AUTHORIZATION_MOBILE_ALLOWED", Value = 1)]
                AUTHORIZATION_MOBILE_ALLOWED = 1,
                [global::ProtoBuf.ProtoEnum(Name = @"AUTHORIZATION_MOBILE_AUTHORIZED", Value = 2)]
                AUTHORIZATION_MOBILE_AUTHORIZED = 2,
                [global::ProtoBuf.ProtoEnum(Name = @"AUTHORIZATION_NOT_AVAILABLE", Value = 3)]
                AUTHORIZATION_NOT_AVAILABLE = 3
            }

            /// <summary>
            /// Covers 0–15: placeholder at 0, named reasons at 1–6, placeholders 7–14,
            /// NOT_AVAILABLE at 15.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"StateExitReasonCode")]
            public enum StateExitReasonCode
            {
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_NOT_DEFINED_0", Value = 0)]
                SERC_NOT_DEFINED_0 = 0,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_RUNOFF_NOT_SUPPORTED", Value = 1)]
                SERC_RUNOFF_NOT_SUPPORTED = 1,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_RUNOFF_INTERLOCK", Value = 2)]
                SERC_RUNOFF_INTERLOCK = 2,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_RUNOFF_PAGE_EXITED", Value = 3)]
                SERC_RUNOFF_PAGE_EXITED = 3,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_RUNOFF_NOT_ENABLED", Value = 4)]
                SERC_RUNOFF_NOT_ENABLED = 4,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_APP_CLOSED", Value = 5)]
                SERC_APP_CLOSED = 5,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_AUTHORIZATION_TIMEOUT", Value = 6)]
                SERC_AUTHORIZATION_TIMEOUT = 6,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_NOT_DEFINED_7", Value = 7)]
                SERC_NOT_DEFINED_7 = 7,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_NOT_DEFINED_8", Value = 8)]
                SERC_NOT_DEFINED_8 = 8,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_NOT_DEFINED_9", Value = 9)]
                SERC_NOT_DEFINED_9 = 9,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_NOT_DEFINED_10", Value = 10)]
                SERC_NOT_DEFINED_10 = 10,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_NOT_DEFINED_11", Value = 11)]
                SERC_NOT_DEFINED_11 = 11,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_NOT_DEFINED_12", Value = 12)]
                SERC_NOT_DEFINED_12 = 12,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_NOT_DEFINED_13", Value = 13)]
                SERC_NOT_DEFINED_13 = 13,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_NOT_DEFINED_14", Value = 14)]
                SERC_NOT_DEFINED_14 = 14,
                [global::ProtoBuf.ProtoEnum(Name = @"SERC_NOT_AVAILABLE", Value = 15)]
                SERC_NOT_AVAILABLE = 15
            }

        }

        /// <summary>
        /// Control-side counterpart to StateStatusClass, carried in ControlPayload.state_control;
        /// its only content is an optional AuthorizationRequest.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"StateControlClass")]
        public class StateControlClass : global::ProtoBuf.IExtensible
        {

            /// <summary>
            /// Null until assigned or read; an empty AuthorizationRequest is still written as a
            /// zero-length record with tag 0x0A and reads back non-null.
            /// </summary>
            private RunoffApplication.StateControlClass.AuthorizationRequest _authorization_request;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"authorization_request", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public RunoffApplication.StateControlClass.AuthorizationRequest authorization_request
            {
                get { return _authorization_request; }
                set { _authorization_request = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            /// <summary>
            /// Its only member uses field number 2; number 1 is not claimed in this class, so a
            /// field 1 arriving on the wire would land in the extension object rather than in any
            /// property.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = @"AuthorizationRequest")]
            public class AuthorizationRequest : global::ProtoBuf.IExtensible
            {

                /// <summary>
                /// Three states: null (not sent), false and true; false is a sent value and must
                /// not be treated like null.
                /// </summary>
                private bool? _keepMobileControlAlive;
                /// <summary>
                /// Default format for a bool is a varint 0 or 1 behind tag 0x10, so true is written
                /// as 0x10 0x01.
                /// </summary>
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"keepMobileControlAlive", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public bool? keepMobileControlAlive
                {
                    get { return _keepMobileControlAlive; }
                    set { _keepMobileControlAlive = value; }
                }

                /// <summary>
                /// Catches any incoming fields other than number 2, including a field 1 if one is
                /// sent.
                /// </summary>
                private global::ProtoBuf.IExtension extensionObject;
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            }

        }

        /// <summary>
        /// One status entry in RunoffApplication.status_payload. Either sub-message may be null on
        /// its own, so an entry can carry mode status, state status, both or neither; an entry with
        /// neither still occupies a zero-length record in the root list.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"StatusPayload")]
        public class StatusPayload : global::ProtoBuf.IExtensible
        {

            /// <summary>
            /// Field 1, tag byte 0x0A; null until set or read.
            /// </summary>
            private RunoffApplication.ModeStatusClass _mode_status;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mode_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public RunoffApplication.ModeStatusClass mode_status
            {
                get { return _mode_status; }
                set { _mode_status = value; }
            }

            /// <summary>
            /// Field 2, tag byte 0x12; independent of mode_status.
            /// </summary>
            private RunoffApplication.StateStatusClass _state_status;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"state_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public RunoffApplication.StateStatusClass state_status
            {
                get { return _state_status; }
                set { _state_status = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        }

        /// <summary>
        /// One control entry in RunoffApplication.control_payload, mirroring StatusPayload:
        /// mode_control and state_control are independent and either may be null.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"ControlPayload")]
        public class ControlPayload : global::ProtoBuf.IExtensible
        {

            /// <summary>
            /// Field 1, tag byte 0x0A; null until set or read.
            /// </summary>
            private RunoffApplication.ModeControlClass _mode_control;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mode_control", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public RunoffApplication.ModeControlClass mode_control
            {
                get { return _mode_control; }
                set { _mode_control = value; }
            }

            /// <summary>
            /// Field 2, tag byte 0x12; independent of mode_control.
            /// </summary>
            private RunoffApplication.StateControlClass _state_control;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"state_control", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public RunoffApplication.StateControlClass state_control
            {
                get { return _state_control; }
                set { _state_control = value; }
            }

            /// <summary>
            /// Holds any fields other than 1 and 2 that arrive in a ControlPayload entry.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        }

    }

}
