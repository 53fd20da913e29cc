using System;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Stores general logging information from external file, processing. Log messages apply to data as a whole (not specific objects).
    /// For details of sample specific logging, see <see cref="SampleLogMessage"/>
    /// </summary>
    public class LogMessage
    {
        /// <summary>
        /// StatusCode carries the severity of the message.
        /// </summary>
        public StatusCode StatusCode { get; set; } // Use this one to show errors
        public string FileName { get; set; }
        public string Message { get; set; }
        public Exception Exception { get; set; }
    }

    /// <summary>
    /// Sample specific logging 
    /// </summary>
    public class SampleLogMessage : LogMessage
    {
        /// <summary>
        /// Null when the message cannot be tied to a sample Guid.
        /// </summary>
        public Guid? SampleID { get; set; }
    }
}
