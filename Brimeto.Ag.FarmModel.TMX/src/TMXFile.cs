/*
 * Serves as the base for each archive reader. The constructor opens the manifest once to read the
 * name, the uuid attribute and any subclass info, then closes it. Read later reopens the archive
 * to load data into a Summary.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TMX
{
    internal abstract class TMXFile : IFile
    {
        // ReSharper disable once InconsistentNaming
        protected static readonly IXMLWrapper _xml = new XMLWrapper();

        public abstract void Read(Summary summary);

        protected TMXFile(string fileName)
        {
            FileName = fileName;

            Properties = new Dictionary<string, object>();
            IsSelected = true;

            using (TMXManifest manifest = OpenManifest())
            {
                XElement root = manifest.DocumentRoot;

                Name = _xml.GetValue(root, "name");
                UUID = root.Attribute("uuid")?.Value;

                // LoadInfo is virtual and called from this constructor, so overrides run before
                // the derived constructor body.
                LoadInfo(manifest);
            }
        }

        public string Name { get; }
        public bool IsSelected { get; set; }
        public IDictionary<string, object> Properties { get; }

        protected string FileName { get; }
        internal string UUID { get; }

        protected virtual void LoadInfo(TMXManifest manifest)
        {
        }

        // ReSharper disable once MemberCanBeProtected.Global
        // ReSharper disable once MemberCanBePrivate.Global
        protected TMXManifest OpenManifest()
        {
            // Each call opens and decrypts the archive again, and callers dispose the result.
            return new TMXManifest(FileName);
        }
    }
}
