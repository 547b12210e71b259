/*
 * Dialog for terminal initialization. It shows device details and appends status messages in
 * plain, error, warning and success styles. It reports progress by a bar value or an animation,
 * and its handler receives start and cancel.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemTerminalInitializationView: IDialog, IFireProtectionSystemDeviceInitializationViewLocalizableElements
    {
        IFireProtectionSystemTerminalInitializationViewEvents EventsHandler { get; set; }
        void FillDeviceInfo(FireProtectionSystemVirtualTerminal terminal);
        /// <summary>
        /// Each append variant takes an optional bold flag that defaults to false, so plain calls
        /// give normal weight.
        /// </summary>
        void AppendMessage(string message, bool bold = false);
        void AppendErrorMessage(string errorMessage, bool bold = false);
        void AppendWarnMessage(string warnMessage, bool bold = false);
        void AppendSuccessMessage(string successMessage, bool bold = false);
        void ClearSynchronizationStatus();
        void SetProgressBarProperties(string msg, int status);
        void ShowProgress(int progress);
        void ShowProgressAnimation();
        void HideProgressAnimation();
    }
}
