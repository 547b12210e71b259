/*
 * A DevExpress edit view for a perimeter zone. It copies a zone's ID, name, LCD message, keypad
 * shortcut and description into its editors, and hands the edited values back through get-only
 * properties. The presenter supplies the keypad shortcut choices as a list of ParameterValue
 * items. Captions arrive through set-only label properties. Command state passes through the base
 * EditView, except for two command codes that are handled here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using RACS = Dratara.Racs.Application.Views.StandardView;

    public partial class PerimeterZoneEditView : EditView, RACS.IPerimeterZoneEditView
    {
        public PerimeterZoneEditView()
        {
            InitializeComponent();
        }

        #region Overridden Methods

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is dropped, so the base never applies its state. Code 4 goes to the
            // base first, and then the ID box is set read-only again so that call cannot leave it
            // editable.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    txtID.Properties.ReadOnly = true;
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
            txtLcdMessage.Text = string.Empty;
            cmbKeypadShortcut.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these four editors can be marked with errors; the ID box is not among them.
            ShowErrors(validationResult, new Control[] { txtName, txtDescription, txtLcdMessage, cmbKeypadShortcut });
        }

        #endregion


        #region PerimeterZoneEditView Members

        public new RACS.IPerimeterZoneEditViewEvents EventsHandler
        {
            // The base handler is cast to the zone-specific interface, so assigning a handler of
            // another type makes this getter throw InvalidCastException.
            get { return (RACS.IPerimeterZoneEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(PerimeterZone perimeterZone)
        {
            UpdateViewFromEntity(perimeterZone);
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
        }

        private void UpdateViewFromEntity(PerimeterZone perimeterZone)
        {
            // A null entity leaves every control unchanged rather than blanking it; ClearControls
            // does the blanking.
            if (perimeterZone != null)
            {
                // The ID is formatted as text, for example ID 12 becomes "12".
                txtID.Text = "{0}".FormatWith(perimeterZone.ID);
                txtName.Text = perimeterZone.Name;
                txtLcdMessage.Text = perimeterZone.LcdMessage;
                // The enum-like shortcut is stored as a boxed int, the value the lookup matches
                // against its Value member; KeypadShortcut converts it back to short.
                cmbKeypadShortcut.EditValue = (int)perimeterZone.KeypadShortcut;
                txtDescription.Text = perimeterZone.Description;
            }
        }

        public string ZoneName
        {
            get { return txtName.Text; }
        }

        public string LcdMessage
        {
            get { return txtLcdMessage.Text; }
        }

        public short KeypadShortcut
        {
            // EditValue is null after ClearControls or before any selection, and the result then
            // depends on AsShortValue.
            get { return cmbKeypadShortcut.EditValue.AsShortValue(); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }



        public new void OnTestCommand()
        {
            // With no handler attached, the test command is silently ignored.
            if (EventsHandler != null) EventsHandler.OnTestCommand();
        }

        #endregion PerimeterZoneEditView Members


        #region IPerimeterZoneEditViewLocalizableElements

        public string LabelName
        {
            // Name and description update both the caption and the customization text, while the
            // LCD and keypad labels update only the caption.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelLcdMessage
        {
            set { itemLcdMessage.Text = value; }
        }

        public string LabelKeypadShortcut
        {
            set { itemKeypadShortcut.Text = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set
            {
            }
        }
        #endregion
    }
}
