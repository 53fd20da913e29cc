using System;

namespace TorraNor.LandeFen.CardManager
{
    /// <summary>A reader of one card folder for one card manager.</summary>
    public abstract partial class mpnCardReader
    {
        protected mpnCardReader(Guid key, string baseFolder, mpnCardManager cardManager)
        {
            Key = key;
            BaseFolder = baseFolder;
            CardManager = cardManager;
        }

        public Guid Key { get; private set; }
        public string BaseFolder { get; private set; }
        public mpnCardManager CardManager { get; private set; }

        public string Name
        {
            // Without a manager, the reader's own type name stands in as the name.
            get { return CardManager == null ? GetType().Name : CardManager.Name; }
        }
    }
}
