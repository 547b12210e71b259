/*
 * Handles host events for this device. A device connection opens its configuration view, and
 * closing the host does nothing.
 */
namespace Dratara.Vdm.Presentation.MD70
{
    using Dratara.Vdm.Presentation.Core;

    public class MD70DeviceHostViewEventsHandler : IDraneNoriceHostViewEventsHandler
    {
        #region IDraneNoriceHostViewEventsHandler Members

        public void HostClosed()
        {   
        }

        public void DeviceConnected()
        {
            new LoadConfigurationViewCommand().Execute();
        }

        #endregion
    }
}
