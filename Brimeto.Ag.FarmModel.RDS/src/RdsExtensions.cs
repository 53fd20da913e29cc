/*
 * Helpers for reading RDS text: splitting a line into tokens, splitting a token at a position,
 * logging against the reader's file, and parsing integers at fixed positions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Brimeto.Ag.FarmModel.RDS
{
  internal static class RdsExtensions
  {
    public static IList<string> GetLineTokens(this StreamReader reader, IList<LogMessage> logMessages)
    {
      try
      {
        if (reader == null || reader.EndOfStream)
        {
          return null;
        }
        string read = reader.ReadLine();
        return read?.Split('@').ToList();
      }
      catch (Exception e)
      {
        // Read errors become warnings instead of exceptions, and the null return ends the caller's
        // read loop just as end of stream does.
        logMessages.Add(StatusCode.Warning, reader, "Error tokenizing", e);
        return null;
      }
    }

    public static string[] SplitIndex(this string str, int index)
    {
      if (index < 0)
      {
        return new[] {string.Empty, string.Empty};
      }
      // An index of 0, or one at or past the end, gives the whole string and an empty rest; a
      // two-character token split at 2 gives the token and an empty string.
      if (index == 0 || index >= str.Length)
      {
        return new[] {str, string.Empty};
      }
      return new[] {str.Substring(0, index), str.Substring(index)};
    }

    public static void Add(this IList<LogMessage> logMessages, StatusCode statusCode, StreamReader reader, string message, Exception e = null)
    {
      // FileName is filled only when the reader wraps a FileStream.
      logMessages.Add(new LogMessage { Message = message, FileName = (reader?.BaseStream as FileStream)?.Name, Exception = e, StatusCode = statusCode });
    }

    public static int? ParseSubstringInt(this string str, int startIndex, int length)
    {
      if (str == null || str.Length < startIndex + length)
      {
        return null;
      }
      int value;
      // A string too short for the range returns null, while a non-numeric substring returns 0.
      return int.TryParse(str.Substring(startIndex, length), out value) ? value : 0;
    }
  }
}
