/*
 * Root tree node view for basic access rights, with the same shape as the advanced variant: a
 * re-typed events handler kept in the base property and a relayed add-based-on command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;

namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootAccessRightsBasicTreeNodeView" />
	public class RootAccessRightsBasicTreeNodeView : RootTreeNodeView, IRootAccessRightsBasicTreeNodeView {

		/// <inheritdoc />
		public RootAccessRightsBasicTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootAccessRightsBasicTreeNodeView

		public new IRootAccessRightsBasicTreeNodeViewEvents EventsHandler {
			get {
				// Null stays null; a stored handler lacking this interface throws
				// InvalidCastException.
				return (IRootAccessRightsBasicTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnAddAccessRightsBaseOnCommand() {
			// Forwards only when a handler is present, otherwise returns without effect.
			EventsHandler?.OnAddAccessRightsBaseOnCommand();
		}

		#endregion

	}
}
