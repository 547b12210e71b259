/*
 * Network list callbacks: test, enroll devices, send configuration dump and update firmware, added
 * to the general list callbacks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnEnrollDevicesCommand();

        void OnSendConfigurationDumpCommand();
        void OnUpdateFirmwareCommand();
    }
}
