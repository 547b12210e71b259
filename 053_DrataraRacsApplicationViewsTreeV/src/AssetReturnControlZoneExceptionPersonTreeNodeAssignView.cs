/*
 * Tree node assignment view exposing a handler property typed to its own events interface. The
 * tree view is passed to TreeNodeAssignView and not kept here.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class AssetReturnControlZoneExceptionPersonTreeNodeAssignView : TreeNodeAssignView,
                                                                      IAssetReturnControlZoneExceptionPersonTreeNodeAssignView
{
    #region Constructors

    public AssetReturnControlZoneExceptionPersonTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Shadows the base handler. Setting it here and reading it through the base type yields the
    /// same object, since nothing is stored in this class.
    /// </summary>
    public new IAssetReturnControlZoneExceptionPersonTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IAssetReturnControlZoneExceptionPersonTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
