/*
 * Shows a perimeter zone's details. The presenter fills the keypad-shortcut lookup, then passes an
 * entity whose ID, name, LCD message, shortcut and description are copied into the editors, and
 * sets caption texts through the label setters. On load the child controls are passed to a
 * read-only helper. Edit command states are ignored, Print hides its toolbar button, and the Test
 * command is forwarded to the presenter stored by the base class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Dratara.Application.Services.LookAndFeel.DevExpress;
using Dratara.Application.Services.LookAndFeel.DevExpress.Extensions;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Presenters.StandardView.Common.PerimeterZoneDetails;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PerimeterZoneDetailsView : DetailsView, IPerimeterZoneDetailsView
    {
        public PerimeterZoneDetailsView()
        {
            InitializeComponent();
        }

        #region Events

        // ReSharper disable once InconsistentNaming
        private void PerimeterZoneDetailControlLoad(object sender, System.EventArgs e)
        {
            // Runs on Load, after InitializeComponent has created and added every editor, so the
            // helper reaches all of them.
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #endregion

        #region Imp. IPerimeterZoneDetailsView
        /// <summary>
        /// Gets or sets the presenter who handles the events of this view.
        /// </summary>
        public IPerimeterZoneDetailsViewEvents EventsHandler
        {
            // The base class stores the handler untyped; the cast fails if a presenter of another
            // type was assigned there.
            get { return (IPerimeterZoneDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Edit state changes are dropped here, so the base class never applies them to
                // this view.
                case CommandCode.Edit:
                    break;

                case CommandCode.Print:
                    // Print is hidden whatever commandState asks for, and nothing in this class
                    // shows it again.
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// txtID is left as it is, so the previous ID stays visible after clearing.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtLcdMessage.Text = string.Empty;
            // Zero is written as the lookup value, which shows an entry only if the data source
            // has an item whose Value is 0.
            cmbKeypadShortcut.EditValue = 0;
            txtDescription.Text = string.Empty;
        }

        public void FillControls(PerimeterZone perimeterZone)
        {
            UpdateViewFromEntity(perimeterZone);
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            // The lookup matches EditValue against each item's Value and shows its Name, as set up
            // in InitializeComponent.
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
            // Removing the buttons also removes the drop-down arrow added by the designer.
            cmbKeypadShortcut.Properties.Buttons.Clear();
        }

        private void UpdateViewFromEntity(PerimeterZone perimeterZone)
        {
            // A null entity leaves every editor unchanged instead of clearing it.
            if (perimeterZone != null)
            {
                txtID.Text = "{0}".FormatWith(perimeterZone.ID);
                txtName.Text = perimeterZone.Name;
                txtLcdMessage.Text = perimeterZone.LcdMessage;
                // Cast to int so the edit value has the same type used by ClearControls.
                cmbKeypadShortcut.EditValue = (int)perimeterZone.KeypadShortcut;
                txtDescription.Text = perimeterZone.Description;
            }
        }

        /// <summary>
        /// Processes a command of type Test.
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing if no presenter has been assigned.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region Imp. IPerimeterZoneDetailsViewLocalizableElements

        /// <summary>
        /// Sets the text of the name item.
        /// </summary>
        public string LabelName
        {
            // Name, description and group captions also update CustomizationFormText; the LCD
            // message and shortcut captions change Text only.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets the text of the lcdMessage item.
        /// </summary>
        public string LabelLcdMessage
        {
            set { itemLcdMessage.Text = value; }
        }

        /// <summary>
        /// Sets the text of the keypadShortcut item.
        /// </summary>
        public string LabelKeypadShortcut
        {
            set { itemKeypadShortcut.Text = value; }
        }

        /// <summary>
        /// Sets the text of the description item.
        /// </summary>
        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets text of the general group.
        /// </summary>
        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        #endregion
    }
}
