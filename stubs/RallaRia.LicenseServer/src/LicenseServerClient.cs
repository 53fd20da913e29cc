// Stands in for the framework's licence server, which the object model's LicenseManager asks
// whether an application may use a plug-in or a feature. The real server cannot be had here; this
// stand-in always refuses, so every licence check stays in force.
using System;

namespace RallaRia.LicenseServer
{
    public class LicenseServerClient
    {
        /// <summary>Asks whether the application holds a licence for the product (plug-in or feature).</summary>
        public bool IsLicensed(Guid applicationId, string product)
        {
            return false;
        }
    }
}
