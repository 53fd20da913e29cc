using System;
using log4net;
using TorraNor.Utilities.Logging;

namespace TorraNor.LandeFen.CardManager
{
    public static class mpnLogExtensions
    {
        /// <summary>Logs an error of that kind (e.g. a file that could not be read).</summary>
        public static void Error(this ILog logger, string message, mpnLogMsgType messageType, Exception exception)
        {
            logger.Error(string.Format("[{0}] {1}", messageType, message), exception);
        }
    }
}
