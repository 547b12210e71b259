/*
 * Extends the core node command states with three settable states: one for replacing the device,
 * one for input status, and one for showing device state.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IDeviceTreeNodeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState DeviceReplaceCommandState { get; set; }
        Dratara.Application.Commands.CommandState InputStatusCommandState { get; set; }
        Dratara.Application.Commands.CommandState ShowDeviceStateCommandState { get; set; }
    }
}
