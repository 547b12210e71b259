/*
 * Read-only details panel for one access controller. The designer part lays out the ID, disabled
 * flag, name, address, module and description editors. On load every child is made read-only.
 * Callers fill the editors from an AccessController or clear them, set captions through write-only
 * label properties, and reach the presenter through the typed events handler.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using System;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class AccessControllerDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView, IAccessControllerDetailsView
    {
        public AccessControllerDetailsView()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the read-only lock runs after every editor
        /// exists.
        /// </summary>
        private void AccessControllerDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Nothing in this class sets the children back to editable.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Code 1 is swallowed, so the base view never updates it. Code 7 hides the print
            // button whatever commandState says. Every other code goes to the base handling.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            checkDisabled.Checked = false;
            txtName.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtModule.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        public new IAccessControllerDetailsViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if a handler of another type was stored through
            // the base property.
            get => (IAccessControllerDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// A null entity leaves the editors unchanged instead of emptying them, so call
        /// ClearControls first to blank the view.
        /// </summary>
        public void FillControls(AccessController accessController)
        {
            if (accessController != null)
            {
                txtID.Text = accessController.ID.ToString();
                checkDisabled.Checked = accessController.Disable;
                txtName.Text = accessController.Name;
                txtIPAddress.Text = accessController.Address;
                txtModule.Text = accessController.PhysicalModule;
                txtDescription.Text = accessController.Description;
            }
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        public String LabelDisabled
        {
            set { itemDisabled.Text = value; }
        }

        public String LabelName
        {
            // Sets both Text and CustomizationFormText. LabelDisabled and LabelModule set only
            // Text.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public String LabelAddress
        {
            set { itemAddress.Text = itemAddress.CustomizationFormText = value; }
        }

        public String LabelModule
        {
            set { itemModule.Text = value; }
        }

        public String LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public String GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }
    }
}
