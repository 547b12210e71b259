/*
 * Root tree node view for organization doors that re-types the base root events handler and relays
 * the assign-access-doors command to it.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;

namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootOrganizationDoorsTreeNodeView" />
	public class RootOrganizationDoorsTreeNodeView : RootTreeNodeView, IRootOrganizationDoorsTreeNodeView {

		/// <inheritdoc />
		public RootOrganizationDoorsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootOrganizationDoorsTreeNodeView

		/// <summary>
		/// Reads and writes pass straight through the inherited property, so this view adds no
		/// state of its own.
		/// </summary>
		public new IRootOrganizationDoorsTreeNodeViewEvents EventsHandler {
			get {
				// A stored handler that does not implement the doors interface throws
				// InvalidCastException here.
				return (IRootOrganizationDoorsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnAssignAccessDoorsCommand() {
			// Dropped silently while EventsHandler is null.
			EventsHandler?.OnAssignAccessDoorsCommand();
		}

		#endregion

	}
}
