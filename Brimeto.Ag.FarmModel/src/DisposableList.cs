/*
 * A List of disposable items whose Dispose calls Dispose on each element in list order; the
 * elements stay in the list afterwards.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public class DisposableList<T> : List<T>, IDisposable where T : IDisposable
    {
        public DisposableList()
        {
        }

        public DisposableList(IEnumerable<T> collection)
            : base(collection)
        {
        }

        public void Dispose()
        {
            foreach (var disposable in this)
            {
                disposable.Dispose();
            }
        }
    }
}
