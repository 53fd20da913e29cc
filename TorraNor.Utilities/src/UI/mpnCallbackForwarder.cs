namespace TorraNor.Utilities.UI
{
    /// <summary>
    /// Wraps the callback a job was given, which may be null: every call is passed on when there
    /// is one, and without one the job just runs to the end.
    /// </summary>
    public class mpnCallbackForwarder : ImpnCallback
    {
        private readonly ImpnCallback _callback;

        public mpnCallbackForwarder(ImpnCallback callback)
        {
            _callback = callback;
        }

        public bool Continue
        {
            get { return _callback == null || _callback.Continue; }
        }

        public void ShowProgress(int minimum, int maximum, string text)
        {
            if (_callback != null)
                _callback.ShowProgress(minimum, maximum, text);
        }

        public bool Increment()
        {
            return _callback == null || _callback.Increment();
        }

        public void EndProgress()
        {
            if (_callback != null)
                _callback.EndProgress();
        }
    }
}
