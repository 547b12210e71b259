/*
 * Shows one CredentialAuthenticationFactorType in a read-only details panel. FillControls copies
 * the record's ID, display name, format name, description and class list into the editors, and
 * ClearControls blanks them. On load every child editor is made read-only, and SetCommandState
 * then adjusts the ID box or toolbar for some command codes. The Label and Group setters push
 * caption text into the layout items.
 */
using DevExpress.XtraEditors;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Contains info logic for <see cref="CredentialAuthenticationFactorType">CredentialAuthenticationFactorType</see>
    /// </summary>
    public partial class CredentialAuthenticationFactorTypeDetailsView : DetailsView, ICredentialAuthenticationFactorTypeDetailsView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CredentialAuthenticationFactorTypeDetailsView"/> class.
        /// </summary>
        public CredentialAuthenticationFactorTypeDetailsView()
        {
            // Builds the editors and layout items declared in the designer part, so it must run
            // before any member touches those fields.
            InitializeComponent();
        }

        #region Form events

        private void CredentialAuthenticationFactorTypeDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        # endregion

        #region Methods
        private void SetControlsEditMode()
        {
            // Sets every child control of this view read-only, so the panel only displays the
            // record.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Enables or disables the button
        /// </summary>
        /// <param name="command">Button to check</param>
        /// <param name="commandState">The state to set</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 4:
                    // Some name can be modified, but no Id
                    base.SetCommandState(command, commandState);
                    // Runs after the base call, so whatever the base sets for command 4, the ID
                    // box ends up enabled but still read-only.
                    txtID.Enabled = true;
                    txtID.Properties.ReadOnly = true;
                    break;
                case 7:
                    // Command 7 only hides the print button and skips the base handling.
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                // Command 1 is ignored, so neither the base view nor any control reacts to it.
                case 1:break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clear all view's controls
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtFactorFormat.Text = string.Empty;
            txtDescription.Text = string.Empty;
            // A null data source empties the classes list.
            checkedListClasses.DataSource = null;
        }

        #endregion

        #region ICredentialAuthenticationFactorTypeDetailsView Members

        /// <summary>
        /// Gets or sets events handler
        /// </summary>
        new public ICredentialAuthenticationFactorTypeDetailsViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base view holds a handler of another
            // type; a null handler comes back as null.
            get { return (ICredentialAuthenticationFactorTypeDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fill all controls with <see cref="CredentialAuthenticationFactorType">CredentialAuthenticationFactorType</see> form record
        /// </summary>
        public void FillControls(CredentialAuthenticationFactorType credentialAuthenticationFactorType)
        {
            // A null record leaves the controls as they are.
            if (credentialAuthenticationFactorType != null)
            {
                // string.Format turns the ID into text, and a null ID gives an empty string.
                txtID.Text = string.Format("{0}", credentialAuthenticationFactorType.ID);
                txtName.Text = credentialAuthenticationFactorType.DisplayName;
                txtFactorFormat.Text = credentialAuthenticationFactorType.FormatName;
                txtDescription.Text = credentialAuthenticationFactorType.Description;
                // The list shows each class's DisplayNameAndDescription and uses Code as its
                // value, as set in the designer.
                checkedListClasses.DataSource = credentialAuthenticationFactorType.Classes;
                // The none-class box is checked only when the record has no classes: an empty list
                // gives true, a list of two classes gives false.
                if (credentialAuthenticationFactorType.Classes.Empty())
                {
                    checkNoneClass.Checked = true;
                }
                else
                {
                    checkNoneClass.Checked = false;
                }
            }
        }

        /// <summary>
        /// Runs on the test command interface
        /// </summary>
        public void OnTestCommand()
        {
            // With no handler set, the test command does nothing.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region ICredentialAuthenticationFactorTypeDetailsViewLocalizableElements Members

        public string LabelName
        {
            // Each setter writes the same text to the caption and the customization-form text, so
            // the two stay equal; none of these properties can be read back.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelTypeCode
        {
            // Despite its name, this sets the caption of the factor format field.
            set { itemFactorFormat.Text = itemFactorFormat.CustomizationFormText = value; }
        }

        public string LabelClasses
        {
            set { itemFactorClasses.Text = itemFactorClasses.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string LabelWithoutClass
        {
            set { itemNoneClass.Text = itemNoneClass.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupFactorSettingsText
        {
            set { groupFactorSettings.Text = groupFactorSettings.CustomizationFormText = value; }
        }

        #endregion
    }
}
