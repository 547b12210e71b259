/*
 * Declares the dialog that initializes an access controller. The owner shows the controller's
 * details, reads the chosen initialization option, and then reports progress through the Append
 * calls, the progress bar and the animation. Start and cancel commands reach EventsHandler, and
 * the caption interface supplies texts for the groups, buttons and the three option choices.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Core
{
    public interface IControllerInitializationView : IDialog, ICommandSource, IDialogLocalizableElements, IControllerInitializationViewLocalizableElements
    {
        IControllerInitializationViewEvents EventsHandler { get; set; }

        void FillControllerInfo(AccessController accessController);

        /// <summary>
        /// Six message calls differ only by the kind of message; all share the optional bold flag,
        /// which defaults to false.
        /// </summary>
        void AppendMessage(string message, bool bold = false);
        void AppendInfoMessage(string message, bool bold = false);
        void AppendNewMessage(string message, bool bold = false);
        void AppendErrorMessage(string errorMessage, bool bold = false);
        void AppendWarnMessage(string warnMessage, bool bold = false);
        void AppendSuccessMessage(string successMessage, bool bold = false);
        void ClearSynchronizationStatus();
        void SetProgressBarProperties(string msg, int status);
        void ShowProgress(int progress);

        void ShowProgressAnimation();
        void HideProgressAnimation();

        /// <summary>
        /// The choice comes back as a ControllerInitializationOption, which has three distinct
        /// values under six names.
        /// </summary>
        ControllerInitializationOption InitializationOption { get; }
    }

    public interface IControllerInitializationViewEvents : IDialogEvents
    {
        void OnStartCommand();
        void OnCancelCommand();
    }

    public interface IControllerInitializationViewLocalizableElements
    {
        string GroupAccessControllerDetailsText { set; }
        string GroupSettingsText { set; }
        string GroupInitializationStatusText { set; }
        string LabelAccessControllerName { set; }
        string LabelAccessControllerAddress { set; }
        string ButtonStartText { set; }
        string ButtonCloseText { set; }
        string RadionOptionRunDeviceDiscoveryProcessText { set; }
        string RadionOptionReadLastDeviceDiscoveryDataFromControllerText { set; }
        string RadionOptionReadDiscoveryDataFromFileText { set; }
        /// <summary>
        /// The only caption here with a getter, so this text can be read back while the rest are
        /// write-only.
        /// </summary>
        string ControllerPortNullText { get; set; }
    }

    /// <summary>
    /// Three distinct values, 0 to 2; each later name is an alias sharing one of those numbers.
    /// </summary>
    public enum ControllerInitializationOption
    {
        Discovery,
        ReadLastFromDevice,
        ReadFromFile,

        // the names the view reads
        RunDeviceDiscoveryProcess = Discovery,
        /// <summary>
        /// Because an alias and its original share a number, turning a value into text may give
        /// either name, so compare values, not names.
        /// </summary>
        ReadLastDeviceDiscoveryDataFromController = ReadLastFromDevice,
        ReadDiscoveryDataFromFile = ReadFromFile
    }
}
