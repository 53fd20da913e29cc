using System;
using RallaRia.LicenseServer;

namespace RallaRia.CommonDataFramework.ObjectModel.Licensing
{
    /// <summary>
    /// Sent to the licence server by member name, so renaming a member changes what is asked.
    /// </summary>
    public enum LicenseFeature
    {
        Documentation,
        FullFeatureSet
    }

    /// <summary>
    /// The framework's licence check. Plug-ins ask it whether they (and single features) may run;
    /// it asks the licence server for the application id the host initialised it with.
    /// </summary>
    public class LicenseManager
    {
        /// <summary>
        /// Built when the class loads, with its own server client; hosts cannot supply another.
        /// </summary>
        private static readonly LicenseManager _instance = new LicenseManager(new LicenseServerClient());
        private readonly LicenseServerClient _licenseServer;
        private Guid _applicationId = Guid.Empty;

        private LicenseManager(LicenseServerClient licenseServer)
        {
            _licenseServer = licenseServer;
        }

        public static LicenseManager Instance
        {
            get { return _instance; }
        }

        public void Initialize(Guid applicationId)
        {
            // May be called again; later checks use the latest id.
            _applicationId = applicationId;
        }

        public bool IsPluginSupported(string pluginName)
        {
            // Each call asks the server again; nothing here caches the answer.
            return _licenseServer.IsLicensed(_applicationId, pluginName);
        }

        public bool IsFeatureSupported(LicenseFeature feature)
        {
            return _licenseServer.IsLicensed(_applicationId, feature.ToString());
        }
    }

    public class LicenseRequiredException : Exception
    {
        public LicenseRequiredException(string pluginName)
            : base(string.Format("A licence is required for plugin '{0}'.", pluginName))
        {
        }

        public LicenseRequiredException(LicenseFeature feature)
            : base(string.Format("A licence is required for feature '{0}'.", feature))
        {
        }
    }
}
