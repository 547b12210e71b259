/*
 * Master-details callbacks for HTTP settings, adding only a test command handler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IHttpSettingsMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		void OnTestCommand();
	}
}
