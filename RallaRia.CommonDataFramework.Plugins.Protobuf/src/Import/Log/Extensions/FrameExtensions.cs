using System;
using RallaRia.CommonDataFramework.ObjectModel.Utilities;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions
{
	public static class FrameExtensions
	{
		private static IdGenerator _idGenerator = new IdGenerator();

		/// <summary>
		/// When there is no equipment, the id comes from the serial number if it has non-blank
		/// text, otherwise from frame_id together with the session guid. An erid that is not a
		/// valid guid makes Guid.Parse throw.
		/// </summary>
		public static Guid GetEquipmentId(this ProtoFrame protoFrame, Guid sessionGuid)
		{
			if (protoFrame.equipment == null)
			{
				//EquipmentId should not be null, however in some cases we dont have serial number or erid. In that case use frame_id
				return String.IsNullOrEmpty(protoFrame.serial_number?.Trim()) ? _idGenerator.Generate(protoFrame.frame_id, sessionGuid) : _idGenerator.Generate(protoFrame.serial_number);
			}

			return Guid.Parse(protoFrame.equipment.entity.erid);
		}
	}
}
