/*
 * State in which a global access zone tree node refreshes its own data. It takes the zone-specific
 * presenter interfaces but keeps the base class behaviour for every transition.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Класс состояния узла дерева объектов - "Обновление информации об узле дерева объектов"
    /// </summary>
    public class GlobalAccessZoneTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IGlobalAccessZoneTreeNodeViewState
    {
        private readonly IGlobalAccessZoneTreeNodeViewPresenterActions _actions;
        private readonly IGlobalAccessZoneTreeNodeViewPresenterCommandStates _commandStates;
        public GlobalAccessZoneTreeNodeViewUpdatingNodeViewState(IGlobalAccessZoneTreeNodeViewPresenterFSM presenterFSM, 
            IGlobalAccessZoneTreeNodeViewPresenterActions actions, 
            IGlobalAccessZoneTreeNodeViewPresenterCommandStates commandStates) : 
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }
  
        /// <summary>
        /// Delegates entirely to the base success handling, so a successful node update behaves
        /// exactly as in the generic tree node state.
        /// </summary>
        public override void Success()
        {
            base.Success();
        }
    }
}
