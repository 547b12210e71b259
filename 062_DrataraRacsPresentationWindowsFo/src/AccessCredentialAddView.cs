/*
 * A DevExpress form for entering an access credential. The time window is split into a date editor
 * and a time editor for each end. The events handler fills the owner type, status and user lists
 * and loads starting values through SetDefaultValues. It sets the localized texts through the
 * write-only Label, Tab and Group properties and reads input back through the getters. A change to
 * either date editor calls OnSetTimeControlsState, which asks the handler to update the time
 * editors. The master exemption check box forces the other three exemptions on and locks them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessCredentialAddView : AddView, IAccessCredentialAddView
    {
        public AccessCredentialAddView()
        {
            InitializeComponent();
            // Both date editors share one handler path, so the time editors are updated whenever
            // either end of the window changes.
            edtActivationDate.EditValueChanged += EdtActivationDateEditValueChanged;
            edtExpiryDate.EditValueChanged += EdtExpiryDateEditValueChanged;
        }
    
        void EdtExpiryDateEditValueChanged(object sender, EventArgs e)
        {
            OnSetTimeControlsState();
        }

        void EdtActivationDateEditValueChanged(object sender, EventArgs e)
        {
            OnSetTimeControlsState();
        }

        void ChkMasterExemptionCheckedChanged(object sender, EventArgs e)
        {
            // Checking master sets the three other exemptions to true and disables them.
            // Unchecking only re-enables them and leaves them checked, so they stay true until the
            // user clears each one.
            if (chkMasterExemption.Checked)
            {
                chkPassbackExemption.Checked = true;
                chkOccupancyExemption.Checked = true;
                chkOccupancyLimitExemption.Checked = true;
                chkPassbackExemption.Enabled = false;
                chkOccupancyExemption.Enabled = false;
                chkOccupancyLimitExemption.Enabled = false;
            }
            else
            {
                chkPassbackExemption.Enabled = true;
                chkOccupancyExemption.Enabled = true;
                chkOccupancyLimitExemption.Enabled = true;
            }
        }

        /// <summary>
        /// Only the time editor is toggled; the matching date editor stays editable.
        /// </summary>
        public void SetExpiryTimeState(bool controlstate)
        {
            edtExpiryTime.Enabled = controlstate;
        }
        public void SetActivationTimeState(bool controlstate)
        {
            edtActivationTime.Enabled = controlstate;
        }
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands whose CommandCode is 1 return early, so the base class never applies the
            // requested state to them; every other code goes to the base.
            switch (command.CommandCode)
            {
                case 1:
                    return;
            }
            base.SetCommandState(command, commandState);
        }

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            cmbOwnerType.EditValue = null;
            edtActivationDate.EditValue = null;
            edtExpiryDate.EditValue = null;
            edtActivationTime.EditValue = null;
            edtExpiryTime.EditValue = null;
            cmbStatus.EditValue = null;
            // Master is cleared before the three exemptions. Its CheckedChanged handler then
            // re-enables them before they are unchecked.
            spinThreadAuthority.EditValue = 0;
            chkMasterExemption.Checked = false;
            chkOccupancyExemption.Checked = false;
            chkPassbackExemption.Checked = false;
            chkOccupancyLimitExemption.Checked = false;
            txtDescription.Text = string.Empty;
            lueBelongsTo.EditValue = null;
            spinCallType.EditValue = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these controls are passed to ShowErrors. The time editors, exemption check
            // boxes and lueBelongsTo are not among them.
            ShowErrors(validationResult, new Control[] { txtName, txtDescription, cmbOwnerType, cmbStatus, spinThreadAuthority, edtExpiryDate, edtActivationDate, spinCallType });
        }
        
        public new IAccessCredentialAddViewEvents EventsHandler
        {
            // The getter casts the base handler, so a handler that does not implement
            // IAccessCredentialAddViewEvents throws InvalidCastException here.
            get { return (IAccessCredentialAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetDefaultValues(AccessCredential accessCredential)
        {
            txtName.Text = accessCredential.Name;
            cmbOwnerType.EditValue = accessCredential.OwnerType;
            // Each timestamp is split in two. The date editor gets the date at midnight, and the
            // time editor gets a DateTime built from the TimeOfDay ticks alone, so 14:30 on any
            // day becomes DateTime(0) plus 14:30. A null timestamp leaves the date editor empty
            // and puts DateTime(0), midnight, in the time editor.
            edtActivationDate.EditValue = accessCredential.ActivationTime == null ? null : (DateTime?) accessCredential.ActivationTime.Value.Date;
            edtExpiryDate.EditValue = accessCredential.ExpiryTime == null ? null : (DateTime?)accessCredential.ExpiryTime.Value.Date;
            edtActivationTime.EditValue = accessCredential.ActivationTime == null ? new DateTime(0) : new DateTime(accessCredential.ActivationTime.Value.TimeOfDay.Ticks);
            edtExpiryTime.EditValue = accessCredential.ExpiryTime == null ? new DateTime(0) : new DateTime(accessCredential.ExpiryTime.Value.TimeOfDay.Ticks);
            spinThreadAuthority.EditValue = accessCredential.ThreadAuthority;
            chkOccupancyExemption.Checked = accessCredential.OccupancyExemption;
            chkOccupancyLimitExemption.Checked= accessCredential.OccupancyLimitExemption;
            chkPassbackExemption.Checked = accessCredential.PassbackExemption;
            // Master is assigned after the other three exemptions. If it is true, its handler
            // overrides their loaded values, so an entity with master true and passback false
            // shows passback checked and locked, and PassbackExemption then returns true.
            chkMasterExemption.Checked = accessCredential.MasterExemption;
            cmbStatus.EditValue = accessCredential.Disable;
            txtDescription.Text = accessCredential.Description;
            lueBelongsTo.EditValue = accessCredential.AccessUserGlobalID;
            spinCallType.EditValue = accessCredential.CallType;
            // Runs last so the handler can set the time editors to match the dates just loaded.
            OnSetTimeControlsState();
        }

        public void FillCredentialDisabledList(IList<ListItem> listItems)
        {
            // The items are added as int values, which Disable and Disabled read back with
            // AsIntValue.
            cmbStatus.AddItemsFromListItems(listItems, typeof(int));
        }
        
        public void FillOwnerTypes(IList<ListItem> ownerTypes)
        {
            // The list is cleared first, so calling this again replaces the items instead of
            // adding duplicates.
            cmbOwnerType.Properties.Items.Clear();
            foreach (var ownerType in ownerTypes)
            {
                // Each ListItem.Value must parse as 0 to 255, or byte.Parse throws. The stored
                // byte is what OwnerType reads back.
                cmbOwnerType.AddItem(ownerType.Name, byte.Parse(ownerType.Value), -1);
            }

        }

        public string CredentialName{ get { return txtName.Text; } }

        public byte OwnerType{ get { return cmbOwnerType.EditValue.AsByteValue(); } }

        public DateTime? ActiviationTime
        {
            // Both editors' values go to DateTimeHelper.MargeDateAndTime. As SetDefaultValues
            // loads them, the time editor holds only a time of day.
            get { return DateTimeHelper.MargeDateAndTime(edtActivationDate.EditValue.AsDateTimeValue(), edtActivationTime.EditValue.AsDateTimeValue()); }
        }

        public DateTime? ExpiryTime
        {
            get { return DateTimeHelper.MargeDateAndTime(edtExpiryDate.EditValue.AsDateTimeValue(), edtExpiryTime.EditValue.AsDateTimeValue()); }
        }

        /// <summary>
        /// Returns the date editor's value alone, without the time editor's part, or null when the
        /// editor is empty.
        /// </summary>
        public DateTime? ActiviationDate { get { return edtActivationDate.EditValue != null ? edtActivationDate.EditValue.AsDateTimeValue() : (DateTime?)null; } }

        public DateTime? ExpiryDate { get { return edtExpiryDate.EditValue != null?edtExpiryDate.EditValue.AsDateTimeValue():(DateTime?)null; } }

        public int Disable { get { return cmbStatus.EditValue.AsIntValue(); } }
        
        /// <summary>
        /// The spin editor limits input to 1 through 99, which fits in a byte.
        /// </summary>
        public byte ThreadAuthority { get { return spinThreadAuthority.EditValue.AsByteValue(); } }
        
        public bool MasterExemption { get { return chkMasterExemption.Checked; } }
        
        public bool PassbackExemption { get { return chkPassbackExemption.Checked; } }
       
        public bool OccupancyExemption { get { return chkOccupancyExemption.Checked;  } }
       
        public bool OccupancyLimitExemption { get { return chkOccupancyLimitExemption.Checked; } }

        /// <summary>
        /// The spin editor takes whole numbers up to 999.
        /// </summary>
        public int CallType {get  {return spinCallType.EditValue.AsIntValue();}}

        /// <summary>
        /// Reads the same status editor as Disable.
        /// </summary>
        public int Disabled { get { return cmbStatus.EditValue.AsIntValue(); } }
        
        public string Description { get { return txtDescription.Text; } }

        /// <summary>
        /// Null when no user is selected or after the clear button empties the lookup. Otherwise it
        /// is the GlobalID value member of the chosen row.
        /// </summary>
        public int? AccessUserGlobalId { get { return lueBelongsTo.EditValue.AsNullableIntValue(); } }

        public void OnTestCommand()
        {
            EventsHandler.OnTestCommand();
        }

        public void OnSetTimeControlsState()
        {
            // The view only forwards the request; the events handler decides the state of the time
            // editors.
            EventsHandler.OnSetTimeControlsState();
        }

        public string LabelName
        {
            set { itemName.Text = value; }
        }

        public string LabelOwnerType
        {
            // Also setting CustomizationFormText makes the layout customization form show the same
            // localized text as the caption.
            set { itemOwnerType.Text = itemOwnerType.CustomizationFormText = value; }
        }

        public string LabelActivationTime
        {
            set { itemActivationTime.Text = value; }
        }

        public string LabelExpiryTime
        {
            set { itemExpiryTime.Text = value; }
        }

        public string LabelStatus
        {
            set { itemStatus.Text = value; }
        }

        public string LabelThreadAuthority
        {
            set { itemThreadAuthority.Text = value; }
        }

        public string LabelMasterExemption
        {
            set { itemMasterExemption.Text = itemMasterExemption.CustomizationFormText = value; }
        }

        public string LabelPassbackExemption
        {
            set { itemPassbackExemption.Text = itemPassbackExemption.CustomizationFormText = value; }
        }

        public string LabelOccupancyExemption
        {
            set { itemOccupancyExemption.Text = itemOccupancyExemption.CustomizationFormText = value; }
        }

        public string LabelOccupancyLimitExemption
        {
            set { itemOccupancyLimitExemption.Text = itemOccupancyLimitExemption.CustomizationFormText = value; }
        }

        public string LabelCallType
        {
            set { itemCallType.Text = itemCallType.CustomizationFormText = value; }
        }

        public string TabAdditionalInformation
        {
            set { itemTabAdditionalInformation.Text = value; }
        }

        public string TabDescription
        {
            set { itemTabDescription.Text = value; }
        }

        public string LabelActivationTimeNullText
        {
            set { edtActivationDate.Properties.NullText = value; }
        }

        public string LabelExpiryTimeNullText
        {
            set { edtExpiryDate.Properties.NullText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupExemptionsText
        {
            set { groupExemptions.Text = groupExemptions.CustomizationFormText = value; }
        }

        public string LabelBelongsTo
        {
            set { itemBelongsTo.Text = value; }
        }

        public string LabelBelongsToNullText
        {
            set { lueBelongsTo.Properties.NullText = value; }
        }

        public string ButtonClearUserTooltipText 
        { 
            set 
            { 
                var superTooltip = new DevExpress.Utils.SuperToolTipSetupArgs();
                superTooltip.Title.Text = value;
                // Buttons[1] is the clear button added in the designer after the combo button. The
                // count check avoids an index error if it is missing.
                if (lueBelongsTo.Properties.Buttons.Count > 1)
                    lueBelongsTo.Properties.Buttons[1].SuperTip.Setup(superTooltip);
            } 
        }

        private string noneFunctionText;
        public string NoneFunctionText
        {
            get => noneFunctionText;
            set => noneFunctionText = value;
        }

        public string ComboBoxBelongsToColumnNameCaption
        {
            // Column 0 is the single lookup column bound to UserFriendlyName.
            set { if (lueBelongsTo.Properties.Columns.Count > 0) lueBelongsTo.Properties.Columns[0].Caption = value; }
        }
        
        void LueBelongsToButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the drop-down button and is handled by the editor itself; only the clear
            // button at index 1 resets the selection.
            if (e.Button.Index == 1)
            {
                lueBelongsTo.EditValue = null;
            }
        }

        public void FillUsers(List<BacNetEntityBase> accessUsers)
        {
            // The designer binds display to UserFriendlyName and value to GlobalID, so every item
            // in the list needs both members.
            lueBelongsTo.Properties.DataSource = accessUsers;
        }

        public override void ShowContextHelp(string contextId, string filePath = null)
        {
            // Forwards to the base with the same arguments, including the default null filePath.
            base.ShowContextHelp(contextId, filePath);
        }
    }
}
