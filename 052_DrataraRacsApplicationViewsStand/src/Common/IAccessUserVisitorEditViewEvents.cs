/*
 * Adds a test command and a command that opens the company edit view to IEditViewEvents.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserVisitorEditViewEvents : IEditViewEvents
	{
		void OnTestCommand();
		void OnShowCompanyEditViewCommand();
	}
}
