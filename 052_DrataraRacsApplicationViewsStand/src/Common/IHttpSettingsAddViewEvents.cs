/*
 * Add-view callbacks for HTTP settings: a test command and a send-frame test command.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IHttpSettingsAddViewEvents : IAddViewEvents
	{
		void OnTestCommand();
        void OnSendFrameTestCommand();
	}
}
