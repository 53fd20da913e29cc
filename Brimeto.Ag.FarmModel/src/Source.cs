using System;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// The display or card the summary was read from.
    /// </summary>
    public class Source
    {
        public Guid Guid { get; set; }
        public string FileName { get; set; }
        public string DisplayType { get; set; }
        public string SerialNumber { get; set; }
    }
}
