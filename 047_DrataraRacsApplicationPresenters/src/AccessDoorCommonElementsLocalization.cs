/*
 * Gives the captions of the door node's two commands, each looked up in an embedded resource set
 * through a ResourceManager created on first use. Culture, when set, selects the language of both
 * captions at once; while it is null the calling thread's UI culture decides.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts of the door node's allowed credentials and users commands.
    /// </summary>
    public class AccessDoorCommonElementsLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.TreeView.AccessDoorCommonElementsLocalization", typeof(AccessDoorCommonElementsLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string AllowedCredentialsBtnCaption
        {
            // A key missing from the resources makes GetString return null, so the caller would
            // get no caption rather than an exception.
            get { return ResourceManager.GetString("AllowedCredentialsBtnCaption", Culture); }
        }

        public static string AllowedUsersBtnCaption
        {
            get { return ResourceManager.GetString("AllowedUsersBtnCaption", Culture); }
        }
    }
}
