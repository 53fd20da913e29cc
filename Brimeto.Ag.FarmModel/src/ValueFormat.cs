/*
 * A plain holder for a suffix, scale, offset and decimal count.
 */
namespace Brimeto.Ag.FarmModel
{
    public class ValueFormat
    {
        public string Suffix { get; set; }
        public double Scale { get; set; }
        public double Offset { get; set; }
        public int Decimals { get; set; }
    }
}
