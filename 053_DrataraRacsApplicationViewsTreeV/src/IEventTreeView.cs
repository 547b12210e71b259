/*
 * Tree view contract that combines ITreeView, set-only menu captions and an IEventTreeViewEvents
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IEventTreeView : ITreeView, IEventTreeViewLocalizableElements
	{
		IEventTreeViewEvents EventsHandler{ get; set; }
	}
}
