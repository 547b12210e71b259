using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device;
using Dratara.Vdm.Presentation.Core.Localization;

namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// The host's view of a device configuration: a panel (panel3) that the device's view fills,
    /// and the actions on the shared <see cref="CurrentConfiguration"/>: read it from the device or
    /// a file, send it to the device or save it to a file (both after the view's values are taken
    /// and validated), and restore the defaults. Each action stays disabled until the device's view
    /// allows it. Reading and sending go to the connected device unless a view hands them on.
    /// </summary>
    public abstract class BaseConfigurationView : XtraUserControl, ICultureInfo
    {
        protected Panel panel3;
        protected DXErrorProvider errorProvider;

        private readonly SimpleButton _readFromDeviceButton = new SimpleButton { Enabled = false, AutoSize = true };
        private readonly SimpleButton _sendToDeviceButton = new SimpleButton { Enabled = false, AutoSize = true };
        private readonly SimpleButton _readFromFileButton = new SimpleButton { Enabled = false, AutoSize = true };
        private readonly SimpleButton _saveToFileButton = new SimpleButton { Enabled = false, AutoSize = true };
        private readonly SimpleButton _restoreDefaultButton = new SimpleButton { Enabled = false, AutoSize = true };

        protected BaseConfigurationView()
        {
            panel3 = new Panel { Dock = DockStyle.Fill };
            errorProvider = new DXErrorProvider();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { _readFromDeviceButton, _sendToDeviceButton, _readFromFileButton, _saveToFileButton, _restoreDefaultButton });
            Controls.Add(panel3);
            Controls.Add(buttons);

            _readFromDeviceButton.Click += (sender, e) => Run(ReadFromDevice);
            _sendToDeviceButton.Click += (sender, e) => Run(SendToDevice);
            _readFromFileButton.Click += (sender, e) => Run(ReadFromFile);
            _saveToFileButton.Click += (sender, e) => Run(SaveToFile);
            _restoreDefaultButton.Click += (sender, e) => Run(DoRestoreDefault);
        }

        /// <summary>
        /// Set by a host that reads the device's configuration itself for a view that hands reading on.
        /// </summary>
        public EventHandler DoReadDeviceConfiguration { get; set; }

        /// <summary>
        /// Set by a host that sends the configuration to the device itself for a view that hands sending on.
        /// </summary>
        public EventHandler DoSendDeviceConfiguration { get; set; }

        public bool AllowReadFromDevice { set { _readFromDeviceButton.Enabled = value; } }

        public bool AllowSaveToDevice { set { _sendToDeviceButton.Enabled = value; } }

        public bool AllowReadFromFile { set { _readFromFileButton.Enabled = value; } }

        public bool AllowSaveToFile { set { _saveToFileButton.Enabled = value; } }

        public bool AllowRestoreDefault { set { _restoreDefaultButton.Enabled = value; } }

        public virtual void UpdateResource()
        {
            _readFromDeviceButton.Text = BaseConfigurationViewLocalization.ButtonReadFromDevice;
            _sendToDeviceButton.Text = BaseConfigurationViewLocalization.ButtonSendToDevice;
            _readFromFileButton.Text = BaseConfigurationViewLocalization.ButtonReadFromFile;
            _saveToFileButton.Text = BaseConfigurationViewLocalization.ButtonSaveToFile;
            _restoreDefaultButton.Text = BaseConfigurationViewLocalization.ButtonRestoreDefault;
        }

        /// <summary>
        /// Takes the values shown in the view into <see cref="CurrentConfiguration"/>.
        /// </summary>
        public abstract void UpdateConfigurationFromView();

        /// <summary>
        /// Shows <see cref="CurrentConfiguration"/> in the view.
        /// </summary>
        protected abstract void UpdateViewFromConfiguration();

        protected abstract void ShowValidationErrors(ValidationResult validationResult, params Control[] controls);

        protected abstract void ClearValidationErrors();

        protected abstract void DoSendToFile(string filePath, string encryptionKey);

        protected abstract void DoReadFromFile(string filePath, string encryptionKey);

        /// <summary>
        /// True when the user is to be told, before sending, what sending the configuration does.
        /// </summary>
        protected abstract bool ConfigurationSendInfoShouldBeShown();

        protected virtual void FillControls()
        {
        }

        protected virtual void DoReadFromDevice()
        {
            var configuration = CurrentConnection.Instance.CurrentDevice.ReadConfiguration();
            CurrentConfiguration.Instance.Original = configuration;
            CurrentConfiguration.Instance.Current = configuration.CloneConfig();
        }

        protected virtual void DoSendToDevice()
        {
            CurrentConnection.Instance.CurrentDevice.WriteConfiguration(CurrentConfiguration.Instance.Current);
        }

        protected virtual void DoRestoreDefault()
        {
            CurrentConfiguration.Instance.Current = CurrentConfiguration.Instance.Current.Default;
        }

        protected void ShowWaitDialog(string caption, string description)
        {
            SplashScreenManager.ShowDefaultWaitForm(caption, description);
        }

        protected void CloseWaitDialog()
        {
            SplashScreenManager.CloseForm(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            UpdateResource();
            base.OnLoad(e);
            FillControls();
        }

        private void ReadFromDevice()
        {
            ShowWaitDialog(BaseConfigurationViewLocalization.WaitDialogReadingConfigurationCaption,
                BaseConfigurationViewLocalization.WaitDialogReadingConfigurationTitle);
            try
            {
                DoReadFromDevice();
            }
            finally
            {
                CloseWaitDialog();
            }
        }

        private void SendToDevice()
        {
            if (!ConfigurationIsValid())
                return;
            if (ConfigurationSendInfoShouldBeShown())
                XtraMessageBox.Show(BaseConfigurationViewLocalization.ConfigurationSendInfo);
            DoSendToDevice();
        }

        private void ReadFromFile()
        {
            using (var dialog = new OpenFileDialog())
            {
                string encryptionKey;
                if (dialog.ShowDialog(this) != DialogResult.OK || (encryptionKey = AskEncryptionKey()) == null)
                    return;
                DoReadFromFile(dialog.FileName, encryptionKey);
                UpdateViewFromConfiguration();
            }
        }

        private void SaveToFile()
        {
            if (!ConfigurationIsValid())
                return;
            using (var dialog = new SaveFileDialog())
            {
                string encryptionKey;
                if (dialog.ShowDialog(this) == DialogResult.OK && (encryptionKey = AskEncryptionKey()) != null)
                    DoSendToFile(dialog.FileName, encryptionKey);
            }
        }

        private string AskEncryptionKey()
        {
            var keyEdit = new TextEdit();
            keyEdit.Properties.UseSystemPasswordChar = true;
            return (string)XtraInputBox.Show(new XtraInputBoxArgs(this, BaseConfigurationViewLocalization.FileEncryptionKeyPrompt, Text, string.Empty) { Editor = keyEdit });
        }

        private bool ConfigurationIsValid()
        {
            UpdateConfigurationFromView();
            ClearValidationErrors();
            try
            {
                (CurrentConfiguration.Instance.Current as IValidableObject)?.Validate();
                return true;
            }
            catch (ValidationException exception)
            {
                ShowValidationErrors(exception.ValidationResult);
                return false;
            }
        }

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
        }
    }
}
