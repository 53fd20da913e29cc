using System;
using System.Collections.Generic;
using TorraNor.Resource.Data;

namespace TorraNor.Resource.Definitions
{
    /// <summary>
    /// A layer template as the data store keeps it: which source attribute fills each of the
    /// layer's attributes. A template without a business is the system's, offered to every grower.
    /// </summary>
    public class mpnLayerTemplateDefinition
    {
        public Guid Key { get; set; }
        public string Name { get; set; }
        public Guid? BusinessKey { get; set; }
        public mpnLayerType LayerType { get; set; }
        public mpnXRefType XRefType { get; set; }

        /// <summary>Source attribute name by layer attribute name.</summary>
        public Dictionary<string, string> Attributes { get; set; } = new Dictionary<string, string>();
    }
}
