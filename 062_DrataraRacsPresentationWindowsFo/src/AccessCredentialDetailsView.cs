namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    using Dratara.Application.Commands;
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Domain.MainModule.Entities;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;

    #endregion

    /// <summary>
    /// User access credential details control
    /// </summary>
    public partial class AccessCredentialDetailsView : DetailsView, IAccessCredentialDetailsView
    {
        #region Fields

        private string noneFunctionText;

        #endregion

        #region Constructors
        public AccessCredentialDetailsView()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles on control load event
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void AccessCredentialDetailControlLoad(object sender, EventArgs e)
        {
            // Every child editor is made read-only each time the control loads, after
            // InitializeComponent has built them. This is why the screen shows the credential but
            // cannot change it. Any editor added later becomes read-only too.
            this.SetControlsEditMode();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// This method sets all child controls to ReadOnly.
        /// </summary>
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildsReadOnly(this, true);
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Edit is handled here without calling base.SetCommandState, so the base class
                // never applies the command state for Edit. The toolbar keeps whatever the base
                // set up for it.
                case Dratara.Application.Commands.CommandCodes.Edit:
                    break;

                case SystemCommands.Print:
                    // The print button is hidden whatever commandState is passed. Once hidden,
                    // nothing in this class shows it again.
                    this.DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;

                default:
                    // Every command other than Edit and Print gets the standard handling from
                    // DetailsView.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region Implementation of IView

        /// <summary>
        /// Clears the controls.
        /// </summary>
        public override void ClearControls()
        {
            this.txtName.Text = string.Empty;
            this.cmbOwnerType.EditValue = null;
            this.txtID.Text = string.Empty;
            // Null makes the editor show its "not limited" NullText rather than a date.
            this.edtActivationDate.EditValue = null;
            this.edtExpiryDate.EditValue = null;
            this.txtUserName.Text = string.Empty;
            this.txtUserTypeName.Text = string.Empty;
            this.txtFirstName.Text = string.Empty;
            this.txtLastName.Text = string.Empty;
            this.cmbStatus.EditValue = null;
            // Reset to 0 rather than null, matching the spin editor's initial value in the
            // designer.
            this.spinThreadAuthority.EditValue = 0;
            this.chkMasterExemption.Checked = false;
            this.chkOccupancyExemption.Checked = false;
            this.chxOccupancyLimitExemption.Checked = false;
            this.chkPassbackExemption.Checked = false;
            this.txtDescription.Text = string.Empty;
            // Reset to 0, the same as the designer default.
            this.spinCallType.EditValue = 0;
        }
        #endregion

        #region Implementation of IAccessCredentialDetailsView

        /// <summary>
        /// Gets or sets the event handler.
        /// </summary>
        /// <value>The event handler.</value>
        public new IAccessCredentialDetailsViewEvents EventsHandler
        {
            get
            {
                // The stored handler is cast on every read. A handler that does not implement
                // IAccessCredentialDetailsViewEvents throws InvalidCastException here, and a null
                // handler comes back as null.
                return (IAccessCredentialDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessCredential">The user access credential.</param>
        public void FillControls(AccessCredential accessCredential)
        {
            // A null credential leaves every editor as it was. Call ClearControls when the fields
            // need to be blanked.
            if (accessCredential != null)
            {
                // The ID is turned into text because txtID is a plain text editor.
                this.txtID.Text = "{0}".FormatWith(accessCredential.ID);
                this.cmbOwnerType.EditValue = accessCredential.OwnerType;
                this.txtName.Text = accessCredential.Name;
                // When there is no activation time, EditValue is null and the editor shows its
                // NullText, which is "[not limited]" unless LabelActivationTimeNullText replaces
                // it.
                this.edtActivationDate.EditValue = accessCredential.ActivationTime != null ? (DateTime?)accessCredential.ActivationTime.Value : null;
                // Same as activation: no expiry time shows the expiry NullText.
                this.edtExpiryDate.EditValue = accessCredential.ExpiryTime != null ? (DateTime?)accessCredential.ExpiryTime.Value : null;
                this.spinThreadAuthority.EditValue = accessCredential.ThreadAuthority;
                this.chkMasterExemption.Checked = accessCredential.MasterExemption;
                this.chkOccupancyExemption.Checked = accessCredential.OccupancyExemption;
                this.chxOccupancyLimitExemption.Checked = accessCredential.OccupancyLimitExemption;
                this.chkPassbackExemption.Checked = accessCredential.PassbackExemption;
                this.spinCallType.EditValue = accessCredential.CallType;
                // The status combo is keyed by the Disable value. FillCredentialDisabledList adds
                // its items as int, so the type of Disable must match those item values for the
                // combo to select an entry.
                this.cmbStatus.EditValue = accessCredential.Disable;
                this.txtDescription.Text = accessCredential.Description;
            }
        }

        /// <summary>
        /// Fills the credential disabled list.
        /// </summary>
        /// <param name="listItems">The list items.</param>
        public void FillCredentialDisabledList(IList<ListItem> listItems)
        {
            this.cmbStatus.AddItemsFromListItems(listItems, typeof(int));
        }

        /// <summary>
        /// Fills the owner types.
        /// </summary>
        /// <param name="ownerTypes">The owner types.</param>
        public void FillOwnerTypes(IList<ListItem> ownerTypes)
        {
            // Clearing first means a repeated call replaces the owner types instead of adding
            // duplicates.
            this.cmbOwnerType.Properties.Items.Clear();

            foreach (ListItem listItem in ownerTypes)
            {
                // byte.Parse throws FormatException for a non-numeric Value and OverflowException
                // for anything outside 0 to 255. Item values are bytes so that they match the
                // OwnerType values given to EditValue in FillControls.
                this.cmbOwnerType.AddItem(listItem.Name, byte.Parse(listItem.Value));
            }
        }

        /// <summary>
        /// Sets the user.
        /// </summary>
        /// <param name="userName">Name of the user</param>
        /// <param name="userTypeName">Name of the user type.</param>
        /// <param name="userFirstName">First name of the user.</param>
        /// <param name="userLastName">Last name of the user.</param>
        public void SetBelongsTo(string userName, string userTypeName, string userFirstName, string userLastName)
        {
            this.txtUserTypeName.Text = userTypeName;
            // A null user name makes the editor show the belongs-to NullText, "[not assigned]"
            // unless LabelBelongsToNullText has changed it.
            this.txtUserName.Text = userName;
            this.txtFirstName.Text = userFirstName;
            this.txtLastName.Text = userLastName;
        }

        /// <summary>
        /// Raises the test command.
        /// </summary>
        public void OnTestCommand()
        {
            // This throws NullReferenceException if no events handler has been assigned.
            this.EventsHandler.OnTestCommand();
        }

        #endregion

        #region Implementation of IAccessCredentialDetailsViewLocalizableElements

        /// <summary>
        /// Sets the name label.
        /// </summary>
        public string LabelName
        {
            set
            {
                // Only the visible caption changes here. The customization form keeps the designer
                // text.
                this.itemName.Text = value;
            }
        }

        /// <summary>
        /// Sets the label name of the owner type.
        /// </summary>
        public string LabelOwnerType
        {
            set
            {
                // Text and CustomizationFormText are set together so the layout customization form
                // shows the same localized caption as the screen.
                this.itemOwnerType.Text = this.itemOwnerType.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Set label of activation date
        /// </summary>
        public string LabelActivationTime
        {
            set
            {
                this.itemActivationTime.Text = value;
            }
        }

        /// <summary>
        /// Set label of expiry date
        /// </summary>
        public string LabelExpiryTime
        {
            set
            {
                this.itemExpiryTime.Text = value;
            }
        }

        /// <summary>
        /// Set label of status
        /// </summary>
        public string LabelStatus
        {
            set
            {
                this.itemStatus.Text = value;
            }
        }

        /// <summary>
        /// Sets Thread Authority item text
        /// </summary>
        public string LabelThreadAuthority
        {
            set
            {
                this.itemThreadAuthority.Text = value;
            }
        }

        /// <summary>
        /// Set label of Master Exemption
        /// </summary>
        public string LabelMasterExemption
        {
            set
            {
                this.itemMasterExemption.Text = this.itemMasterExemption.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Set label of Passback Exemption
        /// </summary>
        public string LabelPassbackExemption
        {
            set
            {
                this.itemPassbackExemption.Text = this.itemPassbackExemption.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Set Occupancy Limit Exemption label
        /// </summary>
        public string LabelOccupancyLimitExemption
        {
            set
            {
                this.itemOccupancyLimitExemption.Text = this.itemOccupancyLimitExemption.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets callType label text
        /// </summary>
        public string LabelCallType
        {
            set
            {
                this.itemCallType.Text = this.itemCallType.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Set label of Occupancy Exemption
        /// </summary>
        public string LabelOccupancyExemption
        {
            set
            {
                this.itemOccupancyExemption.Text = this.itemOccupancyExemption.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Set label of user name
        /// </summary>
        public string LabelUserName
        {
            set
            {
                // This item shows the user name. It starts with its own name as a placeholder
                // caption, so it needs this localized text.
                this.itemBelongsTo.Text = value;
            }
        }

        /// <summary>
        /// Set label of first name
        /// </summary>
        public string LabelUserFirstName
        {
            set
            {
                this.itemFirstName.Text = this.itemFirstName.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Set label of last name
        /// </summary>
        public string LabelUserLastName
        {
            set
            {
                this.itemLastName.Text = this.itemLastName.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// The set label of user type name
        /// </summary>
        public string LabelUserTypeName
        {
            set
            {
                this.itemUserTypeName.Text = this.itemUserTypeName.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the tab additional information label
        /// </summary>
        public string TabAdditionalInformation
        {
            set
            {
                // This sets the caption of the additional information group.
                this.itemTabAdditionalInformation.Text = value;
            }
        }

        /// <summary>
        /// Sets the tab description label
        /// </summary>
        public string TabDescription
        {
            set
            {
                // This sets the caption of the description item, not a tab page.
                this.itemDescription.Text = value;
            }
        }

        /// <summary>
        /// Set label belongs to null text
        /// </summary>
        public string LabelBelongsToNullText
        {
            set
            {
                // The null text replaces the designer default and appears whenever no user is
                // assigned.
                this.txtUserName.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Set label activation time null text
        /// </summary>
        public string LabelActivationTimeNullText
        {
            set
            {
                this.edtActivationDate.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Set label expiry time null text
        /// </summary>
        public string LabelExpiryTimeNullText
        {
            set
            {
                this.edtExpiryDate.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Sets the general group text
        /// </summary>
        public string GroupGeneralText
        {
            set
            {
                this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the belongs to group text
        /// </summary>
        public string GroupBelongsToText
        {
            set
            {
                this.groupBelongsTo.Text = this.groupBelongsTo.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Sets the exemptions group text
        /// </summary>
        public string GroupExemptionsText
        {
            set
            {
                this.groupExemptions.Text = this.groupExemptions.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets the none function text
        /// </summary>
        public string NoneFunctionText
        {
            get
            {
                return noneFunctionText;
            }

            set
            {
                // The value is only stored here. Nothing else in this class reads it.
                noneFunctionText = value;
            }
        }
        #endregion
    }
}
