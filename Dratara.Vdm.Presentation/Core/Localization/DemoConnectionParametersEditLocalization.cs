/*
 * Gives the demo connection editor's texts (the device version label, the demo connection label
 * and its explanation), each read by key from the embedded resources, with the resource manager
 * made on first use.
 */
namespace Dratara.Vdm.Presentation.Core.Localization
{
    /// <summary>
    /// The localized texts of DemoConnectionParametersEditLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class DemoConnectionParametersEditLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Vdm.Presentation.Core.Localization.DemoConnectionParametersEditLocalization", typeof(DemoConnectionParametersEditLocalization).Assembly));
            }
        }

        /// <summary>
        /// Null unless set, so lookups use the current UI culture; once set, all three texts come
        /// from that one culture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string LabelDeviceVersion => ResourceManager.GetString("LabelDeviceVersion", Culture);
        public static string LabelDemoConnection => ResourceManager.GetString("LabelDemoConnection", Culture);
        public static string LabelDemoConnectionInfo => ResourceManager.GetString("LabelDemoConnectionInfo", Culture);
    }
}
