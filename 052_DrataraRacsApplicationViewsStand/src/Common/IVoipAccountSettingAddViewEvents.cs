/*
 * Adds a test command and a test phone call command to the add and dialog callbacks of the VoIP
 * account dialog.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVoipAccountSettingAddViewEvents : IAddViewEvents, IDialogEvents
    {
        void OnTestCommand();

        void OnTestPhoneCallExecuteCommand();
    }
}
