namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// What a device plug-in does when the host connects to its device or closes.
    /// </summary>
    public interface IDraneNoriceHostViewEventsHandler
    {
        void HostClosed();

        void DeviceConnected();
    }
}
