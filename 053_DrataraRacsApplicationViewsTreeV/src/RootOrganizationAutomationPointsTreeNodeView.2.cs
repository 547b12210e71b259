/*
 * Root tree node view for organization automation points. It re-types the base-stored events
 * handler and forwards the assign-access-automation-points command to it.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;

namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootOrganizationAutomationPointsTreeNodeView" />
	public class RootOrganizationAutomationPointsTreeNodeView : RootTreeNodeView, IRootOrganizationAutomationPointsTreeNodeView {

		/// <inheritdoc />
		public RootOrganizationAutomationPointsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootOrganizationAutomationPointsTreeNodeView

		/// <summary>
		/// Hides the base property while sharing its storage, so whichever property is written,
		/// both read back the same handler.
		/// </summary>
		public new IRootOrganizationAutomationPointsTreeNodeViewEvents EventsHandler {
			get {
				// The cast runs on every read; a handler set through the base must implement this
				// interface or be null.
				return (IRootOrganizationAutomationPointsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnAssignAccessAutomationPointsCommand() {
			// No handler means the command does nothing.
			EventsHandler?.OnAssignAccessAutomationPointsCommand();
		}

		#endregion

	}
}
