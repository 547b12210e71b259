using DevExpress.XtraEditors;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;
using Dratara.Presentation.Utils.Helpers;
using System;
using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Common
{
    public partial class WindowServiceManagementControl : XtraUserControl
    {
        private readonly Invoker _invoker;

        public event EventHandler StartService;
        public event EventHandler StopService;
        public event EventHandler RestartService;

        /// <summary>
        /// Set ServiceNeutralImage and the caption properties before Load. Call
        /// UpdateServiceInformation after Load, because both Load handlers overwrite the icon and
        /// the button states.
        /// </summary>
        public WindowServiceManagementControl()
        {
            InitializeComponent();
            _invoker = new Invoker(this);
            // This handler is added after InitializeComponent has wired
            // WindowServiceManagerCtrlLoad, so on Load the buttons are disabled first and the
            // neutral icon is set second.
            Load += WindowServiceManagementControl_Load;
        }

        /// <summary>
        /// Update service status icon after Load event
        /// </summary>
        private void WindowServiceManagementControl_Load(object sender, EventArgs e)
        {
            // If ServiceNeutralImage was never assigned, the picture is cleared to null here.
            pictureEditServiceStatusIcon.Image = ServiceNeutralImage;
        }


        /// <summary>
        /// Reset buttons state on form load
        /// </summary>
        private void WindowServiceManagerCtrlLoad(object sender, EventArgs e)
        {
            // Every button stays disabled until UpdateServiceInformation reports Running or
            // Stopped.
            btnServiceStart.Enabled = false;
            btnServiceStop.Enabled = false;
            btnServiceRestart.Enabled = false;
        }

        /// <summary>
        /// Invoke StartService methods of this class
        /// </summary>
        private void BtnServiceStartClick(object sender, EventArgs e)
        {
            // The sender passed on is the clicked button, not this control. With no subscriber,
            // the click does nothing.
            StartService?.Invoke(sender, e);
        }

        /// <summary>
        /// Вызов метода для остановки сервиса
        /// Invoke StopService methods of this class
        /// </summary>
        private void BtnServiceStop_Click(object sender, EventArgs e)
        {
            StopService?.Invoke(sender, e);
        }

        /// <summary>
        /// Вызов метода для перезапуска сервиса
        /// Invoke RestartService methods of this class
        /// </summary>
        private void BtnServiceRestart_Click(object sender, EventArgs e)
        {
            RestartService?.Invoke(sender, e);
        }

        /// <summary>
        /// Icons
        /// 'Running' icon
        /// </summary>
        public Image ServiceRunningImage { get; set; }

        /// <summary>
        /// 'Stopped' icon
        /// </summary>
        public Image ServiceStoppedImage { get; set; }

        /// <summary>
        /// 'Neutral'icon. Will be placed while service info is unavailable
        /// </summary>
        public Image ServiceNeutralImage { get; set; }
            
        /// <summary>
        /// 'Unknown' icon
        /// </summary>
        public Image ServiceUnknownImage { get; set; }

        /// <summary>
        /// Обновление информации о сервисе
        /// </summary>
        public void UpdateServiceInformation(WindowsServiceInfo serviceInfo)
        {
            // The whole refresh goes to _invoker as one delegate, so every label, the icon and the
            // buttons are updated together from the same serviceInfo.
            _invoker.InvokeOrRun(() =>
            {
                // A null serviceInfo throws here, inside the delegate, before any label changes.
                var status = serviceInfo.State;

                UpdateServiceName(serviceInfo);
                UpdateStatusImage(status);
                UpdateStatusDescription(status);
                UpdateLoginAs(serviceInfo);
                UpdateStartMode(serviceInfo);
                // Button states are set last, after the labels show the status they are based on.
                UpdateServiceManagementButtonsState(status);
            });
        }

        /// <summary>
        /// Update label with service name on form
        /// </summary>
        private void UpdateServiceName(WindowsServiceInfo serviceInfo)
        {
            lblServiceName.Text = serviceInfo.DisplayName;
        }

        /// <summary>
        /// Update service status icon on form
        /// </summary>
        /// <param name="status">Service status</param>
        private void UpdateStatusImage(WindowsServiceStatus status)
        {
            pictureEditServiceStatusIcon.Image = GetServiceImageByState(status);
        }

        private Image GetServiceImageByState(WindowsServiceStatus serviceStatus)
        {
            switch (serviceStatus)
            {
                case WindowsServiceStatus.Stopped:
                    return ServiceStoppedImage;
                case WindowsServiceStatus.Running:
                    return ServiceRunningImage;
                default:
                    // Paused and all pending states fall through to the unknown icon, not the
                    // neutral one.
                    return ServiceUnknownImage;
            }
        }

        /// <summary>
        /// Update label with service status descrition on form
        /// </summary>
        /// <param name="status">Service status</param>
        private void UpdateStatusDescription(WindowsServiceStatus status)
        {
            // Each caption comes from a write-only property. An unset caption is null, and that
            // null goes to the label.
            string statusDescriptionText;
            if (status == WindowsServiceStatus.Running)
            {
                statusDescriptionText = ServiceStateRunningCaption;
            }
            else if (status == WindowsServiceStatus.ContinuePending)
            {
                statusDescriptionText = ServiceStateContinuePendingCaption;
            }
            else if (status == WindowsServiceStatus.PausePending)
            {
                statusDescriptionText = ServiceStatePausePendingCaption;
            }
            else if (status == WindowsServiceStatus.Paused)
            {
                statusDescriptionText = ServiceStatePausedCaption;
            }
            else if (status == WindowsServiceStatus.StartPending)
            {
                statusDescriptionText = ServiceStateStartPendingCaption;
            }
            else if (status == WindowsServiceStatus.StopPending)
            {
                statusDescriptionText = ServiceStateStopPendingCaption;
            }
            else if (status == WindowsServiceStatus.Stopped)
            {
                statusDescriptionText = ServiceStateStoppedCatpion;
            }
            else
            {
                statusDescriptionText = ServiceStateUnknownStateCaption;
            }

            lblServiceStatus.Text = statusDescriptionText;
        }

        private void UpdateLoginAs(WindowsServiceInfo serviceInfo)
        {
            // The comparison is ordinal and case-sensitive, so "localsystem" is shown as given. A
            // null StartName does not match and is passed to the label as null.
            if ("LocalSystem".Equals(serviceInfo.StartName))
            {
                lblLoginAs.Text = WindowsServiceStartNameLocalSystemCaption;
                return;
            }

            // Any other account name is shown exactly as reported.
            lblLoginAs.Text = serviceInfo.StartName;
        }

        /// <summary>
        /// Update label with service start mode on form
        /// </summary>
        private void UpdateStartMode(WindowsServiceInfo serviceInfo)
        {
            lblStartupType.Text = GetServiceStartMode(serviceInfo);
        }

        private string GetServiceStartMode(WindowsServiceInfo serviceInfo)
        {
            if (serviceInfo.StartMode == WindowsServiceStartMode.Automatic)
            {
                return ServiceStartModeAutoCaption;
            }
            if (serviceInfo.StartMode == WindowsServiceStartMode.Disabled)
            {
                return ServiceStartModeDisable;
            }
            if (serviceInfo.StartMode == WindowsServiceStartMode.Manual)
            {
                return ServiceStartModeManual;
            }
            // Any StartMode other than Automatic, Disabled or Manual gets the unknown caption.
            return ServiceStartModeUnknown;
        }

        /// <summary>
        /// Обновление состояния кнопок управлениями сервисом
        /// Update service management buttons state
        /// </summary>
        private void UpdateServiceManagementButtonsState(WindowsServiceStatus status)
        {
            // Only Running enables Stop and Restart, and only Stopped enables Start. Paused and
            // every pending state disable all three, so no command can be raised while the service
            // is changing state.
            if (status == WindowsServiceStatus.Running)
            {
                SetButtonsState(start: false, stop: true, restart: true);
            }
            else if (status == WindowsServiceStatus.Stopped)
            {
                this.SetButtonsState(start: true, stop: false, restart: false);
            }
            else
            {
                SetButtonsState(start: false, stop: false, restart: false);
            }
        }

        private void SetButtonsState(bool start, bool stop, bool restart)
        {
            btnServiceStart.Enabled = start;
            btnServiceStop.Enabled = stop;
            btnServiceRestart.Enabled = restart;
        }

        #region Captions

        /// <summary>
        /// Service name caption
        /// </summary>
        public string ServiceNameCaption
        {
            // Caption setters write straight to the layout items and have no getter. Reading the
            // text back has to go through the layout item.
            set => itemServiceName.Text = value;
        }

        /// <summary>
        /// Значение подписи поля Current Status
        /// Service status caption
        /// </summary>
        public string ServiceStatusCaption
        {
            set => itemServiceStatus.Text = value;
        }

        /// <summary>
        /// Значение подписи поля Startup Type
        /// Service startuip type caption
        /// </summary>
        public string StartupTypeCaption
        {
            set => itemStartupType.Text = value;
        }

        public string LoginAsCaption
        {
            set => itemLoginAs.Text = value;
        }

        /// <summary>
        /// Значение подписи кнопки управлениями сервисом "Start"
        /// Service management Start button caption
        /// </summary>
        public string BtnServiceStartCaption
        {
            set => btnServiceStart.Text = value;
        }

        /// <summary>
        /// Значение подписи кнопки управлениями сервисом "Stop"
        /// Service management Stop button caption
        /// </summary>
        public string BtnServiceStopCaption
        {
            set => btnServiceStop.Text = value;
        }

        /// <summary>
        /// Значение подписи кнопки управлениями сервисом "Restart"
        /// </summary>
        public string BtnServiceRestartCaption
        {
            set => btnServiceRestart.Text = value;
        }

        /// <summary>
        /// Подпись для статуса службы "Работает"
        /// </summary>
        public string ServiceStateRunningCaption { private get; set; }

        /// <summary>
        /// Подпись для статуса службы "Продолжение запуска службы"
        /// </summary>
        public string ServiceStateContinuePendingCaption { private get; set; }

        /// <summary>
        /// Подпись для статуса службы "Прекращение работы службы"
        /// </summary>
        public string ServiceStatePausePendingCaption { private get; set; }

        /// <summary>
        /// Подпись для статуса службы "Работа службы приостановлена"
        /// </summary>
        public string ServiceStatePausedCaption { private get; set; }

        /// <summary>
        /// Подпись для статуса службы "Идет запуск"
        /// </summary>
        public string ServiceStateStartPendingCaption { private get; set; }

        /// <summary>
        /// Подпись для статуса службы "Идет остановка"
        /// </summary>
        public string ServiceStateStopPendingCaption { private get; set; }

        /// <summary>
        /// Подпись для статуса службы "Остановлена"
        /// </summary>
        public string ServiceStateStoppedCatpion { private get; set; }

        /// <summary>
        /// Подпись для неизвестного статуса службы
        /// </summary>
        public string ServiceStateUnknownStateCaption { private get; set; }
        /// <summary>
        /// Used in place of the raw account text only when StartName is exactly "LocalSystem".
        /// </summary>
        public string WindowsServiceStartNameLocalSystemCaption { private get; set; }
        public string ServiceStartModeAutoCaption { private get; set; }
        public string ServiceStartModeDisable { private get; set; }
        public string ServiceStartModeManual { private get; set; }
        public string ServiceStartModeUnknown { private get; set; }
        #endregion
    }
}
