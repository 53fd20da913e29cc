/*
 * Defines the protobuf-net message for one crop input id map entry: an optional eRID string, id
 * and input type, plus repeated statistic ids and row assignments. The scalars are nullable, so a
 * field missing from the wire stays null. The lists are getter-only, readonly and created at
 * construction, so protobuf-net adds decoded items to them and they are never null.
 */
using System.Collections.Generic;
using ProtoBuf;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session {
	//! container for a crop input id map entry
    [ProtoContract(Name=@"CropInputIDMapEntry")]
    public class CropInputIDMapEntry : IExtensible
	{
		public CropInputIDMapEntry() { }

		#region Public Properties

		//! eRID string
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"crop_input_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string crop_input_erid
		{
			get { return _crop_input_erid; }
			set { _crop_input_erid = value; }
		}

		//! id for entry
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"crop_input_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? crop_input_id
		{
			get { return _crop_input_id; }
			set { _crop_input_id = value; }
		}

		//! ECropInputType for entry
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"crop_input_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ECropInputType? crop_input_type
		{
			get { return _crop_input_type; }
			set { _crop_input_type = value; }
		}

		//! related statistic ids for this entry
		[global::ProtoBuf.ProtoMember(4, Name = @"statistic_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public List<uint> statistic_id
		{
			// The ids are packed, so all values are written as one length-delimited block. Callers
			// add ids to this list, since the property has no setter.
			get { return _statistic_id; }
		}

		//! row assignments for this entry
		[global::ProtoBuf.ProtoMember(7, Name = @"row_assignment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RowAssignment> row_assignment
		{
			get { return _row_assignment; }
		}
		#endregion
		#region IExtensible Implementation
		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject. It keeps fields with undeclared tags so
		/// they survive a decode and encode round trip.
		/// </summary>
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
		#endregion

		#region Private Fields

		//! normal values
		private string _crop_input_erid;
		private uint? _crop_input_id;
		private ECropInputType? _crop_input_type;

		//! repeatable
		private readonly List<uint> _statistic_id = new List<uint>();
		private readonly List<RowAssignment> _row_assignment = new List<RowAssignment>();
		#endregion
	}
}
