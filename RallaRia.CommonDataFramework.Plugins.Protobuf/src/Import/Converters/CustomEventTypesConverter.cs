/*
 * Maps a GUID string to an event type through a fixed static lookup table; any input that fails to
 * parse as a GUID or is absent from the table yields ET_UNKNOWN.
 */
using System;
using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Converters
{
	public class CustomEventTypesConverter
	{
		public static Dictionary<Guid, EventType> customEventTypesDictionary = new Dictionary<Guid, EventType>()
		{
			{ Guid.Parse("{3bc0e979-0434-4c1f-b6ef-08217d7972a2}"), EventType.ET_SEEDING_FIRMWARE_SMART_DIAGNOSTIC },
			{ Guid.Parse("{9cd0412a-c133-11ea-b3de-0242ac130004}"), EventType.ET_REPORT_ONLY },
		};

		public static EventType GetCustomEventType(string eventTypeGuid)
		{
			Guid tempEventTypeGuid;
			if (Guid.TryParse(eventTypeGuid, out tempEventTypeGuid))
			{
				// Keys compare as parsed Guid values, so braced, unbraced or differently cased
				// input finds the same entry.
				return customEventTypesDictionary.ContainsKey(tempEventTypeGuid) ? customEventTypesDictionary[tempEventTypeGuid] : EventType.ET_UNKNOWN;
			}

			return EventType.ET_UNKNOWN;
		}
	}
}
