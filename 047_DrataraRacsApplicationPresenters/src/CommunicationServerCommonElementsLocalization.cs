/*
 * Holds the message shown when an active communication server may not be deleted, read from
 * embedded resources through a ResourceManager created on first use.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts of the communication server node.
    /// </summary>
    public class CommunicationServerCommonElementsLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.TreeView.CommunicationServerCommonElementsLocalization", typeof(CommunicationServerCommonElementsLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string CannotDeleteActiveCommunicationServerMessage
        {
            // Read afresh on every use with the current Culture, so a caller that keeps the string
            // keeps the language it had when read.
            get { return ResourceManager.GetString("CannotDeleteActiveCommunicationServerMessage", Culture); }
        }
    }
}
