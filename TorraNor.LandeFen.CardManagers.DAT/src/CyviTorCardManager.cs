using TorraNor.LandeFen.CardManager;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    /// <summary>
    /// Binds the CyviTor plugin to a card manager under the given key.
    /// </summary>
    internal class CyviTorCardManager : ADAPTCardManager
    {
        public CyviTorCardManager(System.Guid key) : base(key, "CyviTor CardManager", "CyviTor Plugin")
        {
        }
    }
}
