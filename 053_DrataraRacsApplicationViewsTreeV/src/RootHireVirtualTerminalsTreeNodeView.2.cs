/*
 * Root tree node view for Hire virtual terminals whose only addition is a handler property
 * narrowed to its events interface over the base root storage.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;

namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootHireVirtualTerminalsTreeNodeView" />
	public class RootHireVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootHireVirtualTerminalsTreeNodeView {

		/// <inheritdoc />
		public RootHireVirtualTerminalsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootHireVirtualTerminalsTreeNodeView

		/// <inheritdoc />
		public new IRootHireVirtualTerminalsTreeNodeViewEvents EventsHandler {
			get {
				// Each read casts the shared base value. Null passes through, while an unrelated
				// handler type raises InvalidCastException.
				return (IRootHireVirtualTerminalsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// The handler is narrowed to the root events type before it is stored in the base.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		#endregion

	}
}
