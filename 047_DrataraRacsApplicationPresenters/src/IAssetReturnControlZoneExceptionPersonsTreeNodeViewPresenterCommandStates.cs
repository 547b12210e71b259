namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the assign exception person command.
        /// </summary>
        /// <value>The state of the assign exception person command.</value>
        CommandState AssignExceptionPersonCommandState
        {
            // Holds whether the assign exception person command is offered, alongside the
            // inherited root-node command states.
            get;
            set;
        }
    }
}
