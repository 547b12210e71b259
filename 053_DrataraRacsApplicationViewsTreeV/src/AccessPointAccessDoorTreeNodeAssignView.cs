/*
 * Tree node assignment view whose one addition is a handler property typed to its own events
 * interface. Construction goes straight to the base class.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointAccessDoorTreeNodeAssignView : TreeNodeAssignView, IAccessPointAccessDoorTreeNodeAssignView
{
    #region Constructors

    public AccessPointAccessDoorTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// The setter writes the base handler and the getter casts it back. Callers typed as the base
    /// class and as this class therefore share one value.
    /// </summary>
    public new IAccessPointAccessDoorTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IAccessPointAccessDoorTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
