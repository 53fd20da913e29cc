using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
	//! the left and right boundaries for adaptation of an input based on a row assignment
	[ProtoContract(Name=@"RowAssignment")]
	public class  RowAssignment : IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create the instance.
		/// </summary>
		public  RowAssignment() { }
		#region Public Properties

		//! the left boundary for obs row assignment. A percentage (stored as 0.0 - 100.0)
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"left_row_hint_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double? left_row_hint_percent
		{
			// Percentages run from 0.0 to 100.0, not 0 to 1, so a boundary at one quarter is 25.0;
			// nothing here enforces the range or that left is below right.
			get { return _left_row_hint_percent; }
			set { _left_row_hint_percent = value; }
		}

		//! the right boundary for obs row assignment. A percentage (stored as 0.0 - 100.0)
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"right_row_hint_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double? right_row_hint_percent
		{
			get { return _right_row_hint_percent; }
			set { _right_row_hint_percent = value; }
		}
		#endregion

		#region Private Fields

		private double? _left_row_hint_percent;
		private double? _right_row_hint_percent;
		
		#endregion
		#region IExtensible Implementation
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
		#endregion
	}
}
