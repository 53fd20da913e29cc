/*
 * Opens a zip archive whose manifest.xml lists a uuid, an iv and entry names. It derives a
 * decryption key from the uuid and decrypts the entry named after it as the main document. Other
 * entries can be listed and decrypted on demand with the same key and iv. The archive stays open
 * until Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.TMX
{
    internal class TMXManifest : IDisposable
    {
        private readonly ZipArchive _archive;
        private readonly string _uuid;
        private readonly byte[] _key;
        private readonly byte[] _iv;
        private readonly IEnumerable<string> _entries;

        public TMXManifest(string filename)
        {
            //load manifest.xml, decrypt&read desctiption entry
            _archive = ZipFile.OpenRead(filename);

            // Single throws when manifest.xml is missing or appears more than once; the same holds
            // for the iv element below.
            var manifest = XDocument.Load(_archive.Entries.Single(o => o.FullName == "manifest.xml").Open());
            if (manifest.Root == null)
                throw new Exception("Manifest missing root element");

            var uuidElement = manifest.Root.Element("uuid");
            if (uuidElement == null)
                throw new Exception("Manifest missing uuid element");

            // Lowercased so it matches the lowercased entry names in IsUuidEntry.
            _uuid = uuidElement.Value.ToLowerInvariant();
            _key = Helper.GetKey(Guid.Parse(_uuid));
            _iv = Helper.HexStringToBytes(manifest.Descendants("iv").Single().Value);
            // This query is lazy and runs over the manifest again each time it is enumerated.
            _entries = manifest.Descendants("entry").Select(o => o.Value.ToLowerInvariant());

            Document = OpenUuidEntry();
            DocumentRoot = Document.Root;

            if(DocumentRoot == null)
                throw new Exception("Document missing root element");
        }

        public void Dispose()
        {
            _archive?.Dispose();
        }

        public XDocument Document { get; }

        public XElement DocumentRoot { get; }

        private bool IsUuidEntry(string entry)
        {
            return entry.StartsWith(_uuid);
        }

        public IEnumerable<string> GetSupplementEntries()
        {
            return _entries.Where(o => !IsUuidEntry(o));
        }

        private XDocument OpenUuidEntry()
        {
            return OpenEntryXML(_entries.FirstOrDefault(IsUuidEntry));
        }

        public XDocument OpenEntryXML(string name)
        {
            // Matching ignores case because the listed names were lowercased while archive names
            // may keep their case. Returns null when no entry matches.
            var entry = _archive.Entries.FirstOrDefault(o => string.Equals(o.FullName, name, StringComparison.OrdinalIgnoreCase));
            if (entry == null)
                return null;

            // Both streams are disposed once the XML is loaded.
            using (var stream = entry.Open())
            using (var decrypted = Helper.Decrypt(stream, _key, _iv))
                return XDocument.Load(decrypted);
        }
    }
}
