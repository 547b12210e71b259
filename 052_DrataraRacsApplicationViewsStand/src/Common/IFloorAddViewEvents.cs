/*
 * Add-view callbacks for floors with one extra test command handler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IFloorAddViewEvents : IAddViewEvents
	{
		void OnTestCommand();
	}
}
