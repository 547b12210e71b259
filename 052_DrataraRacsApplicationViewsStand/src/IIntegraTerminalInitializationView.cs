/*
 * Declares the dialog contract for initializing an Integra virtual terminal. FillDeviceInfo shows
 * the terminal's details, the Append methods build a running message log, and the progress methods
 * drive a bar and an animation. Its events interface carries only start and cancel commands. The
 * localizable-elements interface takes captions through setters only, so they can be assigned but
 * never read back.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IIntegraVirtualTerminalInitializationView : IDialog, IIntegraTerminalInitializationViewLocalizableElements
    {
        IIntegraTerminalInitializationViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillDeviceInfo(IntegraVirtualTerminal terminal);

        /// <summary>
        /// Bold defaults to false, so a caller can pass just the text for normal weight.
        /// </summary>
        void AppendMessage(string message, bool bold = false);

        void AppendErrorMessage(string errorMessage, bool bold = false);

        void AppendWarnMessage(string warnMessage, bool bold = false);

        void AppendSuccessMessage(string successMessage, bool bold = false);

        void ClearSynchronizationStatus();

        void SetProgeressBarProperties(string msg, int status);

        void ShowProgress(int progress);

        void ShowProgressAnimation();

        void HideProgressAnimation();
    }

    public interface IIntegraTerminalInitializationViewEvents : IDialogEvents
    {
        void OnStartCommand();
        void OnCancelCommand();
    }

    public interface IIntegraTerminalInitializationViewLocalizableElements
    {
        string GroupDeviceDetailsText { set; }
        string GroupInitializationStatusText { set; }
        string LabelDeviceName { set; }
        string LabelDeviceAddress { set; }
        string ButtonStartText { set; }
        string ButtonCloseText { set; }
    }
}
