// Stand-in for the display vendor's calibration library (AgLeaderCalibration.AgLeaderCalibrationWrapper),
// which is in no part and no registry. It is not the vendor's maths: it reads a plain layout of the
// 84-byte calibration buffer and computes every value from it and from the arguments.
//   bytes 0-1   dry crop weight x 100 (lb/bu)
//   bytes 2-3   reserved
//   bytes 4-43  ten calibration points for the dry curve: force (ushort), flow x 1000 (ushort)
//   bytes 44-83 ten calibration points for the wet (100 % moisture) curve, laid out the same way
// Words are little-endian, or big-endian for a CNH display (Initialize(true)). Points with force 0
// are unused. Between points the flow is linear, from (0, 0) up to the first point, and past the
// last point it goes on with the last slope.
using System;
using System.Collections.Generic;
using System.Linq;

namespace AgLeaderCalibration
{
    public class AgLeaderCalibrationWrapper
    {
        private byte[] m_buffer = new byte[84];
        private double m_dryWeight;
        private List<KeyValuePair<double, double>> m_dry, m_wet;

        public void Read(byte[] buffer)
        {
            if (buffer == null || buffer.Length < 84)
                throw new ArgumentException("The calibration buffer holds 84 bytes.");
            m_buffer = (byte[])buffer.Clone();
        }

        public void Initialize(bool isCnh)
        {
            Func<int, ushort> word = offset => isCnh
                ? (ushort)((m_buffer[offset] << 8) | m_buffer[offset + 1])
                : (ushort)(m_buffer[offset] | (m_buffer[offset + 1] << 8));
            m_dryWeight = word(0) / 100.0;
            m_dry = ReadPoints(word, 4);
            m_wet = ReadPoints(word, 44);
        }

        private static List<KeyValuePair<double, double>> ReadPoints(Func<int, ushort> word, int offset)
        {
            var points = new List<KeyValuePair<double, double>> { new KeyValuePair<double, double>(0, 0) };
            for (int i = 0; i < 10; i++)
            {
                ushort force = word(offset + i * 4);
                if (force > 0)
                    points.Add(new KeyValuePair<double, double>(force, word(offset + i * 4 + 2) / 1000.0));
            }
            return points.OrderBy(p => p.Key).ToList();
        }

        private static double Curve(List<KeyValuePair<double, double>> points, double force)
        {
            if (points.Count < 2)
                return 0;
            int i = 1;
            while (i < points.Count - 1 && points[i].Key < force)
                i++;
            var a = points[i - 1];
            var b = points[i];
            return a.Value + (force - a.Key) * (b.Value - a.Value) / (b.Key - a.Key);
        }

        public double CropWeight(double moisture)
        {
            return m_dryWeight * 100.0 / (100.0 - Math.Min(moisture, 99.0));
        }

        public double CropWeightCane()
        {
            return m_dryWeight;
        }

        public double CropWeightForage(double moisture, int cropId)
        {
            return CropWeight(moisture);
        }

        public double CalculateSampleFlow(ushort force, double moisture)
        {
            return Curve(m_dry, force) * (100.0 - moisture) / 100.0 + Curve(m_wet, force) * moisture / 100.0;
        }

        public double CalculateSampleCane(ushort force)
        {
            return Curve(m_dry, force);
        }

        public double CalculateSampleForage(ushort force, double moisture, int cropId)
        {
            return CalculateSampleFlow(force, moisture);
        }
    }
}
