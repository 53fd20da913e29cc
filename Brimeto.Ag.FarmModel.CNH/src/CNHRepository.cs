namespace Brimeto.Ag.FarmModel.CNH
{
    /// <summary>
    /// The card session of one export: opened before the setup card is made, closed after it has
    /// been written. The card keeps no file open between the two, so there is nothing to hold here.
    /// </summary>
    public class CNHRepository
    {
        public void OpenCard()
        {
        }

        public void CloseCard()
        {
        }
    }
}
