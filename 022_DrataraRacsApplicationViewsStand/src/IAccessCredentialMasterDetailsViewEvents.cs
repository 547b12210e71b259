/*
 * Adds only a test command callback to the master-details events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
	}
}
