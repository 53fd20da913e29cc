/*
 * Small general helpers for collections, streams and time conversion. ToReadOnlyList takes a
 * snapshot, FindOrAdd returns a stable index, and ConvertTimeToUtc chooses the source time zone
 * from the DateTime's Kind.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class MiscellaneousExtensions
    {
        public static ReadOnlyCollection<T> ToReadOnlyList<T>(this IEnumerable<T> list)
        {
            // ToList copies the items, so later changes to the source sequence do not show in the
            // returned collection.
            return new ReadOnlyCollection<T>(list.ToList());
        }

        public static DisposableList<T> ToDisposableList<T>(this IEnumerable<T> list) where T : IDisposable
        {
            return new DisposableList<T>(list);
        }

        public static void CopyTo<T>(this IEnumerable<T> list, T[] array, int index)
        {
            foreach (var item in list)
            {
                // There is no bounds check, so an array too short for the sequence throws
                // IndexOutOfRangeException partway through the copy.
                array[index++] = item;
            }
        }

        public static IEnumerable<T> ReverseFrom<T>(this IList<T> list, int index)
        {
            // Yields from index down to 0 inclusive. For example, index 2 yields list[2], list[1]
            // and list[0]. Because this is an iterator, a bad index only throws when the result is
            // enumerated.
            for (int i = index; i >= 0; i--)
            {
                yield return list[i];
            }
        }

        public static int FindOrAdd<T>(this IList<T> list, T obj)
        {
            int index = list.IndexOf(obj);
            if (index >= 0)
            {
                return index;
            }

            list.Add(obj);
            // After Add, the new item is last, so Count - 1 is its index.
            return list.Count - 1;
        }

        public static bool IsEndOfFile(this Stream stream)
        {
            // Position and Length are only supported on seekable streams, so other streams throw
            // here.
            return stream.Position == stream.Length;
        }

        public static bool IsEndOfFile(this BinaryReader reader)
        {
            return reader.BaseStream.IsEndOfFile();
        }

        public static DateTime ConvertTimeToUtc(this DateTime dateTime, TimeZoneInfo defaultTimeZone)
        {
            return TimeZoneInfo.ConvertTimeToUtc(dateTime, GetTimeZoneInfo(dateTime.Kind, defaultTimeZone));
        }

        private static TimeZoneInfo GetTimeZoneInfo(DateTimeKind dateTimeKind, TimeZoneInfo defaultTimeZone)
        {
            switch (dateTimeKind)
            {
                case DateTimeKind.Utc:
                    return TimeZoneInfo.Utc;
                case DateTimeKind.Local:
                    return TimeZoneInfo.Local;
                // Unspecified times are read in defaultTimeZone. For example, 10:00 Unspecified
                // with a UTC+2 default becomes 08:00 UTC.
                default:
                    return defaultTimeZone;
            }
        }
    }
}
