using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>
    /// One documentation record per log file that holds a session context; the display name tells
    /// which display (or manual entry) logged it.
    /// </summary>
    public class DocumentationMapper : IDocumentationMapper
    {
        public IEnumerable<IDocumentation> Map(IEnumerable<ILogFile> logFiles, ISetupModel setupModel, ImportSettings importSettings, string displayName)
        {
            if (logFiles == null)
                return new List<IDocumentation>();

            // Log files without a session context are skipped because the serial number and
            // software version come from it. A null list gives an empty list.
            return logFiles.Where(logFile => logFile.SessionContext != null)
                .Select(logFile => (IDocumentation)new LogFileDocumentation(logFile, setupModel, importSettings)
                {
                    // Every record gets the same display name that was passed in. Only the serial
                    // number and the major software version differ from one file to the next.
                    DisplayInformation = new DisplayInformation
                    {
                        DisplayName = displayName,
                        SerialNumber = logFile.SessionContext.source_serial_number,
                        SoftwareVersion = logFile.SessionContext.source_software_major_version
                    }
                })
                .ToList();
        }
    }
}
