/*
 * Dialog callbacks for terminal initialization, adding the start and cancel commands that the
 * terminal initialization view's handler receives.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemTerminalInitializationViewEvents: IDialogEvents
    {
        void OnStartCommand();
        void OnCancelCommand();
    }
}
