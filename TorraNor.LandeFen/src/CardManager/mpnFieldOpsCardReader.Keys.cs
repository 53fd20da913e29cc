using System.Collections.Generic;
using System.Linq;

namespace TorraNor.LandeFen.CardManager
{
    public abstract partial class mpnFieldOpsCardReader
    {
        /// <summary>The keys of the files selected for processing and archiving.</summary>
        protected List<string> GetSelectedFileKeys()
        {
            return Files.Where(f => f.Selected).Select(f => f.Key).ToList();
        }
    }
}
