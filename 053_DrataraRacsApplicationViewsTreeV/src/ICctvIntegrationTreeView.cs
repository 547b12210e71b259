/*
 * Tree view contract that joins ITreeView with set-only menu captions and an
 * ICctvIntegrationTreeViewEvents handler.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICctvIntegrationTreeView : ITreeView, ICctvIntegratonTreeViewLocalizableElements
	{
		ICctvIntegrationTreeViewEvents EventsHandler{ get; set; }
	}
}
