using Microsoft.Extensions.Logging;
using PELDEBEX.Utils.Configuration;

namespace PELDEBEX.Utils.LogProvider
{
    public static class LogProviderUtils
    {
        public static ILoggerFactory LoggerFactory { get; private set; }

        /// <summary>
        /// Logging to the console, at the levels the settings' Logging section gives.
        /// </summary>
        public static void InitLogging()
        {
            LoggerFactory = Microsoft.Extensions.Logging.LoggerFactory.Create(builder => builder
                .AddConfiguration(GlobalConfigurationUtils.Configuration.GetSection("Logging"))
                .AddConsole());
        }
    }
}
