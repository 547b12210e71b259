/*
 * List-view callbacks for floors, adding one test command handler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IFloorListViewEvents : IListViewEvents
	{
		void OnTestCommand();
	}
}
