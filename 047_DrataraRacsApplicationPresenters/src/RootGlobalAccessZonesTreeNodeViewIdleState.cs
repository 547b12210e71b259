/*
 * Idle state for the root global access zones node; it takes all its behavior from the core idle
 * state and adds only the interfaces for this node type.
 */
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootGlobalAccessZonesTreeNodeViewIdleState : Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewIdleState, IRootGlobalAccessZonesTreeNodeViewState,
        IRootGlobalAccessZonesTreeNodeViewEvents
    {
        /// <summary>
        /// Kept with its global access zones type; the base receives the same object through its
        /// own parameter.
        /// </summary>
        readonly IRootGlobalAccessZonesTreeNodeViewPresenterFSM _presenterFSM;

        public RootGlobalAccessZonesTreeNodeViewIdleState(IRootGlobalAccessZonesTreeNodeViewPresenterFSM presenterFSM
            , IRootGlobalAccessZonesTreeNodeViewPresenterActions actions,
            IRootGlobalAccessZonesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
        }
    }
}
