using Microsoft.Extensions.Configuration;
using PELDEBEX.ServerCluster.Personal.Impl;
using PELDEBEX.Utils.Configuration;

namespace App.Startup
{
    public static class Bootstrapper
    {
        /// <summary>
        /// Hands the addresses of the licence server and the online store, and the service
        /// program, from the settings on to the activation code.
        /// </summary>
        public static void Initialize()
        {
            IConfiguration settings = GlobalConfigurationUtils.Configuration.GetSection("Activation");
            ActivationBiz.LicenseServer = settings["LicenseServer"];
            ActivationBiz.OnlineStore = settings["OnlineStore"];
            ActivationBiz.ServiceProgram = settings["ServiceProgram"];
        }
    }
}
