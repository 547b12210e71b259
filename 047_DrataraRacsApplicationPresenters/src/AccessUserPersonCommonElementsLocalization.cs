/*
 * Looks up the text of the find button in this class's embedded resources, through a
 * ResourceManager that is built on the first read and reused after that. Culture, if set, picks
 * the language; otherwise the calling thread's UI culture is used.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts of the person commands shown from the tree.
    /// </summary>
    public class AccessUserPersonCommonElementsLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded resource's full name, or GetString
                    // throws instead of returning text.
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.TreeView.AccessUserPersonCommonElementsLocalization", typeof(AccessUserPersonCommonElementsLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string ButtonFindText
        {
            get { return ResourceManager.GetString("ButtonFindText", Culture); }
        }
    }
}
