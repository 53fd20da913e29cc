/*
 * Represents a card folder on disk and reads two kinds of content from it through an injected file
 * system and message serializer. The first is the set of .jdl log files under a log folder, and
 * the second is a setup file deserialized from the first MasterData.xml found under the Gen4
 * folder. Log discovery runs once, on first access, and its result is kept, while the setup file
 * is read again on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel
{
    public class CardModel : ICardModel
    {
        private readonly IFileSystem _fileSystem;
        private List<ILogFile> _logs;
        private readonly IMessageSerializer _messageSerializer;


        public string CardPath { get; private set; }
        public string DocPathIdentifier { get; private set; }

        public string SetupPath => System.IO.Path.Combine(CardPath, "Gen4");

        /// <summary>
        /// The list is built on first read and then reused, so log files added or removed on disk
        /// after that are not seen.
        /// </summary>
        public IEnumerable<ILogFile> LogFiles => _logs ?? (_logs = CreateLogs());


        /// <summary>
        /// Uses the concrete file system and serializer; the other constructor lets both be
        /// substituted.
        /// </summary>
        public CardModel(string cardPath, string docPathIdentifier) : this(cardPath, docPathIdentifier, new FileSystem(), new MessageSerializer()) {}

        public CardModel(string cardPath, string docPathIdentifier, IFileSystem fileSystem, IMessageSerializer messageSerializer)
        {
            _fileSystem = fileSystem;
            _messageSerializer = messageSerializer;
            CardPath = cardPath;
            DocPathIdentifier = docPathIdentifier;
        }

        private List<ILogFile> CreateLogs()
        {
            // This is a plain string suffix test, so CardPath "C:\Cards\Doc" with identifier "Doc"
            // gives "C:\Cards\Doc\log", while "C:\Cards" gives "C:\Cards\Doc\log".
            var docPath = CardPath.EndsWith(DocPathIdentifier) ? CardPath : System.IO.Path.Combine(CardPath, DocPathIdentifier);

            var logPath = System.IO.Path.Combine(docPath, "log");
            // A missing log folder yields an empty list, not null.
            if (!_fileSystem.DirectoryExists(logPath))
            {
                return new List<ILogFile>();
            }

            var logFiles = _fileSystem.GetFiles(logPath, "*.jdl", System.IO.SearchOption.AllDirectories);
            var logs = logFiles.Select(f => new LogFile(f));
            return logs.ToList<ILogFile>();
        }

        public SetupFile GetSetupFile()
        {
            var setupPath = this.SetupPath;

            if (!_fileSystem.DirectoryExists(setupPath))
            {
                return null;
            }

            // Subfolders are searched too, and when several matches exist the first one returned
            // by GetFiles wins; a null or empty result leads to the null return below.
            var masterDataPath = _fileSystem.GetFiles(setupPath, "MasterData.xml", System.IO.SearchOption.AllDirectories)?.FirstOrDefault();

            if (masterDataPath != null)
            {

                var text = _fileSystem.ReadAllText(masterDataPath);

                // A present file that the serializer reports it cannot read throws, unlike a
                // missing folder or file, which returns null.
                if (_messageSerializer.CanDeserialize<SetupFile>(text))
                {
                    return _messageSerializer.Deserialize<SetupFile>(text);
                }
                throw new Exception("Error deserializing setup file");
            }
            return null;
        }
    }
}
