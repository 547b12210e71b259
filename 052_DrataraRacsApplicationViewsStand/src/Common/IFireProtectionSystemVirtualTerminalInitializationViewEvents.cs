/*
 * Dialog callbacks for virtual terminal initialization, the same shape as the terminal version:
 * start and cancel commands on top of dialog events.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemVirtualTerminalInitializationViewEvents: IDialogEvents
    {
        void OnStartCommand();
        void OnCancelCommand();
    }
}
