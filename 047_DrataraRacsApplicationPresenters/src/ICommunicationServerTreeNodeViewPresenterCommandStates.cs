using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Extends the core node command states with settable states for sending the configuration dump
    /// and updating firmware.
    /// </summary>
    public interface ICommunicationServerTreeNodeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState SendConfigurationDumpCommandState { get; set; }
        Dratara.Application.Commands.CommandState UpdateFirmwareCommandState { get; set; }
    }
}
