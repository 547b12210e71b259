/*
 * Gives typed static access to the access controller node's localized strings, reading each one by
 * key from the resource set embedded under the given base name. The ResourceManager is created on
 * first use and reused afterwards. Every property looks up its key with Culture.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts of the access controller node: its messages, questions and wait dialog.
    /// </summary>
    public class TreeViewAccessControllerNodeLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded resource's full name, or lookups fail
                    // with MissingManifestResourceException.
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.TreeView.TreeViewAccessControllerNodeLocalization", typeof(TreeViewAccessControllerNodeLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// When left null, GetString uses the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string DiscoveryDevicesAfterHardwareConfigurationTextConfirmation
        {
            // ResourceManager.GetString returns null if the key is absent from the resources.
            get { return ResourceManager.GetString("DiscoveryDevicesAfterHardwareConfigurationTextConfirmation", Culture); }
        }

        public static string MessageInitializingControllerSuccess
        {
            get { return ResourceManager.GetString("MessageInitializingControllerSuccess", Culture); }
        }

        public static string MessageRestartingSuccess
        {
            get { return ResourceManager.GetString("MessageRestartingSuccess", Culture); }
        }

        public static string SwitchControllerToServiceModeConfirmationText
        {
            get { return ResourceManager.GetString("SwitchControllerToServiceModeConfirmationText", Culture); }
        }

        public static string WaitDialogRestartingCaption
        {
            get { return ResourceManager.GetString("WaitDialogRestartingCaption", Culture); }
        }
    }
}
