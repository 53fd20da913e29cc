using System;
using System.IO;
using System.Linq;

namespace TorraNor.GIS.WKT
{
    public static class mpnWKTFactory
    {
        #region Public Static Methods
        public static string[] SplitParts(string wkt, string delimiter)
        {
            string stripWKT = StripType(wkt);
            // The length of the delimiter's leading closing parentheses tells how deep the outer
            // wrapper is. When the text is nested one level deeper, the outer pair is removed.
            if(stripWKT[delimiter.Split(',')[0].Length] == '(')
                stripWKT = stripWKT.Substring(1, stripWKT.Length - 2);
            string adj = delimiter.Replace(',', '|');
            // The comma inside the delimiter becomes '|' so each piece keeps its parentheses. The
            // delimiter must match exactly, with no spaces.
            stripWKT = stripWKT.Replace(delimiter, adj);
            string[] parts = stripWKT.Split('|');
            return parts;
        }

        /// <summary>
        /// Drops one character at a time until the text starts with '('. For example, "POLYGON (("
        /// takes eight steps.
        /// </summary>
        public static string StripType(string wkt)
        {
            //Trim off 'primitive type'
            while (!wkt.StartsWith("(")) { wkt = wkt.Substring(1); };
            return wkt;
        }

        /// <summary>
        /// Type is chosen by a case-insensitive prefix after trimming. Any other type gives null.
        /// </summary>
        public static ImpnWKT ParseWKT(string wkt)
        {
            if (wkt.Trim().StartsWith("Polygon", StringComparison.OrdinalIgnoreCase))
                return new mpnWKTPolygon(wkt);
            if (wkt.Trim().StartsWith("MultiPolygon", StringComparison.OrdinalIgnoreCase))
                return new mpnWKTMultiPolygon(wkt);
            if (wkt.Trim().StartsWith("LineString", StringComparison.OrdinalIgnoreCase))
                return new mpnWKTLine(wkt);
            return null;
        }

        public static ImpnWKT ParseWKT(byte[] wkb)
        {
            MemoryStream ms = new MemoryStream(wkb);
            try
            {
                BinaryReader reader = new BinaryReader(ms);
                // First byte of byte array is order bit flag
                byte orderByte = reader.ReadByte();
                uint geomType = reader.ReadUInt32();
                // The codes match WKTType: 2 line, 3 polygon, 6 multipolygon. Point and every
                // other code give null.
                if (geomType == 1)
                {//POINT
                    return null;
                }
                else if (geomType == 2)
                {//LINESTRING
                    return new mpnWKTLine(reader);
                }
                else if (geomType == 3)
                {//POLYGON
                    return new mpnWKTPolygon(reader);
                }
                else if (geomType == 6)
                {//MULTIPOLYGON
                    return new mpnWKTMultiPolygon(reader);
                }
                else //other not yet supported
                    return null;
            }
            finally
            {
                // Disposing here is fine because the constructors read everything before
                // returning.
                if (ms != null)
                    ms.Dispose();
            }
        }

        /// <summary>
        /// Takes interleaved x,y. The search skips the last pair, which in a closed ring repeats
        /// the first.
        /// </summary>
        public static Boolean IsClockwise(double[] vertices)
        {//Copy from 1. below - 
            //see #1 http://stackoverflow.com/questions/1165647/how-to-determine-if-a-list-of-polygon-points-are-in-clockwise-order
            int most = 0;
            int	 high = vertices.Length - 3;
            double highest = double.MaxValue;
            //find highest vertice in list
            for (int i = 1; i <= high; i += 2)
            {
                // Odd indexes hold y values, so this finds the vertex with the smallest y.
                if (vertices[i] < highest) { highest = vertices[i]; most = i; }
            }

            // use the first, highest, last points to determine direction of rotation...
            double prex = vertices[most - 1];  // ...between highest and it's predecessor
            double prey = vertices[most];
            int nxtp;                       // index of next point
            // Wraps around: past the last searched vertex the successor is the first, and before
            // the first the predecessor is the last searched.
            if (most == high) nxtp = 1;     // if highest is last point... (yes very modular indexing...?!?)
            else nxtp = most + 2;
            double nxtx = vertices[nxtp - 1];     // ...between highest and it's successor
            double nxty = vertices[nxtp];

            // determine the rotation between highest and: predecessor and successor
            int prep; // index of pre previous point
            if (most == 1) prep = high; // if highest is first point
            else prep = most - 2;
            double prpx = vertices[(prep - 1) % vertices.Length];
            double prpy = vertices[(prep) % vertices.Length];

            // work with the "highest" having angle greater than PI (between: pred->this, and -pred)
            double anglenxtp = Math.Atan2(nxty - prey, nxtx - prex);
            double angleprep = Math.Atan2(prpy - prey, prpx - prex);

            // Compares the direction toward the successor with the direction toward the
            // predecessor, both taken from the smallest-y vertex.
            return (anglenxtp > angleprep);
        }
        #endregion
    }
}
