/*
 * Tree node assignment view that narrows its events handler to its own events interface. The
 * constructor only forwards the tree view to TreeNodeAssignView.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class GlobalAccessZoneExitAccessPointTreeNodeAssignView : TreeNodeAssignView, 
                                                                      IGlobalAccessZoneExitAccessPointTreeNodeAssignView
{

    #region Constructors

    public GlobalAccessZoneExitAccessPointTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {

    }

    #endregion
    #region Properties

    /// <summary>
    /// Both accessors delegate to base.EventsHandler, so there is a single handler value. The
    /// getter's cast passes null through and throws on an incompatible type.
    /// </summary>
    public new IGlobalAccessZoneExitAccessPointTreeNodeAssignViewEvents? EventsHandler 
    { 
        get => (IGlobalAccessZoneExitAccessPointTreeNodeAssignViewEvents?)base.EventsHandler; 
        set => base.EventsHandler = value; 
    }

    #endregion
}
