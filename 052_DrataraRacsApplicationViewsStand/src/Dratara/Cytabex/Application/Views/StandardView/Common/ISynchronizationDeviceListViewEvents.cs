/*
 * Device list handler with OnTestCommand, a start synchronization command, an unselect all command
 * and a notice when an enable property changes.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISynchronizationDeviceListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnStartSynchronizationCommand();

        void OnUnselectAllCommand();

        void OnEnablePropertyChanged();
    }
}
