namespace PELDEBEX.ServerCluster.Personal
{
    class Constants
    {
        public static string ClientShortcut = "client.jpg";
        public static string LeftPanel = "wizard.jpg";

        /// <summary>
        /// Set by the launcher from the language service before the wizard is built.
        /// </summary>
        public static string ProductName;

        /// <summary>
        /// The registry key, under the local machine, of the product named by {0}.
        /// </summary>
        public static string RegistryPath = @"SOFTWARE\PELDEBEX\{0}";
        public static string ActivationKey = "SerialNumber";

        /// <summary>
        /// The two countries of Property.Constants.CountryList that take a province from the list.
        /// </summary>
        public static string ChineseZh_Cn = "China";
        public static string ChineseZh_Tw = "Taiwan";
    }
}
