/*
 * Adds a single test-command callback to the base tree view events.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView;

public interface IAccessConfigurationTreeViewEvents : ITreeViewEvents
{
	void OnTestCommand();
}
