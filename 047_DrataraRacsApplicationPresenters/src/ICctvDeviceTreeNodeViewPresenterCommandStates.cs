/*
 * Extends the core node command states with settable states for sending the configuration dump and
 * initializing the device.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface ICctvDeviceTreeNodeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState SendingConfigurationDumpCommandState { get; set; }
        Dratara.Application.Commands.CommandState InitializeDeviceCommandState { get; set; }
    }
}
