/*
 * Adds a single parameterless OnEditDateListCommand callback to ITreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICalendarTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnEditDateListCommand();
	}
}
