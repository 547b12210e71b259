/*
 * Defines the image keys for communication server tree nodes and builds the image list that pairs
 * each key with a raster image from the system image service. The keys returned by
 * GetCommunicationServerWorkingStateImageKey are among those in the array from GetTreeNodeImages,
 * so a node that uses them finds a matching image there.
 */
using System.Drawing;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public static class CommunicationServerTreeNodeViewImageKeys
    {
        public const string COMMUNICATION_SERVER_FOLDER_IMAGE_KEY = "network";
        public const string COMMUNICATION_SERVER_ACTIVE_IMAGE_KEY = "communication_server_active";
        public const string COMMUNICATION_SERVER_INACTIVE_IMAGE_KEY = "communication_server_inactive";
        public const string COMMUNICATION_SERVER_UNKNOWN_STATE_IMAGE_KEY = "communication_server_unknown";
        public const string COMMUNICATION_SERVER_IMAGE_KEY = "communication_server";

        /// <summary>
        /// Builds five entries, one for each key constant. The folder image is requested with
        /// different arguments from the four server images, and the plain server image uses the
        /// one-argument form of the service call.
        /// </summary>
        public static TreeNodeImage[] GetTreeNodeImages(ISystemImageService systemImageService) =>
            new[]
            {
                new TreeNodeImage {Image = (Image) systemImageService.GetRasterSystemObjectImage((short) 2134, (byte) 8), Key = COMMUNICATION_SERVER_ACTIVE_IMAGE_KEY},
                new TreeNodeImage {Image = (Image) systemImageService.GetRasterSystemObjectImage((short) 2134, (byte) 9), Key = COMMUNICATION_SERVER_INACTIVE_IMAGE_KEY},
                new TreeNodeImage {Image = (Image) systemImageService.GetRasterSystemObjectImage((short) 2134, (byte) 10), Key = COMMUNICATION_SERVER_UNKNOWN_STATE_IMAGE_KEY},
                new TreeNodeImage {Image = (Image) systemImageService.GetRasterSystemObjectImage((short) 1048, (byte) 11), Key = COMMUNICATION_SERVER_FOLDER_IMAGE_KEY},
                new TreeNodeImage {Image = (Image) systemImageService.GetRasterSystemObjectImage((short) 2134), Key = COMMUNICATION_SERVER_IMAGE_KEY}
            };

        /// <summary>
        /// Only 1 gives the active key and only 0 gives the inactive key. Any other value, such as
        /// 2 or 255, falls through to the unknown-state key, so every byte maps to a key that has
        /// an image.
        /// </summary>
        public static string GetCommunicationServerWorkingStateImageKey(byte workingState)
        {
            switch (workingState)
            {
                case 1:
                    return COMMUNICATION_SERVER_ACTIVE_IMAGE_KEY;
                case 0:
                    return COMMUNICATION_SERVER_INACTIVE_IMAGE_KEY;
                default:
                    return COMMUNICATION_SERVER_UNKNOWN_STATE_IMAGE_KEY;
            }
        }
    }
}
