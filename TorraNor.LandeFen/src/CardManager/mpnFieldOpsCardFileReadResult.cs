using System;
using System.Collections.Generic;
using TorraNor.FieldOps;
using TorraNor.LandeFen.Data;

namespace TorraNor.LandeFen.CardManager
{
    /// <summary>What processing a card file (or a group of them) gave: the field operations and the errors.</summary>
    public partial class mpnFieldOpsCardFileReadResult
    {
        public mpnFieldOpsCardFileReadResult(mpnFieldOpsCardReader reader, mpnCardFile cardFile, mpnFieldOps fieldOps, List<mpnFieldOpsCardFileReadError> errors)
        {
            CardFile = cardFile;
            FieldOps = fieldOps;
            // Errors is never null, so callers can iterate it without checking.
            Errors = errors ?? new List<mpnFieldOpsCardFileReadError>();
        }

        public mpnCardFile CardFile { get; private set; }
        public mpnFieldOps FieldOps { get; private set; }
        public List<mpnFieldOpsCardFileReadError> Errors { get; private set; }
    }

    public partial class mpnFieldOpsCardFileReadError
    {
        public mpnFieldOpsCardFileReadError(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }

        public string Message
        {
            // An error without an exception gives an empty message.
            get { return Exception == null ? string.Empty : Exception.Message; }
        }
    }

    /// <summary>The archive sets an Archive call created.</summary>
    public partial class mpnArchiveResult
    {
        public mpnArchiveResult(ArchiveDataSet archive)
        {
            ArchiveSets = new List<ArchiveDataSet.ArchiveSetRow>();
        }

        public List<ArchiveDataSet.ArchiveSetRow> ArchiveSets { get; private set; }
    }
}
