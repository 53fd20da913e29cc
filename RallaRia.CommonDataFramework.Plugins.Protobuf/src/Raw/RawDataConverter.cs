using System.Collections.Generic;
using System.IO;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Utilities.Raw;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.Raw
{
    public interface IRawDataConverter
    {
        List<CardModelItem> GetCardModelItems(string cardPath);
        object GetDetails(CardModelItem cardModelItem);
    }

    /// <summary>
    /// Lists what a card holds (log files, the setup file, boundary files) and reads one item as it
    /// is stored: a log file as its records, the setup file as its XML classes, a boundary as its
    /// GeoJSON features.
    /// </summary>
    public class RawDataConverter : IRawDataConverter
    {
        /// <summary>
        /// These strings are the item types GetDetails switches on, and an item with any other type
        /// gives null.
        /// </summary>
        public const string LogFileItem = "LogFile";
        public const string SetupFileItem = "SetupFile";
        public const string BoundaryFileItem = "BoundaryFile";

        private readonly IRecordReader _recordReader;
        private readonly IMessageSerializer _messageSerializer;
        private readonly IJsonReader _jsonReader;

        public RawDataConverter() : this(new ProtobufRecordReader(), new MessageSerializer(), new JsonReader())
        {
        }

        public RawDataConverter(IRecordReader recordReader, IMessageSerializer messageSerializer, IJsonReader jsonReader)
        {
            _recordReader = recordReader;
            _messageSerializer = messageSerializer;
            _jsonReader = jsonReader;
        }

        /// <summary>
        /// Items come in a fixed order: JD-Data log files, then ManualDoc log files, then setup
        /// files, then boundary files. A missing folder adds nothing.
        /// </summary>
        public List<CardModelItem> GetCardModelItems(string cardPath)
        {
            var items = new List<CardModelItem>();
            foreach (var docFolder in new[] { "JD-Data", "ManualDoc" })
                items.AddRange(Find(Path.Combine(cardPath, docFolder, "log"), "*.jdl", LogFileItem));
            var setupPath = Path.Combine(cardPath, "Gen4");
            // The search includes subfolders of Gen4, so more than one setup item can be listed.
            items.AddRange(Find(setupPath, "MasterData.xml", SetupFileItem));
            items.AddRange(Find(setupPath, "*.gjson", BoundaryFileItem));
            return items;
        }

        public object GetDetails(CardModelItem cardModelItem)
        {
            switch (cardModelItem.ItemType)
            {
                case LogFileItem:
                    return _recordReader.GetAllRecords(cardModelItem.Path).ToList();
                case SetupFileItem:
                    // The setup serializer is handed the whole file as text, while the boundary
                    // reader is handed the path.
                    return _messageSerializer.Deserialize<SetupFile>(File.ReadAllText(cardModelItem.Path));
                case BoundaryFileItem:
                    return _jsonReader.Deserialize<GeoJsonBoundary>(cardModelItem.Path);
                default:
                    return null;
            }
        }

        private static IEnumerable<CardModelItem> Find(string folder, string pattern, string itemType)
        {
            if (!Directory.Exists(folder))
                return Enumerable.Empty<CardModelItem>();
            // Directory.GetFiles returns files in no guaranteed order, so sorting by full path
            // keeps the list stable between runs.
            return Directory.GetFiles(folder, pattern, SearchOption.AllDirectories)
                .OrderBy(f => f)
                .Select(f => new CardModelItem { Name = Path.GetFileName(f), Path = f, ItemType = itemType });
        }
    }
}
