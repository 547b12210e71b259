/*
 * Root tree node view for advanced access rights. It stores its events handler through the base
 * root node property, exposes it under the advanced-rights events type, and relays the
 * add-based-on command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;

namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootAccessRightsAdvancedTreeNodeView" />
	public class RootAccessRightsAdvancedTreeNodeView : RootTreeNodeView, IRootAccessRightsAdvancedTreeNodeView {

		/// <inheritdoc />
		public RootAccessRightsAdvancedTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootAccessRightsAdvancedTreeNodeView

		/// <summary>
		/// Every read casts the shared base value, so a handler set through the base type is only
		/// visible here if it implements this interface.
		/// </summary>
		public new IRootAccessRightsAdvancedTreeNodeViewEvents EventsHandler {
			get {
				return (IRootAccessRightsAdvancedTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnAddAccessRightsBaseOnCommand() {
			// Does nothing when EventsHandler is null, because the null-conditional operator skips
			// the call.
			EventsHandler?.OnAddAccessRightsBaseOnCommand();
		}

		#endregion

	}
}
