namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System.Drawing;
    using Dratara.Application.Services.Images;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// Keys for the tree node images
    /// </summary>
    public static class VirtualControllerServerTreeNodeViewImageKeys
    {
        /// <summary>
        /// The virtual controller folder
        /// </summary>
        public const string VIRTUAL_CONTROLLER_SERVER_FOLDER = "virtual_controller";

        /// <summary>
        /// The voca active image key
        /// </summary>
        public const string VIRTUAL_CONTROLLER_ACTIVE_IMAGE_KEY = "virtual_controller_active";

        /// <summary>
        /// The voca inactive image key
        /// </summary>
        public const string VIRTUAL_CONTROLLER_INACTIVE_IMAGE_KEY = "virtual_controller_inactive";

        /// <summary>
        /// The voca unknown image key
        /// </summary>
        public const string VIRTUAL_CONTROLLER_UNKNOWN_IMAGE_KEY = "virtual_controller_unknown";

        /// <summary>
        /// The st virtual controller image key
        /// </summary>
        public const string VIRTUAL_CONTROLLER_SERVER = "virtual_controller";

        /// <summary>
        /// Gets the tree node images
        /// </summary>
        /// <param name="systemImageService">The system image service</param>
        /// <returns>The images</returns>
        public static TreeNodeImage[] GetTreeNodeImages(ISystemImageService systemImageService)
        {
            // The first three images come from one system object picked by state index, and the
            // folder image from another; each is registered under the key that nodes refer to.
            return new[]
            {
                new TreeNodeImage { Image = (Image)systemImageService.GetRasterSystemObjectImage((short)2100, (byte)8), Key = VIRTUAL_CONTROLLER_ACTIVE_IMAGE_KEY },
                new TreeNodeImage { Image = (Image)systemImageService.GetRasterSystemObjectImage((short)2100, (byte)9), Key = VIRTUAL_CONTROLLER_INACTIVE_IMAGE_KEY },
                new TreeNodeImage { Image = (Image)systemImageService.GetRasterSystemObjectImage((short)2100, (byte)10), Key = VIRTUAL_CONTROLLER_UNKNOWN_IMAGE_KEY },
                new TreeNodeImage { Image = (Image)systemImageService.GetRasterSystemObjectImage((short)2134), Key = VIRTUAL_CONTROLLER_SERVER_FOLDER }

            };
        }

        /// <summary>
        /// Gets the virtual controller service state image key
        /// </summary>
        /// <param name="workingState">The working state</param>
        /// <returns>The image key</returns>
        public static string GetVirtualControllerServerServiceStateImageKey(byte workingState)
        {
            // A working state of 0 gives the active icon and 1 the inactive icon; 2 and any other
            // value fall to the unknown icon, so an unexpected state never leaves a node without
            // an image.
            switch (workingState)
            {
                case 0:
                    return VIRTUAL_CONTROLLER_ACTIVE_IMAGE_KEY;
                case 1:
                    return VIRTUAL_CONTROLLER_INACTIVE_IMAGE_KEY;
                case 2:
                default:
                    return VIRTUAL_CONTROLLER_UNKNOWN_IMAGE_KEY;
            }
        }

    }
}
