/*
 * Alarm system outputs tree node view that narrows the handler inherited from the alarm system
 * objects node to the outputs events type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootAlarmSystemOutputsTreeNodeView" />
	public class RootAlarmSystemOutputsTreeNodeView : RootAlarmSystemObjectsTreeNodeView, IRootAlarmSystemOutputsTreeNodeView {

		/// <inheritdoc />
		public RootAlarmSystemOutputsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootAlarmSystemOutputsTreeNodeView

		public new IRootAlarmSystemOutputsTreeNodeViewEvents EventsHandler {
			get {
				// This read goes through the parent's getter, which casts first; the result is
				// then cast to the outputs type, and null survives both casts.
				return (IRootAlarmSystemOutputsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// The assignment compiles without a cast because the outputs events interface
				// converts implicitly to the parent's events type.
				base.EventsHandler = value;
			}
		}

		#endregion

	}
}
