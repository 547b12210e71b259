using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	/// <summary>
	/// Container for Ixdalin fire system terminals; it is not a root view.
	/// </summary>
	public interface IFpsIxdalinVirtualTerminalsTreeNodeView : ITreeNodeView
	{
		new IFpsIxdalinVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
