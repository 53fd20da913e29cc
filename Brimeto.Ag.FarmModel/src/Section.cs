namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A section of an implement, placed by its offsets from the machine.
    /// </summary>
    public class Section : BaseObject, ISection
    {
        public Section(string key) : base(key)
        {
        }

        public double Width { get; set; }

        public double CenterOffset { get; set; }

        public double InLineOffset { get; set; }

        public double VerticalOffset { get; set; }
    }
}
