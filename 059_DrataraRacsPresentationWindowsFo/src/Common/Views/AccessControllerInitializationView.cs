/*
 * Provides the dialog where the user chooses how an access controller is initialized and then
 * watches the run's progress. The controller name and address are shown read-only, and three radio
 * options in one radio group pick the initialization source. Start and Close clicks go through
 * OnStartCommand and OnCancelCommand to the events handler. The caller drives the view back
 * through SetCommandState, FillControllerInfo, the Append methods and the progress methods. Some
 * members marshal to the UI thread with Invoke when InvokeRequired, and the rest touch controls
 * directly.
 */
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Cctv;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;
using AccessController = Dratara.Racs.Domain.MainModule.Entities.AccessController;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class AccessControllerInitializationView : DialogView, IControllerInitializationView
    {
        public AccessControllerInitializationView() => InitializeComponent();

        private void BtnStartClick(object sender, System.EventArgs e) => OnStartCommand();

        private void BtnCloseClick(object sender, System.EventArgs e) => OnCancelCommand();

        /// <summary>
        /// Works by command code: 1065 enables or disables the Start button and all three option
        /// radios together, and 16 affects only the Close button. Any other code throws
        /// ArgumentException. When called off the UI thread, the changes run through a synchronous
        /// Invoke, so the caller waits until the controls are updated.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1065:
                    if (InvokeRequired)
                    {
                        Invoke(new System.Action(() =>
                                                    {
                                                        btnStart.SetEnabledInLayoutControl(IsEnabled(commandState));
                                                        checkRunDeviceDiscoveryProcess.SetEnabledInLayoutControl(IsEnabled(commandState));
                                                        checkReadLastDataFromController.SetEnabledInLayoutControl(IsEnabled(commandState));
                                                        checkReadDeviceDiscoveryDataFromFile.SetEnabledInLayoutControl(IsEnabled(commandState));
                                                    }));
                    }
                    else
                    {
                        btnStart.SetEnabledInLayoutControl(IsEnabled(commandState));
                        checkRunDeviceDiscoveryProcess.Enabled = IsEnabled(commandState);
                        checkReadLastDataFromController.Enabled = IsEnabled(commandState);
                        checkReadDeviceDiscoveryDataFromFile.Enabled = IsEnabled(commandState);
                    }
                    break;
                case 16:
                    if (InvokeRequired)
                        Invoke(new System.Action(() => btnClose.SetEnabledInLayoutControl(IsEnabled(commandState))));
                    else
                        btnClose.SetEnabledInLayoutControl(IsEnabled(commandState));
                    break;
                default:
                    throw new System.ArgumentException(@"Unknown command", nameof(command));
            }
        }

        /// <summary>
        /// Hides the bottom row (the spacer plus the Start and Close items), for hosts that supply
        /// their own buttons. Nothing here shows them again.
        /// </summary>
        public void HideButtonPanel()
        {
            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemButtonStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemButtonClose.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides the base property so callers get the typed handler. The getter casts the base
        /// handler and throws InvalidCastException if it is not an
        /// IControllerInitializationViewEvents. The setter likewise needs a value that also
        /// implements IDialogEvents, though null passes both casts.
        /// </summary>
        public new IControllerInitializationViewEvents EventsHandler
        {
            get => (IControllerInitializationViewEvents)base.EventsHandler;
            set => base.EventsHandler = (IDialogEvents)value;
        }

        /// <summary>
        /// Can be called from a worker thread. The return after Invoke stops the text from being
        /// set twice. A null accessController throws NullReferenceException on either path.
        /// </summary>
        public void FillControllerInfo(AccessController accessController)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Action(() =>
                                            {
                                                txtControllerName.Text = accessController.UserFriendlyName;
                                                txtControllerAddress.Text = accessController.Address;
                                            }));
                return;
            }
            txtControllerName.Text = accessController.UserFriendlyName;
            txtControllerAddress.Text = accessController.Address;
        }

        /// <summary>
        /// Each Append method ignores bold and forwards to the progress control, so it is that
        /// control that decides about threading. This one uses the control's default message type,
        /// and the others tag the line as Info, Ack, Error, Warning or Success.
        /// </summary>
        public void AppendMessage(string message, bool bold = false) =>
            _configSynchroStatusCommonControl.AppendMessageLine(message);

        public void AppendInfoMessage(string message, bool bold = false) =>
            _configSynchroStatusCommonControl.AppendMessageLine(message, MessageTypes.Info);

        public void AppendNewMessage(string message, bool bold = false) =>
            _configSynchroStatusCommonControl.AppendMessageLine(message, MessageTypes.Ack);

        public void AppendErrorMessage(string errorMessage, bool bold = false) =>
            _configSynchroStatusCommonControl.AppendMessageLine(errorMessage, MessageTypes.Error);

        public void AppendWarnMessage(string warnMessage, bool bold = false) =>
            _configSynchroStatusCommonControl.AppendMessageLine(warnMessage, MessageTypes.Warning);

        public void AppendSuccessMessage(string successMessage, bool bold = false) =>
            _configSynchroStatusCommonControl.AppendMessageLine(successMessage, MessageTypes.Success);

        public void ClearSynchronizationStatus() => _configSynchroStatusCommonControl.ClearSynchronizationStatus();
        
        public void ShowProgress(int progress) => _configSynchroStatusCommonControl.SetProgress(progress);

        public void ShowProgressAnimation() => _configSynchroStatusCommonControl.ShowProgressAnimation();

        public void HideProgressAnimation() => _configSynchroStatusCommonControl.HideProgressAnimation();

        /// <summary>
        /// Checks the radios in their on-screen order and returns the first one that is checked.
        /// Because all three share RadioGroupIndex 0, normally only one is checked. If none is, it
        /// falls back to RunDeviceDiscoveryProcess, which is also the radio the designer checks at
        /// start.
        /// </summary>
        public ControllerInitializationOption InitializationOption
        {
            get
            {
                if (checkRunDeviceDiscoveryProcess.Checked) return ControllerInitializationOption.RunDeviceDiscoveryProcess;
                if (checkReadLastDataFromController.Checked) return ControllerInitializationOption.ReadLastDeviceDiscoveryDataFromController;
                if (checkReadDeviceDiscoveryDataFromFile.Checked) return ControllerInitializationOption.ReadDiscoveryDataFromFile;
                return ControllerInitializationOption.RunDeviceDiscoveryProcess;
            }
        }

        public void SetProgressBarProperties(string message, int status) =>
            _configSynchroStatusCommonControl.SetProgressBarToCompleteState(message, status);

        /// <summary>
        /// If no events handler is set, a click on Start or Close does nothing.
        /// </summary>
        public void OnStartCommand() => EventsHandler?.OnStartCommand();

        public void OnCancelCommand() => EventsHandler?.OnCancelCommand();

        /// <summary>
        /// The chained assignment gives the layout item's caption and its customization form text
        /// the same value.
        /// </summary>
        public string LabelCreateEdc { set => itemRunDeviceDiscoveryProcess.Text = itemRunDeviceDiscoveryProcess.CustomizationFormText = value; }

        /// <summary>
        /// Always goes through Invoke, so it can be set from any thread. Because Control.Invoke
        /// throws InvalidOperationException before the window handle exists, it can't be set before
        /// the view is shown.
        /// </summary>
        public string ButtonStartText { set => Invoke(new System.Action(() => btnStart.Text = value)); }

        /// <summary>
        /// Unlike ButtonStartText, this one assigns directly, so it must be set on the UI thread.
        /// The same holds for the other caption setters below.
        /// </summary>
        public string ButtonCloseText { set => btnClose.Text = value; }

        public string RadionOptionRunDeviceDiscoveryProcessText
        {
            set => checkRunDeviceDiscoveryProcess.Text = value;
        }

        public string RadionOptionReadLastDeviceDiscoveryDataFromControllerText
        {
            set => checkReadLastDataFromController.Text = value;
        }

        public string RadionOptionReadDiscoveryDataFromFileText
        {
            set => checkReadDeviceDiscoveryDataFromFile.Text = value;
        }

        public string ControllerPortNullText { get; set; }

        /// <summary>
        /// Sets the group caption and its customization form text to the same string, in the same
        /// way as the item-label setters that follow.
        /// </summary>
        public string GroupAccessControllerDetailsText { set => groupAcceccControllerDetails.Text = groupAcceccControllerDetails.CustomizationFormText = value; }

        public string GroupSettingsText { set => groupSettings.Text = groupSettings.CustomizationFormText = value; }

        public string LabelAccessControllerName { set => itemControllerName.Text = itemControllerName.CustomizationFormText = value; }

        public string LabelAccessControllerAddress { set => itemControllerAddress.Text = itemControllerAddress.CustomizationFormText = value; }

        public string GroupInitializationStatusText { set => groupInitializationStatus.Text = groupInitializationStatus.CustomizationFormText = value; }
    }
}
