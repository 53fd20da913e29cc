using System.Collections.Generic;

namespace CalraTro
{
    /// <summary>
    /// The rows of one table the server sent, and the server's row version they are current to.
    /// </summary>
    public class GetEntitiesResult<T>
    {
        public string TypeName { get; set; }
        public List<T> Items { get; set; }
        public byte[] SysRowVersion { get; set; }
    }
}
