namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The image versions of a controller's node (the numbers the controllers' folder asks the image
    /// service for): disabled, not synchronized, or both.
    /// </summary>
    public enum AccessControllerImageState : byte
    {
        Disabled = 0,
        NotSynchronized = 1,
        DisabledNotSynchronized = 2,
    }
}
