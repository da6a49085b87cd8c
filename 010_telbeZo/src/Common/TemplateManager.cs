using DevExpress.LookAndFeel;

namespace telbeZo
{
    /// <summary>
    /// The skin of the program's windows, chosen by the user ("Default" is the plain look).
    /// </summary>
    static class TemplateManager
    {
        public static string Skin { get; private set; } = "Default";

        /// <summary>
        /// With applyNow false the skin is only remembered, for the next start.
        /// </summary>
        public static void ApplySkin(string skinName, bool applyNow)
        {
            Skin = skinName;
            if (applyNow)
            {
                UserLookAndFeel.Default.SetSkinStyle(skinName);
            }
        }
    }
}
