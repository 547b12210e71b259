/*
 * Root tree node view shared by the alarm system inputs, outputs and zones nodes. It exposes the
 * root-stored handler under the alarm-system-objects events type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootAlarmSystemObjectsTreeNodeView" />
	public class RootAlarmSystemObjectsTreeNodeView : RootTreeNodeView, IRootAlarmSystemObjectsTreeNodeView {

		/// <inheritdoc />
		public RootAlarmSystemObjectsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootAlarmSystemObjectsTreeNodeView

		/// <summary>
		/// Derived alarm nodes hide this property again and pass through it in both directions, so
		/// its casts apply to them too.
		/// </summary>
		public new IRootAlarmSystemObjectsTreeNodeViewEvents EventsHandler {
			get {
				return (IRootAlarmSystemObjectsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// Narrows the handler to the root events type before it is stored in the base.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		#endregion

	}
}
