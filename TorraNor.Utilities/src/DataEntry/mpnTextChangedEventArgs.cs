using System;

namespace TorraNor.Utilities.DataEntry
{
    /// <summary>Raised by a data-entry box when its text has changed.</summary>
    public class mpnTextChangedEventArgs : EventArgs
    {
    }
}
