/*
 * Tree node view that stores its events handler in the inherited base property and hands it back
 * typed as the display-line events interface, so callers of this class get the narrower handler
 * type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IDisplayLineTreeNodeView" />
	public class DisplayLineTreeNodeView : TreeNodeView, IDisplayLineTreeNodeView {

		/// <inheritdoc />
		public DisplayLineTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}

		#region Implementation of IDisplayLineTreeNodeView

		public new IDisplayLineTreeNodeViewEvents EventsHandler {
			get {
				// A null stored handler casts to null, but a handler that does not implement the
				// display-line events interface throws InvalidCastException here.
				return (IDisplayLineTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				base.EventsHandler = (ITreeNodeViewEvents)value;
			}
		}
		#endregion
	}
}
