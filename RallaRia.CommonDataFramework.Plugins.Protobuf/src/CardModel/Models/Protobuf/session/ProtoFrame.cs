using System;
using ProtoBuf;
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    //! Top-level container for frame attributes
    [ProtoContract(Name=@"ProtoFrame")]
    public class ProtoFrame : IExtensible
    {
		
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create the instance before it fills
		/// the members from the stream.
		/// </summary>
		public ProtoFrame(){}
		

		#region Public Properties

		//! Unique identifier of this frame.
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"frame_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint frame_id
		{
			// Field 1 is marked required, so protobuf-net always writes it, even when it is zero,
			// and a message read without it fails to deserialize.
			get { return _frame_id; }
			set { _frame_id = value; }
		}

		//! Logical type of frame, e.g. Row, Titling, etc.
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"frame_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public EFrameType? frame_type
		{
			// TwosComplement on a nullable enum writes the enum's integer value as a varint, so
			// renumbering EFrameType members changes what existing data decodes to.
			get { return _frame_type; }
			set { _frame_type = value; }
		}

		//! Type of equipment on this frame, e.g. Combine, etc.
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"equipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public EEquipmentType? equipment_type
		{
			get { return _equipment_type; }
			set { _equipment_type = value; }
		}

		//! An informal identifier for this frame
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string serial_number
		{
			// Serial number and model are written only when non-null, so null and an empty string
			// read back differently.
			get { return _serial_number; }
			set { _serial_number = value; }
		}

		//! A name of this particular frame.
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string model
		{
			get { return _model; }
			set { _model = value; }
		}

		//! The effective width of an implement, in meters, that is reporting this frame's working_functions
		//! E.g. the distance to the crop when harvesting rows. If a frame has no working functions of
		//! its own (such as an antenna platform), this field provides the effective width.
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"implement_width_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double? implement_width_m
		{
			// TwosComplement has no meaning for double; a double is still written as a fixed
			// eight-byte value.
			get { return _implement_width_m; }
			set { _implement_width_m = value; }
		}

		//! The physical width, in meters, of this frame 
		//! E.g. the distance from the left link hitch to the right link hitch 
		//! on this frame
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"physical_width_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double? physical_width_m
		{
			// Tags here are not in declaration order, so a new member must take a tag number
			// unused anywhere in this contract, not just the next one in sequence.
			get { return _physical_width_m; }
			set { _physical_width_m = value; }
		}

		//! The physical length, in meters, of this frame 
		//! E.g. the distance from the front of the boom to the rear
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"physical_length_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double? physical_length_m
		{
			get { return _physical_length_m; }
			set { _physical_length_m = value; }
		}

		//! The physical turn radius minimum, in mm, of this frame
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"turn_radius_mm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double? turn_radius_mm
		{
			// Unlike the widths and lengths in meters, this value and the wheelbase are in
			// millimetres, so a 6.5 m radius is stored as 6500.
			get { return _turn_radius_mm; }
			set { _turn_radius_mm = value; }
		}

		//! The wheelbase amount distance, in mm, of this frame
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"wheel_base_amount_mm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double? wheel_base_amount_mm
		{
			get { return _wheel_base_amount_mm; }
			set { _wheel_base_amount_mm = value; }
		}	
		

		//! The querable id of this frame's GPS, or NULL if this frame does not have a GPS
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"gps_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? gps_id
		{
			// A null value leaves the field off the wire, which is how a frame without a GPS is
			// shown; a present value should match a ProtoGPS id in the same equipment model.
			get { return _gps_id; }
			set { _gps_id = value; }
		}
		
		//! a list of functionality definitions that this frame provides to its equipment model
		[global::ProtoBuf.ProtoMember(7, Name = @"working_functions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ProtoWorkingFunction> working_functions
		{
			// Repeated members have no setter, so protobuf-net adds to the list that already
			// exists and the getter never returns null.
			get { return _working_functions; }
		}

		//! a list of connections that this frame has, each of which connects one of the frame's working functions to a destination
		[global::ProtoBuf.ProtoMember(11, Name = @"connections", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ProtoConnection> connections
		{
			get { return _connections; }
		}

		//! an Equipment reference to link a dealer custom equipment to this Frame.
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Equipment equipment
		{
			get { return _equipment; }
			set { _equipment = value; }
		}

		//! property data like implement mass, drive tandem-ness, vehicle type, transport speed, header type
		[global::ProtoBuf.ProtoMember(42, Name = @"property_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ProtoPropertyData> property_data
		{
			get { return _property_data; }
		}
	
		//! offset from the GPS in the X and Y axis
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"physical_center_offset_m", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ProtoOffset physical_center_offset_m
		{
			// This member is written only when non-null; a null offset and an offset of zero are
			// different on the wire.
			get { return _physical_center_offset_m; }
			set { _physical_center_offset_m = value; }
		}
		
		#endregion
		
		#region Private Fields

		// default values
		private EFrameType? _frame_type = EFrameType.FT_UNDEFINED;
		private EEquipmentType? _equipment_type = EEquipmentType.ET_UNDEFINED_EQUIPMENT;

		// normal values
		private uint _frame_id;
		private string _serial_number;
		private string _model;
		private double? _implement_width_m;
		private double? _physical_width_m;
		private double? _physical_length_m;
		private double? _turn_radius_mm;
		private double? _wheel_base_amount_mm;
		private uint? _gps_id;

		private Equipment _equipment;
		private ProtoOffset _physical_center_offset_m;

		/// <summary>
		/// The lists are readonly and created at construction, which is why the repeated members
		/// need only getters.
		/// </summary>
		private readonly List<ProtoWorkingFunction> _working_functions = new List<ProtoWorkingFunction>();
		private readonly List<ProtoConnection> _connections = new List<ProtoConnection>();
		private readonly List<ProtoPropertyData> _property_data = new List<ProtoPropertyData>();

		#endregion

		/// <summary>
		/// Holds unknown fields read from newer senders, so they are written back out when the
		/// message is written again.
		/// </summary>
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}

	}
	//! Gps definition
	[ProtoContract(Name=@"ProtoGPS")]
    public class ProtoGPS : IExtensible
    {
		
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create the instance.
		/// </summary>
		public ProtoGPS() {}

		#region Public Properties

		//! a unique id within a planning profile document for this Gps (Gps may have the same id as Frames, or other Gps across different planning profiles)
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			// Field 1 is required; an id of zero is still written, and a message without it fails
			// to deserialize.
			get { return _id; }
			set { _id = value; }
		}

		//! deprecated informal key (nothing should rely on this as a human readable key)
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string key
		{
			get { return _key; }
			set { _key = value; }
		}
		//! The gps_offset is computed based on the GPS serial number and frame type (Meters from GPS to target frame)
		//! x Offset in Meters parallel to direction of travel starting at GPS. Positive = Forward of GPS.
		//! y Offset in Meters perpendicular to direction of travel starting at GPS. Positive = To the Left of GPS.
		//! Total GPS offset in meters from GPS to frame (Using left-hand rule)
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"gps_offset_m", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ProtoOffset gps_offset_m
		{
			// With x = 1.5 and y = -0.4, the frame is 1.5 m ahead of the GPS and 0.4 m to its
			// right.
			get { return _gps_offset_m; }
			set { _gps_offset_m = value; }
		}

		//! the frame this gps is mounted on
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"parent_frame_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? parent_frame_id
		{
			// This should refer back to a ProtoFrame whose gps_id is this id.
			get { return _parent_frame_id; }
			set { _parent_frame_id = value; }
		}

		//! serial number on the Gps exactly as it is produced by the receiver, except capitalized if alphabetic
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string serial_number
		{
			get { return _serial_number; }
			set { _serial_number = value; }
		}

		//! the id of the real gps this gps replaced
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"source_real_gps_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? source_real_gps_id
		{
			get { return _source_real_gps_id; }
			set { _source_real_gps_id = value; }
		}

		#endregion

		#region Private Fields

		// normal values
		private uint _id;
		private string _key;
		private ProtoOffset _gps_offset_m;
		private uint? _parent_frame_id;
		private string _serial_number;
		private uint? _source_real_gps_id;

		#endregion

		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
		//! container for mapping of unique_ids
		[ProtoContract(Name=@"ProtoUniqueIdMapping")]
        public class ProtoUniqueIdMapping : IExtensible
        {
			/// <summary>
			/// Both ids are optional, so a reader must handle a mapping where either side is
			/// missing.
			/// </summary>
			public ProtoUniqueIdMapping() {}
			#region Public Properties

			//! target id
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"target_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint? target_id
			{
				get { return _target_id; }
				set { _target_id = value; }
			}
			//! source_id
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"source_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint? source_id
			{
				get { return _source_id; }
				set { _source_id = value; }
			}
			#endregion

			IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}

			#region Private Fields

			// normal values
			private uint? _target_id;
			private uint? _source_id;
			#endregion
		}

		//! container for class instances that hold mappings of unique_ids
		[ProtoContract(Name=@"ProtoIdMapping")]
        public class ProtoIdMapping : IExtensible
        {
			
			public ProtoIdMapping(){}

			#region Public Properties

			//! list of mapping rules
			[global::ProtoBuf.ProtoMember(1, Name = @"frame_id_mapping", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<ProtoUniqueIdMapping> frame_id_mapping
			{
				// The three lists map separate id spaces: frame ids, function ids and element ids.
				get { return _frame_id_mapping; }
			}
			
			//! list of mapping rules
			[global::ProtoBuf.ProtoMember(2, Name = @"function_id_mapping", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<ProtoUniqueIdMapping> function_id_mapping
			{
				get { return _function_id_mapping; }
			}

			//! list of mapping rules
			[global::ProtoBuf.ProtoMember(3, Name = @"element_id_mapping", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<ProtoUniqueIdMapping> element_id_mapping
			{
				get { return _element_id_mapping; }
			}
			
			#endregion

			IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}

			#region Private Fields

			//normal values
			private readonly List<ProtoUniqueIdMapping> _frame_id_mapping = new List<ProtoUniqueIdMapping>();
			private readonly List<ProtoUniqueIdMapping> _function_id_mapping = new List<ProtoUniqueIdMapping>();
			private readonly List<ProtoUniqueIdMapping> _element_id_mapping = new List<ProtoUniqueIdMapping>();

			#endregion
		}
}
