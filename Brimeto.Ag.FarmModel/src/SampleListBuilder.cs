using System;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Editable samples of one SampleList; the changes are stored when this is disposed.
    /// </summary>
    public class SampleListBuilder : IEnumerable<SampleBuilder>, IDisposable
    {
        private readonly SampleList _list;
        private readonly List<SampleBuilder> _builders;

        internal SampleListBuilder(SampleList list, IEnumerable<SampleBuilder> builders)
        {
            _list = list;
            // Copied so the builders are made once, here. The Select that Open passes would make
            // new builders on each enumeration.
            _builders = new List<SampleBuilder>(builders);
        }

        public void Add(SampleBuilder sample)
        {
            _builders.Add(sample);
        }

        public IEnumerator<SampleBuilder> GetEnumerator()
        {
            return _builders.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            // Each call stores again, replacing all of the list's samples with these builders as
            // they are now.
            _list.Store(_builders);
        }
    }
}
