/*
 * Root tree node view for access user groups. It disables the inherited add command and offers the
 * base-stored events handler under the user-groups events type.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootAccessUserGroupsTreeNodeView" />
	public class RootAccessUserGroupsTreeNodeView : RootTreeNodeView, IRootAccessUserGroupsTreeNodeView {

		/// <inheritdoc />
		public RootAccessUserGroupsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}

		#region Overrides of RootTreeNodeView

		/// <inheritdoc />
		public override void OnAddCommand() {
			// Overrides the base add command so that invoking Add on this node always throws
			// NotSupportedException.
			throw new System.NotSupportedException();
		}

		#endregion

		#region Implementation of IRootAccessUserGroupsTreeNodeView

		/// <inheritdoc />
		public new IRootAccessUserGroupsTreeNodeViewEvents EventsHandler {
			get {
				// The cast runs on every read, so the value assigned through the base must
				// implement this interface or be null.
				return (IRootAccessUserGroupsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// Assigning null clears the shared base handler.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		#endregion
	}
}
