/*
 * Details-view callbacks for floors, adding just a test command handler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IFloorDetailsViewEvents : IDetailsViewEvents
	{
		void OnTestCommand();
	}
}
