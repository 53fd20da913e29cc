using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TorraNor.LandeFen.Data
{
    public partial class ArchiveDataSet
    {
        public const string ContentFileName = "content.xml";

        public partial class ArchiveSetRow
        {
            /// <summary>The keys of the card files the set holds.</summary>
            public List<string> ContentKeys { get; private set; }

            /// <summary>
            /// Records which card files (by key) the set holds, for which reader and crop year, and
            /// writes that to content.xml in the set's folder.
            /// </summary>
            public void WriteContent(Guid readerKey, List<string> fileKeys, int? cropYear)
            {
                ContentKeys = fileKeys.ToList();

                string folder = Path.Combine(Archive.Folder, Key.ToString("N"));
                Directory.CreateDirectory(folder);
                new XElement("Content",
                    new XAttribute("Reader", readerKey),
                    cropYear.HasValue ? new XAttribute("CropYear", cropYear.Value) : null,
                    ContentKeys.Select(k => new XElement("File", new XAttribute("Key", k))))
                    .Save(Path.Combine(folder, ContentFileName));
            }
        }
    }
}
