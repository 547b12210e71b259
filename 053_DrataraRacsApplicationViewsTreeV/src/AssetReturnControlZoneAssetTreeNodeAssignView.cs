/*
 * Tree node assignment view that narrows the base handler to its own events interface. The
 * constructor does nothing beyond handing the tree view to the base class.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class AssetReturnControlZoneAssetTreeNodeAssignView : TreeNodeAssignView,
                                                             IAssetReturnControlZoneAssetTreeNodeAssignView
{
    #region Constructors

    public AssetReturnControlZoneAssetTreeNodeAssignView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// One handler is held by the base class. This property stores into it and casts on read, so
    /// null stays null and a mismatched type throws.
    /// </summary>
    public new IAssetReturnControlZoneAssetTreeNodeAssignViewEvents? EventsHandler
    {
        get => (IAssetReturnControlZoneAssetTreeNodeAssignViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
}
