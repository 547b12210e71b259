/*
 * Root tree node view for organization user groups that narrows the base-stored events handler to
 * its own events type and forwards the assign-access-user-groups command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;

namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootOrganizationUserGroupsTreeNodeView" />
	public class RootOrganizationUserGroupsTreeNodeView : RootTreeNodeView, IRootOrganizationUserGroupsTreeNodeView {

		/// <inheritdoc />
		public RootOrganizationUserGroupsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootOrganizationUserGroupsTreeNodeView

		public new IRootOrganizationUserGroupsTreeNodeViewEvents EventsHandler {
			get {
				// Null comes back as null, while a handler without this interface throws
				// InvalidCastException.
				return (IRootOrganizationUserGroupsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// The value goes into the base root property, which is shared with code that uses
				// the base type.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnAssignAccessUserGroupsCommand() {
			// The null-conditional call skips the command when no handler is present.
			EventsHandler?.OnAssignAccessUserGroupsCommand();
		}

		#endregion

	}
}
