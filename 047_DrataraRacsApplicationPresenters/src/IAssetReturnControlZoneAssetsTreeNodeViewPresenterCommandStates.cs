namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAssetReturnControlZoneAssetsTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAssetReturnControlZoneAssetsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the assign asset command.
        /// </summary>
        /// <value>The state of the assign asset command.</value>
        CommandState AssignAssetCommandState
        {
            // Holds whether the assign asset command is offered, alongside the inherited root-node
            // command states.
            get;
            set;
        }
    }
}
