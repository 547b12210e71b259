/*
 * Dialog for virtual terminal initialization that matches the terminal version. It also builds a
 * parameter editor from a provider and has an info message style. Its captions come from an
 * interface that takes fire protection parameters for their names rather than fixed terminal
 * labels.
 */
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemVirtualTerminalInitializationView: IDialog, IFireProtectionSystemVirtualTerminalInitializationViewLocalizableElements
    {
        IFireProtectionSystemVirtualTerminalInitializationViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Builds the parameter editing control from the given provider, a step the terminal
        /// variant has no method for.
        /// </summary>
        void BuildParametersEditControl(FireProtectionSystemProvider fireProtectionSystemProvider);
        void FillDeviceInfo(FireProtectionSystemVirtualTerminal terminal);
        void AppendMessage(string message, bool bold = false);
        void AppendErrorMessage(string errorMessage, bool bold = false);
        void AppendWarnMessage(string warnMessage, bool bold = false);
        void AppendSuccessMessage(string successMessage, bool bold = false);
        /// <summary>
        /// The info style is the one message kind the terminal variant lacks, and like the others
        /// its bold flag defaults to false.
        /// </summary>
        void AppendInfoMessage(string infoMessage, bool bold = false);
        void ClearSynchronizationStatus();
        void SetProgressBarProperties(string msg, int status);
        void ShowProgress(int progress);
        void ShowProgressAnimation();
        void HideProgressAnimation();
    }
}
