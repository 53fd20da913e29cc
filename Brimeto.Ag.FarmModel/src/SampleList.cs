using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// The samples of a data set, kept in memory. Open gives builders over the current samples;
    /// disposing the builder list stores its samples back here.
    /// </summary>
    public class SampleList : IEnumerable<Sample>, IDisposable
    {
        private List<Sample> _samples = new List<Sample>();

        public int Count
        {
            get { return _samples.Count; }
        }

        public SampleListBuilder Open()
        {
            return new SampleListBuilder(this, _samples.Select(o => new SampleBuilder(o)));
        }

        internal void Store(IEnumerable<SampleBuilder> builders)
        {
            _samples = builders.Select(o => new Sample(o)).ToList();
        }

        public IEnumerator<Sample> GetEnumerator()
        {
            return _samples.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            _samples.Clear();
        }
    }
}
