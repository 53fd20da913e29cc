/*
 * Exposes a file's name, a selection flag and a string-keyed property bag.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public interface IFile
    {
        string Name { get; }
        bool IsSelected { get; set; }
        IDictionary<string, object> Properties { get; }
    }
}
