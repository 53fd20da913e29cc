/*
 * Holds a file's size and the time and position of its first good point. CompareTo orders by
 * timeStamp alone, while Equals requires all four fields to match, so two entries can compare as 0
 * without being equal.
 */
using System;

namespace CyviTor
{
public class FirstPointMetaData : IComparable, IEquatable<FirstPointMetaData>
{
        public FirstPointMetaData()
        {
            ;
        }

        public FirstPointMetaData(long fileSize, long timeStamp, double longitude, double latitude)
        {
            this.fileSize = fileSize;
            this.timeStamp = timeStamp;
            this.longitude = longitude;
            this.latitude = latitude;
        }

        /// <summary>
        ///     size of the file in bytes
        /// </summary>
        public long fileSize { get; set; }

        /// <summary>
        ///     timestamp of the first good points
        /// </summary>
        public long timeStamp { get; set; }

        /// <summary>
        ///     longitude of the first points
        /// </summary>
        public double longitude { get; set; }

        /// <summary>
        ///     latitude of the first point
        /// </summary>
        public double latitude { get; set; }

        /// <summary>
        /// Anything that is not a FirstPointMetaData, null included, makes this return -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            var other = obj as FirstPointMetaData;
            if (other != null)
            {
                if (other.timeStamp == timeStamp)
                {
                    return 0;
                }

                if (other.timeStamp < timeStamp)
                {
                    return 1;
                }
            }

            return -1;
        }

        public override int GetHashCode()
        {
            // Sums the four fields and truncates to int, so timeStamp 100, fileSize 20, longitude
            // -90.5 and latitude 40.2 give 69. Values equal under Equals always get the same hash.
            return (int) (timeStamp + fileSize + longitude + latitude);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            var objAsFirstPointMetaData = obj as FirstPointMetaData;
            if (objAsFirstPointMetaData == null) return false;
            return Equals(objAsFirstPointMetaData);
        }

        public bool Equals(FirstPointMetaData other)
        {
            if (other == null) return false;
            // The coordinates are compared with exact double equality.
            return other.timeStamp == timeStamp && other.fileSize == fileSize &&
                   other.longitude == longitude && other.latitude == latitude;
        }
}
}
