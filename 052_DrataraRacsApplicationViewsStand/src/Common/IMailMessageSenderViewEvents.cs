/*
 * Mail sender view callbacks: the base add-view events plus a test command.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IMailMessageSenderViewEvents : Dratara.Application.Views.StandardView.Core.IAddViewEvents
	{
		void OnTestCommand();
	}
}
