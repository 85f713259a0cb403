// Stand-in for DevExpress LookAndFeel, Skins and UserSkins (not served by any registry): the skin
// calls keep the chosen style; drawing stays with Windows Forms.
using System.Collections.Generic;

namespace DevExpress.LookAndFeel
{
    public class SkinStyle
    {
        public static readonly SkinStyle WXICompact = new SkinStyle("WXI Compact");

        private SkinStyle(string skinName)
        {
            SkinName = skinName;
        }

        public string SkinName { get; }
    }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; private set; } = "DevExpress Style";

        /// <summary>
        /// A skin that is not registered leaves the current one in place.
        /// </summary>
        public void SetSkinStyle(string skinName)
        {
            if (DevExpress.Skins.SkinManager.Skins.Contains(skinName))
            {
                SkinName = skinName;
            }
        }

        public void SetSkinStyle(SkinStyle style)
        {
            SetSkinStyle(style.SkinName);
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool AllowFormSkins { get; private set; }

        internal static HashSet<string> Skins { get; } = new HashSet<string> { "DevExpress Style", "WXI Compact" };

        public static void EnableFormSkins()
        {
            AllowFormSkins = true;
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
            DevExpress.Skins.SkinManager.Skins.UnionWith(new[] { "Black", "Blue", "Caramel", "Coffee" });
        }
    }
}
