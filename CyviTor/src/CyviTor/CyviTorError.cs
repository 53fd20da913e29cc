/*
 * Adapts a caught exception to the plugin error interface, exposing its message, its HResult as
 * text, its source and its stack trace.
 */
using System;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;

namespace CyviTor
{
    internal class CyviTorError : IError
    {
        protected Exception internalException;
        public CyviTorError(Exception ex)
        {
            internalException = ex;
        }
        public string Description
        {
            get { return internalException.Message; }
        }

        public string Id
        {
            // The HResult is printed as a signed decimal integer, so this id is often negative.
            get { return internalException.HResult.ToString(); }
        }

        public string Source
        {
            get { return internalException.Source; }
        }

        public string StackTrace
        {
            get { return internalException.StackTrace; }
        }
    }
}
