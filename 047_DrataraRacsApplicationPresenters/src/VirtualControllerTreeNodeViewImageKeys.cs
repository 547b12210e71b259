/*
 * Maps a virtual controller service's byte working state to one of three image keys, used by the
 * tree presenter when it builds or updates controller child nodes.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Racs.Domain.MainModule;

    /// <summary>
    /// Virtual controller tree node view images key.
    /// </summary>
    public static class VirtualControllerTreeNodeViewImageKeys
    {
        public const string VIRTUAL_CONTROLLER_ACTIVE_IMAGE_KEY = "virtual_controller_active";
        public const string VIRTUAL_CONTROLLER_INACTIVE_IMAGE_KEY = "virtual_controller_inactive";
        public const string VIRTUAL_CONTROLLER_UNKNOWN_IMAGE_KEY = "virtual_controller_unknown";

        public static string GetVirtualControllerServiceWorkingStateImageKey(byte workingState)
        {
            // The byte is cast to ServerWorkingState. THCommunicationLost, and any value without a
            // named case, including bytes with no enum member, yields the unknown key.
            switch ((ServerWorkingState)workingState)
            {
                case ServerWorkingState.Active:
                    return VIRTUAL_CONTROLLER_ACTIVE_IMAGE_KEY;

                case ServerWorkingState.InActive:
                    return VIRTUAL_CONTROLLER_INACTIVE_IMAGE_KEY;

                case ServerWorkingState.THCommunicationLost:
                    return VIRTUAL_CONTROLLER_UNKNOWN_IMAGE_KEY;

                default:
                    return VIRTUAL_CONTROLLER_UNKNOWN_IMAGE_KEY;
            }
        }
    }
}
