/*
 * Extension methods that read typed values from an XElement's attributes or child elements. Each
 * type has a pair of methods per source: the short form forwards a default (null, false,
 * Guid.Empty, DateTime.MinValue, null or default(TEnum)), and the full form reads the text through
 * StringAttribute or StringElement and parses it with the type's TryParse. A missing node yields
 * null text, which each TryParse rejects, so missing and unparsable text both give the default.
 * Only the enum methods throw, and only for a non-enum type.
 */
using System;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class XmlExtensions
    {
        /// <summary>
        /// Checks only direct children with this exact name; an element with no content still
        /// counts.
        /// </summary>
        public static bool HasElement(this XElement element, string name)
        {
            return element.Element(name) != null;
        }

        public static string StringAttribute(this XElement element, string name)
        {
            return element.StringAttribute(name, null);
        }

        /// <summary>
        /// A present attribute returns its text even when that text is empty; only a missing
        /// attribute gives the default.
        /// </summary>
        public static string StringAttribute(this XElement element, string name, string defaultValue)
        {
            var value = element.Attribute(name);
            return value != null ? value.Value : defaultValue;
        }

        public static string StringElement(this XElement element, string name)
        {
            return element.StringElement(name, null);
        }

        /// <summary>
        /// Reads the first child with this name; XElement.Value joins the text of all its
        /// descendants.
        /// </summary>
        public static string StringElement(this XElement element, string name, string defaultValue)
        {
            var value = element.Element(name);
            return value != null ? value.Value : defaultValue;
        }

        public static bool BoolAttribute(this XElement element, string name)
        {
            return element.BoolAttribute(name, false);
        }

        /// <summary>
        /// bool.TryParse accepts True or False in any case, with surrounding spaces, but not 1 or
        /// 0, which fall back to the default.
        /// </summary>
        public static bool BoolAttribute(this XElement element, string name, bool defaultValue)
        {
            bool value;
            return bool.TryParse(element.StringAttribute(name), out value) ? value : defaultValue;
        }

        public static bool BoolElement(this XElement element, string name)
        {
            return element.BoolElement(name, false);
        }

        public static bool BoolElement(this XElement element, string name, bool defaultValue)
        {
            bool value;
            return bool.TryParse(element.StringElement(name), out value) ? value : defaultValue;
        }

        public static Guid GuidAttribute(this XElement element, string name)
        {
            return element.GuidAttribute(name, Guid.Empty);
        }

        public static Guid GuidAttribute(this XElement element, string name, Guid defaultValue)
        {
            Guid value;
            return Guid.TryParse(element.StringAttribute(name), out value) ? value : defaultValue;
        }

        public static Guid GuidElement(this XElement element, string name)
        {
            return element.GuidElement(name, Guid.Empty);
        }

        public static Guid GuidElement(this XElement element, string name, Guid defaultValue)
        {
            Guid value;
            return Guid.TryParse(element.StringElement(name), out value) ? value : defaultValue;
        }

        public static DateTime DateTimeAttribute(this XElement element, string name)
        {
            return element.DateTimeAttribute(name, DateTime.MinValue);
        }

        /// <summary>
        /// DateTime.TryParse uses the current culture, so the same text can parse differently, or
        /// fail, under other settings; text without a zone gives Kind Unspecified.
        /// </summary>
        public static DateTime DateTimeAttribute(this XElement element, string name, DateTime defaultValue)
        {
            DateTime value;
            return DateTime.TryParse(element.StringAttribute(name), out value) ? value : defaultValue;
        }

        public static DateTime DateTimeElement(this XElement element, string name)
        {
            return element.DateTimeElement(name, DateTime.MinValue);
        }

        public static DateTime DateTimeElement(this XElement element, string name, DateTime defaultValue)
        {
            DateTime value;
            return DateTime.TryParse(element.StringElement(name), out value) ? value : defaultValue;
        }

        public static DateTime? NullableDateTimeAttribute(this XElement element, string name)
        {
            return element.NullableDateTimeAttribute(name, null);
        }

        /// <summary>
        /// Unlike DateTimeAttribute, a missing or bad value can yield null.
        /// </summary>
        public static DateTime? NullableDateTimeAttribute(this XElement element, string name, DateTime? defaultValue)
        {
            DateTime value;
            return DateTime.TryParse(element.StringAttribute(name), out value) ? value : defaultValue;
        }

        public static DateTime? NullableDateTimeElement(this XElement element, string name)
        {
            return element.NullableDateTimeElement(name, null);
        }

        public static DateTime? NullableDateTimeElement(this XElement element, string name, DateTime? defaultValue)
        {
            DateTime value;
            return DateTime.TryParse(element.StringElement(name), out value) ? value : defaultValue;
        }

        public static TEnum EnumAttribute<TEnum>(this XElement element, string name)  where TEnum : struct
        {
            return EnumAttribute<TEnum>(element, name, false, default(TEnum));
        }

        public static TEnum EnumAttribute<TEnum>(this XElement element, string name, bool ignoreCase)  where TEnum : struct
        {
            return EnumAttribute<TEnum>(element, name, ignoreCase, default(TEnum));
        }

        public static TEnum EnumAttribute<TEnum>(this XElement element, string name, TEnum defaultValue)  where TEnum : struct
        {
            return EnumAttribute<TEnum>(element, name, false, defaultValue);
        }

        public static TEnum EnumAttribute<TEnum>(this XElement element, string name, bool ignoreCase, TEnum defaultValue)  where TEnum : struct
        {
            var type = typeof(TEnum);

            // The struct constraint admits any value type, so this check rejects non-enum types
            // before parsing.
            if (!type.IsEnum)
                throw new ArgumentException("T must be an enumerated type");

            TEnum value;
            // Enum.TryParse also accepts numeric text, even numbers no member defines, and
            // comma-separated names; with ignoreCase false, names must match case exactly.
            return Enum.TryParse(element.StringAttribute(name), ignoreCase, out value) ? value : defaultValue;
        }

        public static TEnum EnumElement<TEnum>(this XElement element, string name)  where TEnum : struct
        {
            return EnumElement<TEnum>(element, name, false, default(TEnum));
        }

        public static TEnum EnumElement<TEnum>(this XElement element, string name, bool ignoreCase)  where TEnum : struct
        {
            return EnumElement<TEnum>(element, name, ignoreCase, default(TEnum));
        }

        public static TEnum EnumElement<TEnum>(this XElement element, string name, TEnum defaultValue)  where TEnum : struct
        {
            return EnumElement<TEnum>(element, name, false, defaultValue);
        }

        /// <summary>
        /// Same rules as EnumAttribute, but reads a child element's text.
        /// </summary>
        public static TEnum EnumElement<TEnum>(this XElement element, string name, bool ignoreCase, TEnum defaultValue)  where TEnum : struct
        {
            var type = typeof(TEnum);

            if (!type.IsEnum)
                throw new ArgumentException("T must be an enumerated type");

            TEnum value;
            return Enum.TryParse(element.StringElement(name), ignoreCase, out value) ? value : defaultValue;
        }
    }
}
