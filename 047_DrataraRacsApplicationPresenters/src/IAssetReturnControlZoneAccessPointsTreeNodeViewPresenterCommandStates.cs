namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the assign point command.
        /// </summary>
        /// <value>The state of the assign point command.</value>
        CommandState AssignPointCommandState
        {
            // Holds whether the assign point command is offered, alongside the inherited root-node
            // command states.
            get;
            set;
        }
    }
}
