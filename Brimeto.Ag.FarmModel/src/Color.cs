/*
 * Stores an RGB color packed into one uint as 0x00RRGGBB, with red in bits 16 to 23, green in 8 to
 * 15 and blue in 0 to 7. Each channel property shifts and masks its byte back out, and equality
 * and hashing use only the packed value.
 */
namespace Brimeto.Ag.FarmModel
{
    public struct Color
    {
        private const int RedShift = 16;
        private const int GreenShift = 8;
        private const int BlueShift = 0;

        private readonly uint _value;

        public Color(byte r, byte g, byte b)
        {
            // Each byte is widened to int before shifting, so no bits are lost: r=1, g=2, b=3
            // gives 65536 + 512 + 3 = 66051.
            _value = (uint)(r << RedShift | g << GreenShift | b);
        }

        /// <summary>
        /// Red value.
        /// </summary>
        public byte R { get { return ((byte)((_value >> RedShift) & 0xff)); } }

        /// <summary>
        /// Green value.
        /// </summary>
        public byte G { get { return ((byte)((_value >> GreenShift) & 0xff)); } }

        /// <summary>
        /// Blue value.
        /// </summary>
        public byte B { get { return ((byte)(_value & 0xff)); } }

        public override bool Equals(object obj)
        {
            return obj != null && obj is Color && this == (Color) obj;
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        public static bool operator ==(Color a, Color b)
        {
            return a._value == b._value;
        }

        public static bool operator !=(Color a, Color b)
        {
            return a._value != b._value;
        }
    }
}
