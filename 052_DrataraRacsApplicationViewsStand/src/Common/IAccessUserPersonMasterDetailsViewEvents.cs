/*
 * Adds a single parameterless OnTestCommand callback to IMasterDetailsViewEvents for the person
 * master-details screen.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		void OnTestCommand();
	}
}
