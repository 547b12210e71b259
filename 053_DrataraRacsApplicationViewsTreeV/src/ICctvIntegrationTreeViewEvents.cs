/*
 * Extends ITreeViewEvents with one parameterless OnTestCommand callback.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICctvIntegrationTreeViewEvents : ITreeViewEvents
	{
		void OnTestCommand();
	}
}
