/*
 * Abstract base for readable files: each new instance starts selected with an empty property
 * dictionary, and subclasses implement Read to add their contents to a Summary.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.RallaRia
{
    public abstract class JDFile : IFile
    {
        public JDFile()
        {
            IsSelected = true;
            Properties=new Dictionary<string, object>();
        }

        public bool IsSelected { get; set; }

        public string Name { get; set; }

        public IDictionary<string, object> Properties { get; set; }

        public abstract void Read(Summary summary);
    }
}
