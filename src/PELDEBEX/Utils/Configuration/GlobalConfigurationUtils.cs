using System.IO;
using Microsoft.Extensions.Configuration;

namespace PELDEBEX.Utils.Configuration
{
    /// <summary>
    /// The program's settings, read once at start; the rest of the program reads Configuration.
    /// </summary>
    public static class GlobalConfigurationUtils
    {
        public static IConfiguration Configuration { get; private set; }

        /// <summary>
        /// Reads the JSON settings held in the given bytes.
        /// </summary>
        public static void InitConfiguration(byte[] settings)
        {
            Configuration = new ConfigurationBuilder().AddJsonStream(new MemoryStream(settings)).Build();
        }
    }
}
