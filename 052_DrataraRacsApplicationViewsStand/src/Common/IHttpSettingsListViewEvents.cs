/*
 * List-view callbacks for HTTP settings, adding one test command handler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IHttpSettingsListViewEvents : IListViewEvents
	{
		void OnTestCommand();
	}
}
