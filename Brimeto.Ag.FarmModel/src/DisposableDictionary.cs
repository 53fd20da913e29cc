/*
 * A Dictionary whose Dispose runs the selector on each key/value pair and disposes whatever object
 * it returns, skipping null results; the entries stay in the dictionary afterwards.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public class DisposableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IDisposable
    {
        private readonly Func<KeyValuePair<TKey, TValue>, IDisposable> selector;

        public DisposableDictionary(Func<KeyValuePair<TKey, TValue>, IDisposable> selector)
        {
            this.selector = selector;
        }

        public void Dispose()
        {
            foreach (var pair in this)
            {
                var disposable = selector(pair);
                if (disposable != null)
                    disposable.Dispose();
            }
        }
    }
}
