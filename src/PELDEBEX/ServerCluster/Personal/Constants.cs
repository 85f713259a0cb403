using PELDEBEX.Library.CommonLibrary;
using PELDEBEX.Client.Language;
namespace PELDEBEX.ServerCluster.Personal
{
    class Constants
    {
        public static string ClientShortcut = "client.jpg";
        public static string LeftPanel = "wizard.jpg";

        /// <summary>
        /// Read from the language service on each call, so the name follows the current language.
        /// </summary>
        public static string ProductName()
        {
            return LanguageService.GetString("Constants.ProductName");
        }
    }
}
