/*
 * Adds a single parameterless OnTestCommand callback to IDetailsViewEvents for the visitor details
 * view.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserVisitorDetailsViewEvents : IDetailsViewEvents 
	{
		void OnTestCommand();
	}
}
