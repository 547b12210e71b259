namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAccessZoneOutputsTreeNodeViewPresenterCommandStates
    /// </summary>
    public interface IAccessZoneOutputsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Gets or sets the state of the assign output command.
        /// </summary>
        /// <value>The state of the assign output command.</value>
        CommandState AssignOutputCommandState
        {
            // Holds whether the assign output command is offered on this outputs node, alongside
            // the inherited root-node command states.
            get;
            set;
        }
    }
}
