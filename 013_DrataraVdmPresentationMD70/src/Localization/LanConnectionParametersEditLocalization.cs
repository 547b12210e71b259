/*
 * Exposes the labels of the LAN connection parameters editor. The ResourceManager is created by
 * the ?? assignment on first access and then reused. Each label is an expression-bodied property,
 * so its key is looked up afresh on every read.
 */
namespace Dratara.Vdm.Presentation.MD70.Localization
{
    /// <summary>
    /// The localized texts of LanConnectionParametersEditLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class LanConnectionParametersEditLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Vdm.Presentation.MD70.Localization.LanConnectionParametersEditLocalization", typeof(LanConnectionParametersEditLocalization).Assembly));
            }
        }

        /// <summary>
        /// When this is set, it overrides the UI culture for all three labels; a key found in no
        /// culture fallback gives null rather than an exception.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string LabelIPAddress => ResourceManager.GetString("LabelIPAddress", Culture);
        public static string LabelIPPort => ResourceManager.GetString("LabelIPPort", Culture);
        public static string LabelCommunicationKey => ResourceManager.GetString("LabelCommunicationKey", Culture);
    }
}
