using System;

namespace TorraNor.LandeFen.CardManager
{
    /// <summary>
    /// A card manager: the MEF contract ([Export(typeof(mpnCardManager))]) through which the host
    /// application finds the managers and asks each one for a reader of a card folder.
    /// </summary>
    public abstract partial class mpnCardManager
    {
        /// <summary>Identifies the manager to the host; archived data is filed under it.</summary>
        public abstract Guid Key { get; }

        public abstract string Name { get; }

        public virtual Version Version
        {
            get { return GetType().Assembly.GetName().Version; }
        }

        /// <summary>A reader of the card in baseFolder, or null when the card is not of this manager's kind.</summary>
        public virtual mpnFieldOpsCardReader GetFieldOpsCardReader(string baseFolder, mpnCardOptions options = null)
        {
            return null;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>A card manager whose cards hold field-operation (as-applied, harvest) data.</summary>
    public abstract partial class mpnFieldOpsCardManager : mpnCardManager
    {
    }

    /// <summary>Options the host passes through to a card reader.</summary>
    public partial class mpnCardOptions
    {
    }
}
