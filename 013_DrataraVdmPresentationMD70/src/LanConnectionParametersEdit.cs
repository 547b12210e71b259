/*
 * Edits the LAN connection settings for the device: address, port and communication key. On Load
 * it sets localized labels, then shows the last saved address and port from the application
 * settings, using defaults when the saved address is empty or the saved port is "0". Reading
 * ConnectionParameters takes the editor texts, writes the address and port back to settings and
 * saves them, then returns a new MD70LanConnectionParameters. The key is never put into settings,
 * so it starts blank each time the control is created.
 */
namespace Dratara.Vdm.Presentation.MD70
{
    using System;
    using System.Windows.Forms;

    using Dratara.Infrastructure.Device;
    using Dratara.Infrastructure.Device.MD70;
    using Dratara.Vdm.Presentation.Core;
    using Dratara.Vdm.Presentation.MD70.Localization;
    using Dratara.Vdm.Presentation.MD70.Properties;

    public partial class LanConnectionParametersEdit : UserControl, IConnectionParametersEdit, ICultureInfo
    {
        #region Constructors

        public LanConnectionParametersEdit()
        {
            InitializeComponent();
        }

        #endregion

        #region Control event handlers

        /// <summary>
        /// The designer bindings already fill the address and port from settings. These calls run
        /// afterwards to replace an empty address or a zero port with a default.
        /// </summary>
        private void LanConnectionParametersEditLoad(object sender, EventArgs e)
        {
            UpdateResource();

            LoadAddressFromSettings();
            LoadPortFromSettings();
        }
        
        #endregion

        #region Private methods

        /// <summary>
        /// An empty saved address falls back to the built-in default. Any other saved text is shown
        /// unchanged.
        /// </summary>
        private void LoadAddressFromSettings()
        {
            object savedLastIpAddress = Settings.Default.MD70Address;
            // The setting is held as an object and cast to string for the comparison, so it must
            // contain a string.
            if ((string)savedLastIpAddress == string.Empty)
            {
                savedLastIpAddress = "192.168.0.1";
            }
            this.txtAddress.EditValue = savedLastIpAddress;
        }

        /// <summary>
        /// The port setting is stored as text. Only the exact text "0" counts as unset and becomes
        /// 13555; any other text, such as "8080", is shown as saved.
        /// </summary>
        private void LoadPortFromSettings()
        {
            object savedLastPort = Settings.Default.MD70Port;
            if ((string)savedLastPort == "0")
            {
                savedLastPort = 13555;
            }
            this.txtPort.EditValue = savedLastPort;
        }

        #endregion

        #region IConnectionParametersEdit Members

        /// <summary>
        /// Each read also saves the address and port to settings, so the values from the last read
        /// become the ones shown on the next Load.
        /// </summary>
        public ConnectionParameters ConnectionParameters
        {
            get { return BuildConnectionParameters(); }
        }

        private ConnectionParameters BuildConnectionParameters()
        {
            string ipAddress = this.GetAddress();
            string port = this.GetPort();
            string key = this.txtCommunicationKey.Text;

            this.SaveAddressInSettings(ipAddress);
            this.SavePortInSettings(port);

            // The spin editor takes whole numbers up to 65535, so its text converted by
            // Convert.ToInt32 fits in a ushort. For example, the text "13555" becomes port 13555.
            return new MD70LanConnectionParameters()
            {
                IPAddress = ipAddress,
                Port = (ushort)Convert.ToInt32(port),
                CommunicationPassword = key
            };
        }

        private string GetAddress()
        {
            return this.txtAddress.Text;
        }

        private string GetPort()
        {
            return this.txtPort.Text;
        }

        /// <summary>
        /// Save is called separately for each setting, so one read of ConnectionParameters writes
        /// the settings store twice.
        /// </summary>
        private void SaveAddressInSettings(string ipAddress)
        {
            Settings.Default.MD70Address = ipAddress;
            Settings.Default.Save();
        }

        private void SavePortInSettings(string port)
        {
            Settings.Default.MD70Port = port;
            Settings.Default.Save();
        } 

        #endregion

        #region ICultureInfo Members

        public void UpdateResource()
        {
            this.lblIPAddress.Text = LanConnectionParametersEditLocalization.LabelIPAddress + ":";
            this.lblPort.Text = LanConnectionParametersEditLocalization.LabelIPPort + ":";
            this.lblCommunicationKey.Text = LanConnectionParametersEditLocalization.LabelCommunicationKey + ":";
        } 

        #endregion
    }
}
