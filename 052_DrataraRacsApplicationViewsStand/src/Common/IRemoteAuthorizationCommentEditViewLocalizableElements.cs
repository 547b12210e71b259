/*
 * Write-only caption for the comment label of the remote authorization comment editor.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IRemoteAuthorizationCommentEditViewLocalizableElements
	{
		string LabelComment { set; }
	}
}
