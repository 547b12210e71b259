/*
 * Root tree node view for the internal points of an access zone. It relays an
 * assign-internal-access-point command to its events handler, which the base class stores and this
 * property retypes.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessZoneInternalPointsTreeNodeView : RootTreeNodeView, IAccessZoneInternalPointsTreeNodeView, IAccessZoneInternalPointsTreeNodeViewEvents
{
    #region Constructors

    public AccessZoneInternalPointsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAccessZoneInternalPointsTreeNodeView Members

    public new IAccessZoneInternalPointsTreeNodeViewEvents EventsHandler
    {
        get => (IAccessZoneInternalPointsTreeNodeViewEvents) base.EventsHandler;
        // Setting the handler writes the base property, so handler lookups in the base class see
        // the same object.
        set => base.EventsHandler = (IRootTreeNodeViewEvents) value;
    }

    public void OnAssignInternalAccessPointCommand()
    {
        // The null-conditional call drops the command when no handler is attached.
        EventsHandler?.OnAssignInternalAccessPointCommand();
    }

    #endregion
}
