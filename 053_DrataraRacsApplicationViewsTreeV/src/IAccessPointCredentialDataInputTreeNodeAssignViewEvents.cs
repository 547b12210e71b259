/*
 * Assign-view events extended with one callback for adding a data input.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessPointCredentialDataInputTreeNodeAssignViewEvents : ITreeNodeAssignViewEvents
	{
		void OnAddDataInputCommand();
	}
}
