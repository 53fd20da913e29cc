using TorraNor.COM.FODM;

namespace TorraNor.FODDs.ilfFOD
{
    /// <summary>
    /// Hands progress on to the host's callback, or to another forwarder, shifted by Offset, so a
    /// run split in parts (one part a file) reports one range. With no callback nothing is shown
    /// and the run is never asked to stop.
    /// </summary>
    public class FODMCallbackForwarder
    {
        private IfoCallBack _callback = null;
        private FODMCallbackForwarder _parent = null;
        private int _position = 0;

        public FODMCallbackForwarder(IfoCallBack callback)
        {
            _callback = callback;
        }

        public FODMCallbackForwarder(FODMCallbackForwarder parent)
        {
            _parent = parent;
        }

        public int Offset { get; set; }

        public void StartProgress(FODM_ProgressTypes type, int min, int max)
        {
            _position = min;
            if (_parent != null)
                _parent.StartProgress(type, min, max);
            else if (_callback != null)
                _callback.StartProgress(type, min, max);
        }

        /// <summary>
        /// False when the host asks to stop.
        /// </summary>
        public bool Progress(int value)
        {
            _position = value;
            if (_parent != null)
                return _parent.Progress(value + Offset);
            return _callback == null || _callback.Progress(value + Offset);
        }

        public bool Increment()
        {
            return Progress(_position + 1);
        }

        public void EndProgress()
        {
            if (_parent != null)
                _parent.EndProgress();
            else if (_callback != null)
                _callback.EndProgress();
        }
    }
}
