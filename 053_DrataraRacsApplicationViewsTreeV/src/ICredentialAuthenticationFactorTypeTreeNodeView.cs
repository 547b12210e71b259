/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * ICredentialAuthenticationFactorTypeTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICredentialAuthenticationFactorTypeTreeNodeView : ITreeNodeView
	{
		new ICredentialAuthenticationFactorTypeTreeNodeViewEvents EventsHandler { get; set; }
	}
}
