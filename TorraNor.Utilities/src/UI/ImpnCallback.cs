namespace TorraNor.Utilities.UI
{
    /// <summary>
    /// Progress and cancel channel that the host application hands to long jobs (card reads,
    /// archives). Continue turns false when the user cancels.
    /// </summary>
    public interface ImpnCallback
    {
        bool Continue { get; }

        void ShowProgress(int minimum, int maximum, string text);

        /// <summary>Advances the progress by one step; returns Continue.</summary>
        bool Increment();

        void EndProgress();
    }
}
