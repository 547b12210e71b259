/*
 * Root tree node view for organization user assets that narrows the base-stored events handler to
 * its own events type and forwards the assign-access-user-assets command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootOrganizationUserAssetsTreeNodeView" />
	public class RootOrganizationUserAssetsTreeNodeView : RootTreeNodeView, IRootOrganizationUserAssetsTreeNodeView {

		/// <inheritdoc />
		public RootOrganizationUserAssetsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootOrganizationUserAssetsTreeNodeView

		public new IRootOrganizationUserAssetsTreeNodeViewEvents EventsHandler {
			get {
				// Each read casts the shared base value, so a handler set through the base must
				// implement this interface or be null.
				return (IRootOrganizationUserAssetsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// Assigning null clears the shared handler.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnAssignAccessUserAssetsCommand() {
			// Has no effect while no handler is assigned.
			EventsHandler?.OnAssignAccessUserAssetsCommand();
		}

		#endregion
	}
}
