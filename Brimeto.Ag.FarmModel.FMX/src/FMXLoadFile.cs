using System;
using System.Xml;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.FMX
{
    /// <summary>
    /// A field's load file (Load_*.xml), kept as its XML.
    /// </summary>
    public class FMXLoadFile
    {
        private FMXLoadFile(string fileName, XDocument document)
        {
            FileName = fileName;
            Document = document;
        }

        public string FileName { get; private set; }

        public XDocument Document { get; private set; }

        /// <summary>
        /// Null when the file is not XML.
        /// </summary>
        public static FMXLoadFile Create(string fileName)
        {
            try
            {
                return new FMXLoadFile(fileName, XDocument.Load(fileName));
            }
            catch (XmlException)
            {
                return null;
            }
        }
    }
}
