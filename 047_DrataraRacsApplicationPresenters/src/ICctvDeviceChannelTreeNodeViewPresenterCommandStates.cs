/*
 * Extends the core node command states with two settable states: one for editing a CCTV device
 * channel and one for deleting it.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface ICctvDeviceChannelTreeNodeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState EditCctvDeviceChannelCommandState { get; set; }
        Dratara.Application.Commands.CommandState DeleteCctvDeviceChannelCommandState { get; set; }
    }
}
