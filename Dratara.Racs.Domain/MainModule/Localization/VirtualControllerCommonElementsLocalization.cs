/*
 * Gives the virtual controller's messages about exporting waiting events, read from the resource
 * by key in the culture set on Culture.
 */
namespace Dratara.Racs.Domain.MainModule.Localization
{
    public static class VirtualControllerCommonElementsLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of VirtualControllerCommonElementsLocalization.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Built on first use and then reused by both message properties.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Localization.VirtualControllerCommonElementsLocalization", typeof(VirtualControllerCommonElementsLocalization).Assembly));
            }
        }

        /// <summary>
        /// Null means the lookup follows the current UI culture of the calling thread.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string MessageExportingWaitingEventsNotExistsError => ResourceManager.GetString("MessageExportingWaitingEventsNotExistsError", Culture);

        public static string MessageExportingWaitingEventsSuccess => ResourceManager.GetString("MessageExportingWaitingEventsSuccess", Culture);
    }
}
