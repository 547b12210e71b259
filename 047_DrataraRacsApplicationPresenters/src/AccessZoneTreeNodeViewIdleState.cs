/*
 * Defines the idle state of an access-zone tree node. It keeps the generic idle behaviour and, on
 * entry, hides the Delete command unless the current operator has system-administrator scope. The
 * remote command is refused while the node is idle.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.DataLoader;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.CommandsIds;
using Dratara.Racs.Domain.MainModule;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneTreeNodeViewIdleState : TreeNodeViewIdleState, IAccessZoneTreeNodeViewState
    {
        #region Private Member

        /// <summary>
        /// Command-state object typed for access zones, used to change DeleteCommandState.
        /// </summary>
        private readonly IAccessZoneTreeNodeViewPresenterCommandStates _commandStates;
        
        #endregion

        #region Constructors

        public AccessZoneTreeNodeViewIdleState(IAccessZoneTreeNodeViewPresenterFSM presenterFSM, IAccessZoneTreeNodeViewPresenterActions actions, IAccessZoneTreeNodeViewPresenterCommandStates commandStates):
            base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        #endregion

        #region Overriden State Entry

        /// <summary>
        /// The scope check runs after base.StateEntry, so Hidden is the last value this method
        /// writes to DeleteCommandState. Operators that have the scope keep whatever the base entry
        /// set.
        /// </summary>
        public override void StateEntry()
        {
            base.StateEntry();

            if(!Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                _commandStates.DeleteCommandState = CommandState.Hidden;
            }
        }

        #endregion

        #region IAccessZoneTreeNodeViewState Members

        /// <summary>
        /// Calls the inherited ThrowInvalidOperationException, so a remote command that reaches the
        /// idle state fails.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }

        
        #endregion
    }
}
