using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TorraNor.LandeFen.Data
{
    /// <summary>
    /// The archive of raw card data: a folder with one sub-folder per archive set (the files one
    /// Archive call copied for one card manager and task) and an index, archive.xml, of the sets
    /// and their files.
    /// </summary>
    public partial class ArchiveDataSet
    {
        public const string IndexFileName = "archive.xml";

        /// <summary>Opens the archive in folder, reading its index when there is one.</summary>
        public ArchiveDataSet(string folder)
        {
            Folder = folder;
            ArchiveSets = new List<ArchiveSetRow>();
            string index = Path.Combine(folder, IndexFileName);
            // Without an index the archive starts empty, and the folder is not created until Save.
            if (File.Exists(index))
            {
                foreach (XElement set in XElement.Load(index).Elements("ArchiveSet"))
                {
                    // The Guid and DateTime casts throw when Key, ManagerKey or Created is
                    // missing. The string casts give null for a missing attribute, so a missing
                    // RawFolder falls back to the default folder.
                    ArchiveSetRow row = new ArchiveSetRow(this, (Guid)set.Attribute("Key"), (Guid)set.Attribute("ManagerKey"), (string)set.Attribute("RawFolder"))
                    {
                        ManagerName = (string)set.Attribute("ManagerName"),
                        ManagerVersion = (string)set.Attribute("ManagerVersion"),
                        Kind = (string)set.Attribute("Kind"),
                        Created = (DateTime)set.Attribute("Created"),
                        Comment = (string)set.Attribute("Comment"),
                        Season = (string)set.Attribute("Season"),
                        TaskName = (string)set.Attribute("TaskName")
                    };
                    foreach (XElement file in set.Elements("File"))
                        row.AddFile((string)file.Attribute("Name"), (int)file.Attribute("KB"));
                    ArchiveSets.Add(row);
                }
            }
        }

        public string Folder { get; private set; }
        public List<ArchiveSetRow> ArchiveSets { get; private set; }

        /// <summary>Whether a set of that card manager already holds the file.</summary>
        public bool HasFile(Guid managerKey, string file)
        {
            // Names are compared exactly and case-sensitively, across every set of that manager.
            return ArchiveSets.Any(s => s.ManagerKey == managerKey && s.Files.Any(f => f.Name == file));
        }

        /// <summary>
        /// A new archive set for the card manager. Its raw files go to rawFolder, or to
        /// &lt;archive&gt;/&lt;set key&gt;/Raw when that is null.
        /// </summary>
        public ArchiveSetRow CreateArchiveSet(Guid managerKey, string rawFolder, string managerName, Version managerVersion, string kind = "FieldOps")
        {
            ArchiveSetRow row = new ArchiveSetRow(this, Guid.NewGuid(), managerKey, rawFolder)
            {
                ManagerName = managerName,
                ManagerVersion = managerVersion == null ? null : managerVersion.ToString(),
                Kind = kind,
                Created = DateTime.Now
            };
            // Added to the list at once but persisted only by Save.
            ArchiveSets.Add(row);
            return row;
        }

        /// <summary>Writes the index.</summary>
        public void Save()
        {
            // Creates the folder, so saving a new archive works.
            Directory.CreateDirectory(Folder);
            new XElement("Archive", ArchiveSets.Select(s => new XElement("ArchiveSet",
                new XAttribute("Key", s.Key),
                new XAttribute("ManagerKey", s.ManagerKey),
                Attr("ManagerName", s.ManagerName),
                Attr("ManagerVersion", s.ManagerVersion),
                Attr("Kind", s.Kind),
                new XAttribute("Created", s.Created),
                Attr("Comment", s.Comment),
                Attr("Season", s.Season),
                Attr("TaskName", s.TaskName),
                new XAttribute("RawFolder", s.RawFolder),
                s.Files.Select(f => new XElement("File", new XAttribute("Name", f.Name), new XAttribute("KB", f.KB))))))
                .Save(Path.Combine(Folder, IndexFileName));
        }

        private static XAttribute Attr(string name, string value)
        {
            // Null values are left out, and they read back as null on load.
            return value == null ? null : new XAttribute(name, value);
        }

        public partial class ArchiveSetRow
        {
            private readonly string _rawFolder;

            internal ArchiveSetRow(ArchiveDataSet archive, Guid key, Guid managerKey, string rawFolder)
            {
                Archive = archive;
                Key = key;
                ManagerKey = managerKey;
                _rawFolder = rawFolder;
                Files = new List<ArchiveFileRow>();
            }

            public ArchiveDataSet Archive { get; private set; }
            public Guid Key { get; private set; }
            public Guid ManagerKey { get; private set; }
            public string ManagerName { get; set; }
            public string ManagerVersion { get; set; }
            public string Kind { get; set; }
            public DateTime Created { get; set; }
            public string Comment { get; set; }
            public string Season { get; set; }
            public string TaskName { get; set; }
            public List<ArchiveFileRow> Files { get; private set; }

            /// <summary>The folder the set's raw files are copied to.</summary>
            public string RawFolder
            {
                // The default path is recomputed from Archive.Folder on every read.
                get { return _rawFolder ?? Path.Combine(Archive.Folder, Key.ToString("N"), "Raw"); }
            }

            public void AddFile(string name, int kb)
            {
                Files.Add(new ArchiveFileRow { Name = name, KB = kb });
            }
        }

        public class ArchiveFileRow
        {
            public string Name { get; set; }
            public int KB { get; set; }
        }
    }
}
