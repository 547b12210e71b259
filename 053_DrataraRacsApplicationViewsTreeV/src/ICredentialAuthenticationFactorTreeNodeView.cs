/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * ICredentialAuthenticationFactorTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICredentialAuthenticationFactorTreeNodeView : ITreeNodeView
	{
		new ICredentialAuthenticationFactorTreeNodeViewEvents EventsHandler { get; set; }
	}
}
