/*
 * Shares an asset's coordinates, name and UTC update time, with an optional sender object.
 */
using System;

namespace Mitevex.Core
{
    public interface IShareService
    {
        void ShareAssetLocation(double latitude, double longitude, DateTime lastUpdatedUTC, string name, object sender = null);
    }
}
