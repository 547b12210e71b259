namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Which controllers the firmware update lists.
    /// </summary>
    public enum AccessControllerUpdateFirmwareListViewParameterType
    {
        UpdateAllControllers,
        AccessControllersWithinNetwork,
        JustForSelectedController,
        ObjectIdentity,
        AllDeviceFirmwareListInController
    }
}
