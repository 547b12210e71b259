/*
 * Extends the shared list view events with a test command.
 */
using Dratara.Application.Views.StandardView.Core;
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerRightListViewEvents : IListViewEvents
	{
        void OnTestCommand();
	}
}
