/*
 * Shows one virtual controller's details in editors that are made read-only when the control
 * loads. FillPorts and FillSecurityModes load the choice lists, and FillControls copies an entity
 * into the editors. The port and security mode editors are set by value, so their lists should be
 * loaded before FillControls is called.
 */
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Helpers;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class VirtualControllerDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView, IVirtualControllerDetailsView
    {
        public VirtualControllerDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in the designer file, so it runs before the control is first shown.
        /// </summary>
        private void VirtualControllerDetailControlLoad(object sender, System.EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildsReadOnly(this, true);
        }

        /// <summary>
        /// Delete is absorbed with no change, Print hides the toolbar's print button whatever
        /// commandState says, and every other command goes to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)Commands.Delete:

                    break;
                case (short)Commands.Print:

                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                    break;
                default:
                    base.SetCommandState(command, commandState);

                    break;
            }
        }

        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            // Port and security mode are value-bound editors, so they are cleared through
            // EditValue rather than Text.
            luePort.EditValue = null;
            txtIPAddress.Text = string.Empty;
            txtDescription.Text = string.Empty;
            cmbSecurityMode.EditValue = null;
        }

        /// <summary>
        /// The getter's direct cast throws InvalidCastException if the stored handler does not
        /// implement IVirtualControllerDetailsViewEvents; a null handler comes back as null.
        /// </summary>
        public new IVirtualControllerDetailsViewEvents EventsHandler
        {
            get => (IVirtualControllerDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(VirtualController virtualController)
        {
            // A null controller leaves the editors' current contents unchanged; ClearControls is
            // the way to blank them.
            if (virtualController != null)
            {
                txtID.Text = virtualController.ID.ToString();
                txtName.Text = virtualController.Name;
                luePort.EditValue = virtualController.Port;
                cmbSecurityMode.EditValue = virtualController.SecurityMode;
                txtIPAddress.Text = virtualController.Address;
                txtControllerType.Text = virtualController.DisplayType;
                txtDescription.Text = virtualController.Description;
            };
        }

        public void FillPorts(Dictionary<int, string> ports)
        {
            if (ports == null) return;

            luePort.Properties.BeginUpdate();
            // Each entry becomes an object whose Value and Description match the designer's
            // ValueMember and DisplayMember, e.g. key 3 with text "COM3" yields Value 3,
            // Description "COM3".
            luePort.Properties.DataSource = ports.Select((port) => new { Value = port.Key, Description = port.Value });
            luePort.Properties.EndUpdate();
        }

        public void FillSecurityModes(IList<ListItem> securityModes)
        {
            // Passes byte as the type for the items' values.
            cmbSecurityMode.AddItemsFromListItems(securityModes, typeof(byte), false);
        }

        public void OnTestCommand()
        {
            // With no handler attached, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }
    }
}
