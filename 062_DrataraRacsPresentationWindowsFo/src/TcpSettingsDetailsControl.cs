/*
 * Shows one TcpSettings record in DevExpress editors laid out by the designer partial.
 * FillControls copies the entity's fields into the editors. ObjectName and Description read the
 * edited text back. The Label setters rename the layout items and group. The Safe setters route
 * their writes through Invoke so that other threads can update the address and port.
 */
using System;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class TcpSettingsDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
        private TcpSettings _tcpSettings;

        public TcpSettingsDetailsControl()
        {
            InitializeComponent();
        }

        public string ObjectName
        {
            get { return txtName.Text; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Only ID, name and description are blanked; the IP address and port editors keep whatever
        /// they last showed.
        /// </summary>
        public void ClearControls()
        {
            txtID.Text = String.Empty;
            txtName.Text = String.Empty;
            txtDescription.Text = String.Empty;
        }

        /// <summary>
        /// Removes the combo button the designer adds to the port spin editor.
        /// </summary>
        public void CustomizeToDetailsView()
        {
            spinPort.Properties.Buttons.Clear();
        }

        /// <summary>
        /// A null argument throws a NullReferenceException once the ID is read. The reference is
        /// stored before any editor is written.
        /// </summary>
        public void FillControls(TcpSettings tcpSettings)
        {
            _tcpSettings = tcpSettings;
            
            txtID.Text = tcpSettings.ID.ToString();
            txtName.Text = tcpSettings.Name;
            txtIpAddress.Text = tcpSettings.IpAddress;
            spinPort.Value = tcpSettings.Port;
            txtDescription.Text = tcpSettings.Description;
        }

        /// <summary>
        /// LayoutVisibility.Never hides the ID item entirely, including its caption, not just the
        /// editor.
        /// </summary>
        public void HideFieldId()
        {
            this.itemID.Visibility =
                DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public string LabelGroupGeneral
        {
            set { groupGeneral.Text = value; }
        }

        public string LabelName
        {
            set { itemName.Text = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = value; }
        }

        public string LabelIpAddress
        {
            set { itemIpAddress.Text = value; }
        }

        public string LabelPort
        {
            set { itemPort.Text = value; }
        }

        /// <summary>
        /// Invoke runs the assignment on the control's UI thread and blocks the caller until it
        /// finishes; the control's handle must already exist.
        /// </summary>
        public void SafeSetIpAddress(string address)
        {
            this.Invoke(new Action(() =>
            {
                this.txtIpAddress.Text = address;
            }));
        }

        public void SafeSetIpPort(int port)
        {
            this.Invoke(new Action(() =>
            {
                this.spinPort.EditValue = port;
            }));
        }
    }
}
