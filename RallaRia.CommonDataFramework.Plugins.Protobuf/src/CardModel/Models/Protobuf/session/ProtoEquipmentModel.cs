using ProtoBuf;
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
		//! Top-level container for Planning Profile data
		[ProtoContract(Name=@"ProtoEquipmentModel")]
		public class ProtoEquipmentModel : IExtensible
		{
			/// <summary>
			/// protobuf-net needs this parameterless constructor to create the instance.
			/// </summary>
			public ProtoEquipmentModel() { }
			#region Public Properties

			//! A list of frames that describe this equipment (order in this list is not important)
			[global::ProtoBuf.ProtoMember(2, Name = @"frames", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<ProtoFrame> frames
			{
				get { return _frames; }
			}

			//! the Gps definitions available to frames in this equipment
			[global::ProtoBuf.ProtoMember(3, Name = @"gps_units", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<ProtoGPS> gps_units
			{
				get { return _gps_units; }
			}

			//! a list of relationships between frames. relationships (like parent / child frame) are defined by one or more connections
			[global::ProtoBuf.ProtoMember(4, Name = @"connection_relationships", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<ProtoConnectionRelationship> connection_relationships
			{
				get { return _connection_relationships; }
			}

			//! uuid of the Equipment model
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"instance_identifier_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string instance_identifier_uuid
			{
				get { return _instance_identifier_uuid; }
				set { _instance_identifier_uuid = value; }
			}

			//! the mechanism or source by which the Equipment Model implemented working state
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"working_state_source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public EWorkingStateSource? working_state_source
			{
				get { return _working_state_source; }
				set { _working_state_source = value; }
			}

			//! a default key that specifies a frame from frame_id that indicates the 'leadiest' frame: the front of a MFWD tractor, the outside of a guidance reel, the guidance frame of a combine, or the left inside link hitch frame (depending on equipment type)
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lead_frame_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			public int? lead_frame_id
			{
				// Unlike other frame references, which are uint, this one is a signed int with
				// ZigZag encoding, so a negative value stays compact and must not be matched
				// against frame_id without a conversion.
				get { return _lead_frame_id; }
				set { _lead_frame_id = value; }
			}

			//! information about the hardware of the Equipment Model and how that hardware was configured in the network.
			[global::ProtoBuf.ProtoMember(7, Name = @"device_information_view", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<DeviceInformation> device_information_view
			{
				get { return _device_information_view; }
			}
		
			//! described how to correspond working functions and individual frame inputs to the individual rep transforms needed to reference those inputs and functions
			[global::ProtoBuf.ProtoMember(8, Name = @"working_functions", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<ProtoWorkingFunction> working_functions
			{
				get { return _working_functions; }
			}
			#endregion
		#region Private Fields

		// normal values
		private int? _lead_frame_id;

		// defaults
		private EWorkingStateSource? _working_state_source = EWorkingStateSource.WSS_UNKNOWN;

		private string _instance_identifier_uuid;
		
		private readonly List<ProtoFrame> _frames = new List<ProtoFrame>();
		private readonly List<ProtoGPS> _gps_units = new List<ProtoGPS>();
		private readonly List<ProtoConnectionRelationship> _connection_relationships = new List<ProtoConnectionRelationship>();
		private readonly List<ProtoWorkingFunction> _working_functions = new List<ProtoWorkingFunction>();
		private readonly List<DeviceInformation> _device_information_view = new List<DeviceInformation>();

		#endregion


		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
