/*
 * Abstract base for files that can be read into a summary, selected by default and given an empty
 * property bag.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.ADAPT
{
    public abstract class AdaptFile : IFile
    {
        public String Name { get; set; }

        public Boolean IsSelected { get; set; }

        public IDictionary<String, Object> Properties { get; set; }

        public AdaptFile()
        {
            IsSelected = true;
            Properties = new Dictionary<String, Object>();
        }

        public abstract void Read(Summary summary);
    }
}
