/*
 * Edit-view callbacks for floors with one extra test command handler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IFloorEditViewEvents : IEditViewEvents
	{
		void OnTestCommand();
	}
}
