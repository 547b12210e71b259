/*
 * Root tree node view for access controller zones. It reads the base handler as the zone-specific
 * events interface and forwards the show-occupancy command to it.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class RootAccessControllerZonesTreeNodeView : RootTreeNodeView, IRootAccessControllerZonesTreeNodeView, IRootAccessControllerZonesTreeNodeViewEvents
	{
		public RootAccessControllerZonesTreeNodeView(ITreeView treeView) : base(treeView) { }

		public IRootAccessControllerZonesTreeNodeViewEvents EventsHandler
		{
			get
			{
				// This is a direct cast, so a stored handler that lacks the zone interface throws
				// InvalidCastException here.
				return (IRootAccessControllerZonesTreeNodeViewEvents)base.EventsHandler;
			}

			set
			{
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnShowOccupancyAccessZone() { EventsHandler.OnShowOccupancyAccessZone(); }
	}
}
