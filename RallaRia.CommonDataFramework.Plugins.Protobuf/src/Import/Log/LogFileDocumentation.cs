/*
 * Presents one decoded log file as a documentation object exposing its sessions, field, task, id
 * and properties. The constructor fixes the task and the properties once. The field is mapped on
 * first access and then cached. GetSessions wraps the log's time-space chunks in a stream factory
 * and maps the session context through it. Every property setter except the one for
 * DisplayInformation ignores the value it is given.
 */
using System;
using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.ObjectModelMappers;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Shared;
using Task = RallaRia.CommonDataFramework.ObjectModel.Setup.Task;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class LogFileDocumentation : IDocumentation, IDisposable
    {
        private readonly ILogFile _logFile;
        private readonly ISetupModel _setupModel;
        private readonly ISessionContextMapper _sessionContextMapper;
        private readonly IFieldMapper _fieldMapper;
        private readonly ImportSettings _importSettings;
        private readonly Task _task;
        private Field _field = null;
        private readonly DocumentationProperties _properties;

        
        /// <summary>
        /// Uses new SessionContextMapper and FieldMapper instances.
        /// </summary>
        public LogFileDocumentation(ILogFile logFile, ISetupModel setupModel, ImportSettings importSettings)
            : this(logFile, setupModel, new SessionContextMapper(), new FieldMapper(), importSettings)
        {
        }

        public LogFileDocumentation(ILogFile logFile, ISetupModel setupModel, ISessionContextMapper sessionContextMapper, IFieldMapper fieldMapper, ImportSettings importSettings)
        {
            _logFile = logFile;
            _setupModel = setupModel;
            _sessionContextMapper = sessionContextMapper;
            _fieldMapper = fieldMapper;
            _importSettings = importSettings;

            // A fresh random Guid is drawn here, so two instances over the same log report
            // different task ids.
            _task = new Task()
            {
                Name = "TaskName",
                Id = Guid.NewGuid(),
            };

            // The null-conditional chain gives false when the log file or its session context is
            // null, or when the mode is anything other than the ISO task mode.
            _properties = new DocumentationProperties()
            {
                IsGen4ISOXML = this._logFile?.SessionContext?.documentation_mode == RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDocumentationMode.DM_ISO_TASK
            };
        }
        
        public void Dispose()
        {
        }

        /// <summary>
        /// Yields exactly one session, and each enumeration builds a new StreamFactory and maps the
        /// session again.
        /// </summary>
        public IEnumerable<SessionContext> GetSessions()
        {
            StreamFactory streamFactory = new StreamFactory(_logFile.TimeSpaceChunks);
            yield return _sessionContextMapper.Map(_logFile.SessionContext, _setupModel, streamFactory, _importSettings);
        }
        public Guid Id
        {
            // Parsed on every read; Guid.Parse throws if session_guid is null or not a valid Guid
            // string.
            get { return Guid.Parse(_logFile.SessionContext.session_guid); }
            set { }
        }
        public Field Field
        {
            // The result is cached only when it is non-null; a null mapping is retried on the next
            // read.
            get { return _field ?? (_field = MapField()); }
            set { }
        }

        public Task Task
        {
            get { return _task; }
            set { }
        }

        public DisplayInformation DisplayInformation { get; set; }
        public DocumentationProperties Properties
        {
            get { return _properties; }
            set { }
        }

        /// <summary>
        /// Field, farm and client all come from the log's session context.
        /// </summary>
        private Field MapField()
        {
            return _fieldMapper.Map(_logFile.SessionContext.field, _logFile.SessionContext.farm, _logFile.SessionContext.client);
        }
    }
}
