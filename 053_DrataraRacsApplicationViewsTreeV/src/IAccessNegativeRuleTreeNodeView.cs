/*
 * Node contract that narrows its events handler to the negative-rule node events.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAccessNegativeRuleTreeNodeView : ITreeNodeView
	{
		new IAccessNegativeRuleTreeNodeViewEvents EventsHandler { get; set; }
	}
}
