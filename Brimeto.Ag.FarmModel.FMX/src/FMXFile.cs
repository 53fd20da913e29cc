using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.FMX
{
    /// <summary>
    /// A field or task folder found by FMXReader; Read adds what it holds to the summary.
    /// </summary>
    public abstract class FMXFile : IFile
    {
        public string Name { get; set; }

        public bool IsSelected { get; set; } = true;

        public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public abstract void Read(Summary summary);
    }
}
