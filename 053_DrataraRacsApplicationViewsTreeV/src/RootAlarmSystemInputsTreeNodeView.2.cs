/*
 * Alarm system inputs tree node view that builds on the alarm system objects node and exposes its
 * handler under the inputs events type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootAlarmSystemInputsTreeNodeView" />
	public class RootAlarmSystemInputsTreeNodeView : RootAlarmSystemObjectsTreeNodeView, IRootAlarmSystemInputsTreeNodeView {

		/// <inheritdoc />
		public RootAlarmSystemInputsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootAlarmSystemInputsTreeNodeView

		public new IRootAlarmSystemInputsTreeNodeViewEvents EventsHandler {
			get {
				// base.EventsHandler is the parent's hiding property, so the stored value is cast
				// twice: first to the objects events type, then to the inputs type.
				return (IRootAlarmSystemInputsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// No cast is needed because the inputs events type converts implicitly to the
				// parent's events type; the parent setter then stores it as a root events handler.
				base.EventsHandler = value;
			}
		}

		#endregion

	}
}
