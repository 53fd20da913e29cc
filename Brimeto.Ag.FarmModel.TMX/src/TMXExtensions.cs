using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.TMX
{
    /// <summary>
    /// Conversions and XML, zip and model helpers the card readers and writer share. The string
    /// conversions take null or unparsable text as missing.
    /// </summary>
    internal static class TMXExtensions
    {
        /// <summary>
        /// Key of the single Properties entry that holds the record's XML as UTF-8 bytes.
        /// </summary>
        private const string RawFileKey = "tmx_xml_rawFile";

        public static Guid? ToGuid(this string text)
        {
            Guid value;
            return Guid.TryParse(text, out value) ? value : (Guid?)null;
        }

        public static bool ToBool(this string text)
        {
            bool value;
            // "1" or "true" in any letter case gives true. Null, "0", "yes" and unparsable text
            // give false.
            return text == "1" || bool.TryParse(text, out value) && value;
        }

        public static DateTime? ToNullableDateTime(this string text)
        {
            DateTime value;
            // Text without an offset is read as UTC, and text with an offset is converted to UTC,
            // so a parsed value always has Kind Utc.
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out value) ? value : (DateTime?)null;
        }

        public static DateTime ToDateTime(this string text)
        {
            // Missing or unparsable text gives DateTime.MinValue, not null.
            return text.ToNullableDateTime() ?? DateTime.MinValue;
        }

        public static double? ToNullableDouble(this string text)
        {
            double value;
            // Parsed with the invariant culture, so "1.5" reads as 1.5 while "1,5" gives null.
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : (double?)null;
        }

        public static double ToDouble(this string text)
        {
            // Missing or unparsable text gives 0, the same as an explicit 0.
            return text.ToNullableDouble() ?? 0;
        }

        /// <summary>
        /// The object's Guid, else its key as a Guid, else a Guid made from the key, so an object
        /// always gets the same uuid.
        /// </summary>
        public static Guid GetUuid(this BaseObject obj)
        {
            if (obj.Guid.HasValue)
            {
                return obj.Guid.Value;
            }

            Guid value;
            if (Guid.TryParse(obj.Key, out value))
            {
                return value;
            }

            // An MD5 hash is 16 bytes, exactly the size of a Guid, so equal keys always give equal
            // uuids. A null key and an empty key give the same uuid.
            using (var md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(obj.Key ?? string.Empty)));
            }
        }

        /// <summary>
        /// Keeps the record's XML with the object, so the writer can write the parts the model
        /// does not hold back unchanged.
        /// </summary>
        public static void AddRawFileProperty(this BaseObject obj, string name, XDocument document)
        {
            // Removing first keeps at most one raw-file entry, so a repeated call replaces the
            // bytes.
            obj.Properties.RemoveAll(o => o.Key == RawFileKey);
            obj.Properties.Add(new KeyValuePair<string, object>(RawFileKey, Encoding.UTF8.GetBytes(document.ToString())));
        }

        public static bool ContainsKey(this List<KeyValuePair<string, object>> properties, string key, out object value)
        {
            var index = properties.FindIndex(o => o.Key == key);
            // A key present with a null value also returns true with value null.
            value = index >= 0 ? properties[index].Value : null;
            return index >= 0;
        }

        public static void AddRange(this IList<Point> points, IEnumerable<Point> items)
        {
            foreach (var point in items)
            {
                points.Add(point);
            }
        }

        /// <summary>
        /// Adds the file the factory opens; a file that fails to open is left out.
        /// </summary>
        public static bool TryAdd(this List<TMXFile> files, Func<TMXFile> create)
        {
            try
            {
                // create() runs inside the try, so a failure while constructing or opening the
                // file is swallowed and nothing is logged.
                files.Add(create());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Boundaries are the headland and pivot outlines, and generic areas.
        /// </summary>
        public static bool IsBoundary(this Landmark landmark)
        {
            switch (landmark.Type)
            {
                case LandmarkType.Boundary:
                case LandmarkType.HeadlandInner:
                case LandmarkType.HeadlandOuter:
                case LandmarkType.Pivot:
                    return true;
                case LandmarkType.Generic:
                    // A generic landmark counts only when its geometry has area. Points and lines
                    // do not.
                    return landmark.Geometry is Polygon || landmark.Geometry is MultiPolygon;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Copies a property of the guidance set to the pattern's properties, when present.
        /// </summary>
        public static void AddProperty<T>(this Pattern pattern, XElement element, string key, string propertyName)
        {
            var property = GetProperty(element, propertyName);
            if (property != null)
            {
                // Convert.ChangeType throws on text that does not parse as T, for example "2.5" as
                // int, and the exception reaches the caller.
                pattern.Properties.Add(new KeyValuePair<string, object>(key, Convert.ChangeType(property.Value, typeof(T), CultureInfo.InvariantCulture)));
            }
        }

        public static string ToBase64String(this IGeometry geometry)
        {
            // A null geometry gives null instead of an empty string.
            return geometry == null ? null : Convert.ToBase64String(WKBUtilities.ToByteArray(geometry));
        }

        public static XElement GetElement(this XElement element, string name)
        {
            // Modifies the element: a missing child is created empty and appended.
            var child = element.Element(name);
            if (child == null)
            {
                child = new XElement(name);
                element.Add(child);
            }

            return child;
        }

        public static XElement GetElementByUuid(this XElement element, string name, Guid uuid)
        {
            // Matching ignores case, because Guid.ToString writes lowercase while the file may
            // hold uppercase. Only the first match is returned.
            var child = element.Elements(name).FirstOrDefault(o => string.Equals((string)o.Attribute("uuid"), uuid.ToString(), StringComparison.OrdinalIgnoreCase));
            if (child == null)
            {
                child = new XElement(name, new XAttribute("uuid", uuid.ToString()));
                element.Add(child);
            }

            return child;
        }

        public static void SetElementValueIfNotExists(this XElement element, string name, object value)
        {
            // Text already present in the kept XML is not overwritten.
            if (element.Element(name) == null)
            {
                element.SetElementValue(name, value);
            }
        }

        public static void SetAttributeValueIfNotExists(this XElement element, string name, object value)
        {
            if (element.Attribute(name) == null)
            {
                element.SetAttributeValue(name, value);
            }
        }

        /// <summary>
        /// Properties are &lt;property name="..."&gt;value&lt;/property&gt; children of a
        /// properties element.
        /// </summary>
        public static void SetPropertyValue(this XElement properties, string name, object value)
        {
            // Names are compared ordinally and with case. Only the first matching property is
            // updated.
            var property = properties.Elements("property").FirstOrDefault(o => (string)o.Attribute("name") == name);
            if (property == null)
            {
                property = new XElement("property", new XAttribute("name", name));
                properties.Add(property);
            }

            // With the invariant culture, doubles are written with '.'. A null value writes an
            // empty string.
            property.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static T GetPropertyValue<T>(this XElement element, string name, T defaultValue)
        {
            var property = GetProperty(element, name);
            // A property that is present but does not parse throws rather than returning
            // defaultValue.
            return property == null ? defaultValue : (T)Convert.ChangeType(property.Value, typeof(T), CultureInfo.InvariantCulture);
        }

        public static bool TryGetPropertyValue(this XElement element, string name, out double value)
        {
            value = 0;
            var property = GetProperty(element, name);
            // Unlike GetPropertyValue, unparsable text returns false and leaves value at 0.
            return property != null && double.TryParse(property.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private static XElement GetProperty(XElement element, string name)
        {
            // Only the first properties element is searched. A missing one gives null.
            return element.Element("properties")?.Elements("property").FirstOrDefault(o => (string)o.Attribute("name") == name);
        }

        public static void WriteElementDouble(this XmlWriter writer, string name, double value)
        {
            writer.WriteElementString(name, value.ToString("R", CultureInfo.InvariantCulture));
        }

        public static void WriteAttributeBoolean(this XmlWriter writer, string name, bool value)
        {
            // Lowercase text, which ToBool and bool.TryParse read back as true.
            writer.WriteAttributeString(name, value ? "true" : "false");
        }

        public static void AddXmlEntry(this ZipArchive zip, string name, Action<XmlWriter> write)
        {
            using (var stream = zip.CreateEntry(name).Open())
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                write(writer);
            }
        }

        /// <summary>
        /// Writes the XML gzip-compressed and encrypted, as the package readers expect.
        /// </summary>
        public static void AddGzEncXmlEntry(this ZipArchive zip, string name, byte[] key, byte[] iv, Action<XmlWriter> write)
        {
            // The usings nest writer, gzip, encryption and entry. Disposal runs inner to outer, so
            // gzip writes its final block before the encrypting stream closes. Readers must
            // decrypt before they decompress.
            using (var stream = zip.CreateEntry(name).Open())
            using (var encrypted = Helper.Encrypt(stream, key, iv))
            using (var gzip = new GZipStream(encrypted, CompressionMode.Compress))
            using (var writer = XmlWriter.Create(gzip, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                write(writer);
            }
        }
    }
}
