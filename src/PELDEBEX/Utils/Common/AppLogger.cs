using System;
using Microsoft.Extensions.Logging;
using PELDEBEX.Utils.LogProvider;

namespace PELDEBEX.Utils.Common
{
    public static class AppLogger
    {
        /// <summary>
        /// A logger named after the given type, from the logging that LogProviderUtils set up.
        /// </summary>
        public static ILogger CreateLogger(Type type)
        {
            return LogProviderUtils.LoggerFactory.CreateLogger(type);
        }
    }
}
