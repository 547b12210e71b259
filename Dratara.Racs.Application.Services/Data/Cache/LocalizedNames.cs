/*
 * Finds a localization object's ResourceManager by reflection and looks up texts in it, giving
 * back the key whenever no text is found.
 */
using System.Reflection;
using System.Resources;

namespace Dratara.Racs.Application.Services.Data.Cache
{
    /// <summary>
    /// Texts of a localization class (one with a static ResourceManager) looked up by key.
    /// </summary>
    internal static class LocalizedNames
    {
        public static ResourceManager ResourcesOf(object localization)
        {
            if (localization == null)
                return null;
            // Static or instance property; GetValue ignores the target for a static one.
            var property = localization.GetType().GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
            return property == null ? null : property.GetValue(localization) as ResourceManager;
        }

        public static string Localize(ResourceManager resources, string key)
        {
            if (resources == null || string.IsNullOrEmpty(key))
                return key;
            try
            {
                // A missing key and a missing resource set both yield the key.
                return resources.GetString(key) ?? key;
            }
            catch (MissingManifestResourceException)
            {
                return key;
            }
        }
    }
}
