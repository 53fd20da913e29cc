using System;
using System.Collections.Generic;
using System.Linq;

namespace TorraNor.Utilities
{
    public enum mpnDiagnosticType
    {
        Info,
        Warning,
        Error,
        Fatal
    }

    /// <summary>One message of a run: its kind, text, context (what it is about) and where it arose.</summary>
    public class mpnDiagnostic
    {
        public mpnDiagnosticType Type { get; set; }
        public string Message { get; set; }
        public string Context { get; set; }
        public string Method { get; set; }
        public int Line { get; set; }
        public Exception Exception { get; set; }

        public override string ToString()
        {
            return string.Format("{0}: {1} [{2}] {3}", Type, Message, Context, Method);
        }
    }

    /// <summary>The messages that an import, export or publish gathers for its caller.</summary>
    public class mpnDiagnostics : List<mpnDiagnostic>
    {
        public bool HasErrors
        {
            // Fatal counts as an error too; Info and Warning never do.
            get { return this.Any(d => d.Type == mpnDiagnosticType.Error || d.Type == mpnDiagnosticType.Fatal); }
        }

        /// <summary>Adds the messages that another run gathered.</summary>
        public void Add(mpnDiagnostics other)
        {
            // A null other makes AddRange throw.
            AddRange(other);
        }

        public void Add(mpnDiagnosticType type, string message, string context, string method, Exception ex = null)
        {
            // Line is 0 when none is given.
            Add(type, message, context, method, ex, 0);
        }

        public void Add(mpnDiagnosticType type, string message, string context, string method, int line)
        {
            Add(type, message, context, method, null, line);
        }

        public void Add(mpnDiagnosticType type, string message, string context, string method, Exception ex, int line)
        {
            Add(new mpnDiagnostic { Type = type, Message = message, Context = context, Method = method, Exception = ex, Line = line });
        }

        /// <summary>
        /// Same as the overload above with ex, line and method in another order; the argument types
        /// pick the overload, so reordering a call can silently pick another one.
        /// </summary>
        public void Add(mpnDiagnosticType type, string message, string context, Exception ex, int line, string method)
        {
            Add(type, message, context, method, ex, line);
        }

        public void Add(mpnDiagnosticType type, string message, string context, Exception ex)
        {
            // Method is empty here rather than null.
            Add(type, message, context, string.Empty, ex, 0);
        }

        /// <summary>
        /// context2 is joined with '|' only when present: "Field" and "Zone 3" give "Field|Zone 3".
        /// No exception is carried.
        /// </summary>
        public void Add(mpnDiagnosticType type, string message, string context, string context2, int line, string method)
        {
            Add(type, message, string.IsNullOrEmpty(context2) ? context : context + "|" + context2, method, null, line);
        }
    }
}
