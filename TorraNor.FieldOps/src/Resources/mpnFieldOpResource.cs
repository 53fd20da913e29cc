using System;

namespace TorraNor.FieldOps.Resources
{
    /// <summary>
    /// A resource (machine, component, sensor, container, product…) that field operations use.
    /// SrcObject and SrcKey tie it to what it was read from.
    /// </summary>
    public abstract partial class mpnFieldOpResource
    {
        public Guid Key { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public mpnFieldOpResource Parent { get; set; }
        public object SrcObject { get; set; }
        public Guid? SrcKey { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
