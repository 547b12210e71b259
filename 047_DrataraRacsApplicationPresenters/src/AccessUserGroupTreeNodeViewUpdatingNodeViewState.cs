/*
 * Defines how an access-user-group tree node behaves while its view is being updated, on top of
 * the generic updating state. The node-selection overrides let the base class set the common
 * commands first. They then switch the four add commands together, and finally hide the visitor
 * command when visit management is not licensed. The three add-member commands are refused while
 * this state is current.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.DataLoader;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.CommandsIds;
using Dratara.Racs.Domain.MainModule;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Meta;
using Dratara.Application.Views.TreeView.Core.TreeNode;
// ReSharper disable RedundantAttributeUsageProperty
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserGroupTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState,
        IAccessUserGroupTreeNodeViewState
    {
        #region Private Member

        
        /// <summary>
        /// Typed references to the same objects passed to the base constructor, used here for the
        /// group-specific command states and the licence check.
        /// </summary>
        private readonly IAccessUserGroupTreeNodeViewPresenterCommandStates _commandStates;
        private readonly IAccessUserGroupTreeNodeViewPresenterActions _actions;

        #endregion
        #region Constructors

        public AccessUserGroupTreeNodeViewUpdatingNodeViewState(IAccessUserGroupTreeNodeViewPresenterFSM presenterFSM
            , IAccessUserGroupTreeNodeViewPresenterActions actions,
            IAccessUserGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
            _actions = actions;
        }

        #endregion

        #region IAccessUserGroupTreeNodeViewState Members

        /// <summary>
        /// Adding a person, visitor or asset is not allowed while the node view is updating, so
        /// each of these handlers calls the inherited ThrowInvalidOperationException.
        /// </summary>
        public void OnAddingAccessUserPersonCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddingAccessUserVisitorCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddingAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }

        
        #endregion

        

        #region Overriden Methods to Handle Node Selecttion

        /// <summary>
        /// Base handling runs first, then all add commands are enabled. The licence check comes
        /// last so it overrides that blanket enable. Example: on an editable node without a
        /// visit-management licence, Add, persons and assets end Enabled and visitors ends Hidden.
        /// </summary>
        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();

            _commandStates.AddCommandState = CommandState.Enabled;
            _commandStates.AddingAccessUserPersonsCommandState = CommandState.Enabled;
            _commandStates.AddingAccessUserVisitorsCommandState = CommandState.Enabled;
            _commandStates.AddingAccessUserAssetsCommandState = CommandState.Enabled;

            if (!_actions.IsVisitManagementLicensed)
                _commandStates.AddingAccessUserVisitorsCommandState = CommandState.Hidden;

        }

        /// <summary>
        /// Mirrors SelectedEditableNode with Disabled. When unlicensed, the visitor command is
        /// still set to Hidden rather than Disabled, so it stays out of view on either kind of
        /// node.
        /// </summary>
        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();

            _commandStates.AddCommandState = CommandState.Disabled;
            _commandStates.AddingAccessUserPersonsCommandState = CommandState.Disabled;
            _commandStates.AddingAccessUserVisitorsCommandState = CommandState.Disabled;
            _commandStates.AddingAccessUserAssetsCommandState = CommandState.Disabled;

            if (!_actions.IsVisitManagementLicensed)
                _commandStates.AddingAccessUserVisitorsCommandState = CommandState.Hidden;
        }

        #endregion
    }
}
