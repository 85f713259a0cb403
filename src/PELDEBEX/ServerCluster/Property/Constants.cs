namespace PELDEBEX.ServerCluster.Property
{
    public static class Constants
    {
        /// <summary>
        /// The provinces offered for the countries that have them (see
        /// PELDEBEX.ServerCluster.Personal.Constants.ChineseZh_Cn and ChineseZh_Tw).
        /// </summary>
        public static readonly string[] ProvinceList =
        {
            "Anhui", "Beijing", "Chongqing", "Fujian", "Gansu", "Guangdong", "Guangxi", "Guizhou",
            "Hainan", "Hebei", "Heilongjiang", "Henan", "Hong Kong", "Hubei", "Hunan", "Inner Mongolia",
            "Jiangsu", "Jiangxi", "Jilin", "Liaoning", "Macau", "Ningxia", "Qinghai", "Shaanxi",
            "Shandong", "Shanghai", "Shanxi", "Sichuan", "Taiwan", "Tianjin", "Tibet", "Xinjiang",
            "Yunnan", "Zhejiang"
        };

        /// <summary>
        /// In alphabetical order, like ProvinceList. Taiwan is in both lists, while Hong Kong and
        /// Macau appear only as provinces. readonly fixes only the array reference, so writing to
        /// an element changes it for every reader of either list.
        /// </summary>
        public static readonly string[] CountryList =
        {
            "Australia", "Austria", "Belgium", "Brazil", "Canada", "China", "Denmark", "Finland",
            "France", "Germany", "India", "Indonesia", "Ireland", "Italy", "Japan", "Korea",
            "Malaysia", "Mexico", "Netherlands", "New Zealand", "Norway", "Philippines", "Poland",
            "Portugal", "Russia", "Singapore", "South Africa", "Spain", "Sweden", "Switzerland",
            "Taiwan", "Thailand", "Turkey", "United Kingdom", "United States", "Vietnam"
        };
    }
}
