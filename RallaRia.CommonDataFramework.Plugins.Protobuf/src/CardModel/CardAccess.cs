using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.fileformat;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel
{
    public interface ICardModel
    {
        IEnumerable<ILogFile> LogFiles { get; }
        string SetupPath { get; }
        SetupFile GetSetupFile();
    }

    public interface ICardModelFactory
    {
        ICardModel Create(string cardPath);
        ICardModel CreateManualDocModel(string cardPath);
    }

    /// <summary>
    /// A card keeps its logged documentation under JD-Data (log files in JD-Data/log) and manually
    /// entered documentation under ManualDoc (ManualDoc/log); its setup lives under Gen4.
    /// </summary>
    public class CardModelFactory : ICardModelFactory
    {
        /// <summary>
        /// These are the folder names given to CardModel. One factory method uses each.
        /// </summary>
        private const string DocumentationFolder = "JD-Data";
        private const string ManualDocumentationFolder = "ManualDoc";

        public ICardModel Create(string cardPath)
        {
            return new CardModel(cardPath, DocumentationFolder);
        }

        public ICardModel CreateManualDocModel(string cardPath)
        {
            return new CardModel(cardPath, ManualDocumentationFolder);
        }
    }

    /// <summary>One logged session: its context and the time-space chunks logged during it.</summary>
    public interface ILogFile
    {
        ProtoSessionContext SessionContext { get; }
        IEnumerable<ProtoTimeSpaceChunk> TimeSpaceChunks { get; }
    }

    /// <summary>
    /// A session read from a .jdl record file, or handed in as bytes. The chunks of a file are read
    /// again each time they are enumerated.
    /// </summary>
    public class LogFile : ILogFile
    {
        private readonly Func<IEnumerable<ProtoTimeSpaceChunk>> _timeSpaceChunks;
        private readonly Lazy<ProtoSessionContext> _sessionContext;

        public LogFile(string path) : this(path, new ProtobufRecordReader())
        {
        }

        public LogFile(string path, IRecordReader recordReader)
        {
            // The context comes from the first non-null record that carries one. Lazy means the
            // file is read for it at most once, and only when SessionContext is first asked for.
            _sessionContext = new Lazy<ProtoSessionContext>(() => recordReader.GetAllRecords(path).Where(r => r != null && r.context != null).Select(r => r.context).FirstOrDefault());
            // Nothing is cached here, so each enumeration reads the file again through the record
            // reader. Null records and records without a chunk are skipped.
            _timeSpaceChunks = () => recordReader.GetAllRecords(path).Where(r => r != null && r.chunk != null).Select(r => r.chunk);
        }

        public LogFile(byte[] sessionContext, IEnumerable<byte[]> dataChunks) : this(sessionContext, dataChunks, new ProtobufSerializerBytes())
        {
        }

        public LogFile(byte[] sessionContext, IEnumerable<byte[]> dataChunks, ISerializerBytes serializer)
        {
            // Null context bytes give a null context, and the serializer is not called.
            _sessionContext = new Lazy<ProtoSessionContext>(() => sessionContext == null ? null : serializer.Deserialize<ProtoSessionContext>(sessionContext));
            // A null chunk list counts as empty. Chunks are deserialized lazily, again on each
            // enumeration.
            _timeSpaceChunks = () => (dataChunks ?? Enumerable.Empty<byte[]>()).Select(c => serializer.Deserialize<ProtoTimeSpaceChunk>(c));
        }

        public ProtoSessionContext SessionContext
        {
            get { return _sessionContext.Value; }
        }

        public IEnumerable<ProtoTimeSpaceChunk> TimeSpaceChunks
        {
            // Each get returns a new sequence, so enumerating it twice does the reading or
            // deserializing twice.
            get { return _timeSpaceChunks(); }
        }
    }

    public interface IRecordReader : IDisposable
    {
        IEnumerable<FileRecord> GetAllRecords(string filePath);
        FileRecord ReadFileRecord(byte[] blob);
    }

    public interface IRecordWriter : IDisposable
    {
        void WriteRecord(FileRecord record);
        void WriteFooter();
    }

    public interface ISerializerBytes
    {
        T DeserializeFromFile<T>(string filePath);
        T Deserialize<T>(byte[] bytes);
        byte[] Serialize<T>(T objectToSerialize);
    }

    public interface IFileSystem
    {
        bool DirectoryExists(string path);
        string[] GetFiles(string path, string searchPattern, SearchOption searchOption);
        string ReadAllText(string path);
    }

    public class FileSystem : IFileSystem
    {
        public bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public string[] GetFiles(string path, string searchPattern, SearchOption searchOption)
        {
            return Directory.GetFiles(path, searchPattern, searchOption);
        }

        public string ReadAllText(string path)
        {
            return File.ReadAllText(path);
        }
    }
}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Gen4
{
    public interface IRecordWriterFactory
    {
        IRecordWriter ProtobufWriter(string filePath);
    }
}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Serializers
{
    /// <summary>Reads one protobuf message from its bytes (the streams inside a time-space chunk).</summary>
    public static class ProtobufSerializer
    {
        public static T Deserialize<T>(byte[] bytes)
        {
            // Creates a new serializer for each call, so the class keeps no state between calls.
            return new ProtobufSerializerBytes().Deserialize<T>(bytes);
        }
    }
}
