/*
 * Provides the connection-parameters editor for demo mode. On Load it sets the localized label
 * texts and fills the device-version combo with a single entry, which it selects at once. Reading
 * ConnectionParameters wraps the text of the selected item in a new DemoConnectionParameters
 * object. Read that property only after Load has filled the combo, because the getter calls
 * ToString on the selected item.
 */
namespace Dratara.Vdm.Presentation.MD70
{
    using System;
    using System.Windows.Forms;

    using Dratara.Infrastructure.Device;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Vdm.Presentation.Core;
    using Dratara.Vdm.Presentation.Core.Localization;

    public partial class DemoConnectionParametersEdit : UserControl, IConnectionParametersEdit, ICultureInfo
    {
        #region Constructors

        public DemoConnectionParametersEdit()
        {
            InitializeComponent();
        }

        #endregion

        #region Control event handlers

        /// <summary>
        /// Runs when the control loads and is wired in InitializeComponent. The labels are set
        /// before the list is filled, and both must happen before ConnectionParameters is read.
        /// </summary>
        private void DemoConnectionParametersEditLoad(object sender, EventArgs e)
        {
            UpdateResource();
            FillDevices();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// There is only one version entry, so index 0 is the only valid choice, and selecting it
        /// means the combo never starts out empty.
        /// </summary>
        private void FillDevices()
        {
            this.cmbDeviceVersion.AddItem("MD70 v1.x", "MD70 v1.x", -1);            
            this.cmbDeviceVersion.SelectedIndex = 0;            
        }        

        #endregion

        #region Private property

        /// <summary>
        /// Depends on FillDevices having run, since ToString is called on the selected item without
        /// a null check.
        /// </summary>
        private string SelectedDeviceName
        {
            get { return this.cmbDeviceVersion.SelectedItem.ToString(); }
        }

        #endregion        

        #region IConnectionParametersEdit Members

        /// <summary>
        /// The object is built again on each read, so repeated reads return separate objects that
        /// hold whatever is selected at that moment.
        /// </summary>
        public ConnectionParameters ConnectionParameters
        {
            get { return BuildConnectionParameters(); }
        }

        private ConnectionParameters BuildConnectionParameters()
        {
            return new DemoConnectionParameters
                               {
                                   DeviceName = this.SelectedDeviceName
                               };
        }

        #endregion

        #region ICultureInfo Members

        /// <summary>
        /// Called from Load and also public through ICultureInfo. It only assigns label texts, so
        /// calling it again refreshes them from the localization class. Only the device-version
        /// label gets a trailing colon.
        /// </summary>
        public void UpdateResource()
        {
            this.lblDeviceVersion.Text = DemoConnectionParametersEditLocalization.LabelDeviceVersion + @":";
            this.lblDemoConnection.Text = DemoConnectionParametersEditLocalization.LabelDemoConnection;
            this.lblDemoConnectionInfo.Text = DemoConnectionParametersEditLocalization.LabelDemoConnectionInfo;
        }

        #endregion
    }
}
