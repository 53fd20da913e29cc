/*
 * Holds an implement's layout and mount type, width, overlap, hitch distances, offset values and
 * serial number as plain settable values with no checks; the numeric values default to zero.
 */
namespace Brimeto.Ag.FarmModel
{
    public class Implement : BaseObject
    {
        public Implement(string key) : base(key)
        {

        }

        public string LayoutType { get; set; }

        public string MountType { get; set; }

        public double Width { get; set; }

        public double Overlap { get; set; }

        public double HitchtoBoom { get; set; }

        public double HitchtoDrag { get; set; }

        public double LROffset { get; set; }

        public double LRDraft { get; set; }

        public string SerialNumber { get; set; }
    }
}
