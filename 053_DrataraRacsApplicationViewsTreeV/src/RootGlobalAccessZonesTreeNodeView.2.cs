/*
 * Root tree node view for global access zones that re-types the base root events handler to the
 * global-access-zones events interface and adds nothing else.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootGlobalAccessZonesTreeNodeView" />
	public class RootGlobalAccessZonesTreeNodeView : RootTreeNodeView, IRootGlobalAccessZonesTreeNodeView {

		/// <inheritdoc />
		public RootGlobalAccessZonesTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootGlobalAccessZonesTreeNodeView

		public new IRootGlobalAccessZonesTreeNodeViewEvents EventsHandler {
			get {
				// A handler assigned through the base type must also implement this interface, or
				// reads here will throw.
				return (IRootGlobalAccessZonesTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// Assigning null clears the handler shared with the base.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		#endregion

	}
}
