namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A part of a section; its offsets are relative to the parent section.
    /// </summary>
    public class SubSection : Section
    {
        public SubSection(string key) : base(key)
        {
        }

        public Section Section { get; set; }
    }
}
