/*
 * Exposes role texts from an embedded resource table. The ResourceManager is created on first
 * access and then shared, and Culture, when null, leaves the lookup to the current UI culture.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Texts shared by the screens and tree nodes of roles.
    /// </summary>
    public class RoleCommonElementsLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must name the embedded resource exactly, including the Roles
                    // segment, or lookups throw MissingManifestResourceException.
                    resourceMan = new ResourceManager("Dratara.Application.Presenters.StandardView.Common.Roles.RoleCommonElementsLocalization", typeof(RoleCommonElementsLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string RoleDeleteConfirmationMessage
        {
            // Returns null if the resource lacks this key.
            get { return ResourceManager.GetString("RoleDeleteConfirmationMessage", Culture); }
        }
    }
}
