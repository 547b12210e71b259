namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAccessZoneInternalPointsTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAccessZoneInternalPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the assign internal point command.
        /// </summary>
        /// <value>The state of the assign internal point command.</value>
        CommandState AssignInternalPointCommandState
        {
            // The setter lets the presenter enable or disable assigning internal points without
            // the base root-node command states knowing of this command.
            get;
            set;
        }
    }
}
