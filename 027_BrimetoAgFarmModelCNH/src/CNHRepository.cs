namespace Brimeto.Ag.FarmModel.CNH
{
    /// <summary>
    /// The card session of one export: opened before the setup card is made, closed after it has
    /// been written.
    /// </summary>
    public class CNHRepository
    {
        public bool IsOpen { get; private set; }

        public void OpenCard()
        {
            IsOpen = true;
        }

        public void CloseCard()
        {
            IsOpen = false;
        }
    }
}
