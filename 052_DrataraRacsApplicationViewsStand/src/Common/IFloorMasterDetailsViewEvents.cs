/*
 * Master-details callbacks for the floor view, adding only a test command handler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IFloorMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		void OnTestCommand();
	}
}
