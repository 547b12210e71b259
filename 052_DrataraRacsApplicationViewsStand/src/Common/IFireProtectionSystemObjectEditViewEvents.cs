/*
 * Edit callbacks shared by fire protection object editors, adding a test command.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IFireProtectionSystemObjectEditViewEvents : IEditViewEvents
	{
		void OnTestCommand();
	}
}
