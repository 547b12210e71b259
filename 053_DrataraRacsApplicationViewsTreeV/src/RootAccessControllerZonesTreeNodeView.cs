/*
 * Root node view for access controller zones: it retypes the base events handler and forwards the
 * show-occupancy command to it.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAccessControllerZonesTreeNodeView : RootTreeNodeView, IRootAccessControllerZonesTreeNodeView
{
    public RootAccessControllerZonesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

	public new IRootAccessControllerZonesTreeNodeViewEvents EventsHandler
	{
		get => (IRootAccessControllerZonesTreeNodeViewEvents) base.EventsHandler;
		set => base.EventsHandler = value;
    }
	/// <summary>
	/// Forwards without a null check, unlike the sibling views. The handler must be assigned first,
	/// or a NullReferenceException is thrown.
	/// </summary>
	public void OnShowOccupancyAccessZone()
	{
		EventsHandler.OnShowOccupancyAccessZone();
	}
}
