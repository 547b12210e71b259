/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * ICredentialDataInputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICredentialDataInputTreeNodeView : ITreeNodeView
	{
		new ICredentialDataInputTreeNodeViewEvents EventsHandler { get; set; }
	}
}
