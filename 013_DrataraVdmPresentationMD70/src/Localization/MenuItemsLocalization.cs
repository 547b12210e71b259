/*
 * Supplies the two menu item captions from embedded resources, through one lazily created
 * ResourceManager held in a static field.
 */
namespace Dratara.Vdm.Presentation.MD70.Localization
{
    /// <summary>
    /// The localized texts of MenuItemsLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class MenuItemsLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Vdm.Presentation.MD70.Localization.MenuItemsLocalization", typeof(MenuItemsLocalization).Assembly));
            }
        }

        /// <summary>
        /// While this is null, both captions follow the thread's UI culture; a value set here
        /// overrides it.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// This property has no cached value, so a change to Culture takes effect on the next read.
        /// </summary>
        public static string MenuItemConfiguration => ResourceManager.GetString("MenuItemConfiguration", Culture);
        public static string MenuItemCommunicationMonitor => ResourceManager.GetString("MenuItemCommunicationMonitor", Culture);
    }
}
