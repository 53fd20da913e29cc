using System;
using System.Diagnostics;

namespace TorraNor.Utilities.Log
{
    /// <summary>How much of a logged error is echoed to the debug console.</summary>
    public enum mpnConDebug
    {
        None
    }

    /// <summary>The program's error log: writes each error with its source to the trace listeners.</summary>
    public class mpnLog
    {
        private static readonly mpnLog m_instance = new mpnLog();

        public static mpnLog Instance
        {
            get { return m_instance; }
        }

        public void LogError(Exception ex, string source, string details = "", mpnConDebug conDebug = mpnConDebug.None)
        {
            string text = string.Format("{0}: {1}{2}", source, ex?.Message, string.IsNullOrEmpty(details) ? "" : " (" + details + ")");
            Trace.WriteLine(text, "Error");
        }
    }
}
