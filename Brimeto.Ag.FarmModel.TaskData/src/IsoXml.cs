using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// Reads ISO 11783-10 elements and attributes. An absent attribute reads as null; DDIs are four
  /// hexadecimal digits and times are xs:dateTime, taken as UTC when no zone is given.
  /// </summary>
  internal static class IsoXml
  {
    /// <summary>
    /// The child elements named by T's IsoXmlElementName, each made into a T.
    /// </summary>
    public static List<T> Read<T>(this XElement parent, Func<XElement, T> create)
    {
      var name = typeof(T).GetCustomAttribute<IsoXmlElementNameAttribute>(true).Name;
      return parent.Elements(name).Select(create).ToList();
    }

    public static string Text(this XElement element, string name)
    {
      return element.Attribute(name)?.Value;
    }

    public static long? Long(this XElement element, string name)
    {
      var text = element.Text(name);
      return string.IsNullOrEmpty(text) ? (long?)null : long.Parse(text, CultureInfo.InvariantCulture);
    }

    public static double? Double(this XElement element, string name)
    {
      var text = element.Text(name);
      return string.IsNullOrEmpty(text) ? (double?)null : double.Parse(text, CultureInfo.InvariantCulture);
    }

    public static ushort? Ddi(this XElement element, string name)
    {
      var text = element.Text(name);
      return string.IsNullOrEmpty(text) ? (ushort?)null : ushort.Parse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
    }

    public static DateTime? Time(this XElement element, string name)
    {
      var text = element.Text(name);
      return string.IsNullOrEmpty(text) ? (DateTime?)null : DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
    }
  }
}
