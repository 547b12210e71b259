/*
 * Extends the base node events with credential commands: adding authentication factors, assigning
 * an access user object, the access preview, reading and setting usage limits, and APB reset.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessCredentialTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnAddCredentialAuthenticationFactorCommand();

		void OnAssingAccessUserObjectCommand();

		void OnShowPresentAccessPreviewCommand();

		void OnReadCredentialUsageLimitsCommand();

		void OnSetCredentialUsageLimitsCommand();

		void OnResetCredentialAPBCommand();
	}
}
