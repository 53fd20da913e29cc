/*
 * Imports in-memory log data: a session context and its data chunks are wrapped into a log file
 * and mapped to documentation under a fixed display name. The result is a data model holding a
 * single object model with only that documentation set.
 */
using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin
{
    public class BinaryMessageImporter : IBlobImporter
    {
        private readonly IDocumentationMapper _documentationMapper;
        private const string Gen4DisplayName = "GS4_4600";
        
        public BinaryMessageImporter() : this(new DocumentationMapper())
        { }

        public BinaryMessageImporter(IDocumentationMapper documentationMapper)
        {
            _documentationMapper = documentationMapper;
        }

        public IDataModel Import(byte[] sessionContext, byte[] dataChunk, ImportSettings importSettings = null)
        {
            // A single chunk is wrapped in a one-element list so both overloads share one path. A
            // null chunk is passed on as null, not as an empty list.
            var dataChunks = dataChunk != null ? new List<byte[]> { dataChunk } : null;
            return Import(sessionContext, dataChunks, importSettings);
        }

        public IDataModel Import(byte[] sessionContext, IEnumerable<byte[]> dataChunks, ImportSettings importSettings = null)
        {
            var logFiles = CreateLogFile(sessionContext, dataChunks);
            var documentation = _documentationMapper.Map(logFiles, null, importSettings, Gen4DisplayName);
            var model = new DataModel { ObjectModels = new List<IObjectModel> { new ObjectModel.ObjectModel { Documentation = documentation } } };

            return model;
        }

        /// <summary>
        /// Virtual, so a subclass can supply other log files. This default yields exactly one
        /// LogFile that covers all the chunks.
        /// </summary>
        public virtual IEnumerable<ILogFile> CreateLogFile(byte[] sessionContext, IEnumerable<byte[]> dataChunks)
        {
            return new List<ILogFile>() { new LogFile(sessionContext, dataChunks) };
        }
    }
}
