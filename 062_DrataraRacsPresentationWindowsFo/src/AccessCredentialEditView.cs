/*
 * Backs an edit form for one AccessCredential record. FillControls spreads the entity over the
 * editors: each activation or expiry moment is split into a date editor and a time editor. The
 * read-only properties rebuild the values from the editors, and the date and time parts are
 * rejoined through MargeDateAndTime. Changing either date editor sends OnSetTimeControlsState to
 * EventsHandler, which decides whether the time editors are enabled. EventsHandler must therefore
 * be assigned before any date value changes, including those made by FillControls and
 * ClearControls. The Label, Tab, Group and NullText setters only replace caption strings on layout
 * items and editors.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	using System.Windows.Forms;

	public partial class AccessCredentialEditView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView,
		IAccessCredentialEditView
	{
		public AccessCredentialEditView()
		{
			this.InitializeComponent();

			//Bind events
			this.edtActivationDate.EditValueChanged += this.EdtActivationDateEditValueChanged;
			this.edtExpiryDate.EditValueChanged += this.EdtExpiryDateEditValueChanged;
		}

		private void EdtExpiryDateEditValueChanged(object sender, System.EventArgs e)
		{
			// Both date editors route to the same call. The enabled state of the time editors is
			// left to the events handler and is not decided in this class.
			this.OnSetTimeControlsState();
		}

		private void EdtActivationDateEditValueChanged(object sender, System.EventArgs e)
		{
			this.OnSetTimeControlsState();
		}

		private void ChkMasterExemptionCheckedChanged(object sender, System.EventArgs e)
		{
			// Ticking master exemption ticks and locks the other three exemptions. Unticking only
			// unlocks them, so they stay ticked until changed by hand.
			if (this.chkMasterExemption.Checked)
			{
				this.chkPassbackExemption.Checked = true;
				this.chkOccupancyExemption.Checked = true;
				this.chkOccupancyLimitExemption.Checked = true;
				this.chkPassbackExemption.Enabled = false;
				this.chkOccupancyExemption.Enabled = false;
				this.chkOccupancyLimitExemption.Enabled = false;
			}
			else
			{
				this.chkPassbackExemption.Enabled = true;
				this.chkOccupancyExemption.Enabled = true;
				this.chkOccupancyLimitExemption.Enabled = true;
			}
		}

		#region IAccessCredentialEditView Members

		public IAccessCredentialEditViewEvents EventsHandler
		{
			get
			{
				// The stored handler is cast to the credential-specific events interface, so it
				// must implement IAccessCredentialEditViewEvents.
				return (IAccessCredentialEditViewEvents) base.EventsHandler;
			}
			set { base.EventsHandler = value; }
		}

		public void SetExpiryTimeState(bool controlstate)
		{
			this.edtExpiryTime.Enabled = controlstate;
		}

		public void SetActivationTimeState(bool controlstate)
		{
			this.edtActivationTime.Enabled = controlstate;
		}

		private void LueBelongsToButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Button index 0 is the predefined Delete button and index 1 is the glyph button with
			// the "Clear user" tooltip. Only the glyph button sets the value to null, which shows
			// NullText.
			if (e.Button.Index == 1)
			{
				this.lueBelongsTo.EditValue = null;
			}
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				// For New, base.SetCommandState is not called, so this view ignores the New
				// command state.
				case Dratara.Application.Commands.CommonCommands.New:
					break;
				case Dratara.Application.Commands.CommonCommands.Update:
					base.SetCommandState(command, commandState);
					// The ID editor is forced read-only again after the base call, whatever the
					// base changed.
					this.txtID.Properties.ReadOnly = true;
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public void FillName(string defaultName)
		{
			this.txtName.Text = defaultName;
		}

		public override void ClearControls()
		{
			this.txtID.Text = string.Empty;
			this.cmbOwnerType.EditValue = null;
			this.txtName.Text = string.Empty;
			// Nulling the date editors fires their EditValueChanged handlers, which reach
			// EventsHandler.
			this.edtActivationDate.EditValue = null;
			this.edtExpiryDate.EditValue = null;
			this.edtActivationTime.EditValue = null;
			this.edtExpiryTime.EditValue = null;
			this.cmbStatus.EditValue = null;
			this.spinThreadAuthority.EditValue = 0;
			this.chkMasterExemption.Checked = false;
			this.chkOccupancyExemption.Checked = false;
			this.chkOccupancyLimitExemption.Checked = false;
			this.chkPassbackExemption.Checked = false;
			this.txtDescription.Text = string.Empty;
			this.lueBelongsTo.EditValue = null;
		}

		public void FillControls(AccessCredential accessCredential)
		{
			// FillControls sets MasterExemption before the other three flags. The stored values of
			// those three therefore overwrite the ticks forced by
			// ChkMasterExemptionCheckedChanged, while they stay disabled.
			this.txtID.Text = "{0}".FormatWith(accessCredential.ID);
			this.cmbOwnerType.EditValue = accessCredential.OwnerType;
			this.txtName.Text = accessCredential.Name; 
			// The date editors get only the calendar day at midnight. The time editors get the
			// time of day placed on the DateTime(0) day. For example, a stored 13:30 on some day
			// gives that day at 00:00 plus 13:30 on DateTime(0). A null moment gives a null date,
			// shown as NullText, and a midnight time.
			this.edtActivationDate.EditValue = accessCredential.ActivationTime == null ? (System.DateTime?)null : accessCredential.ActivationTime.Value.Date;
			this.edtExpiryDate.EditValue = accessCredential.ExpiryTime == null ? (System.DateTime?)null : accessCredential.ExpiryTime.Value.Date;
			this.edtActivationTime.EditValue = accessCredential.ActivationTime == null ? new System.DateTime(0) : new System.DateTime(accessCredential.ActivationTime.Value.TimeOfDay.Ticks);
			this.edtExpiryTime.EditValue = accessCredential.ExpiryTime == null ? new System.DateTime(0) : new System.DateTime(accessCredential.ExpiryTime.Value.TimeOfDay.Ticks);
			this.spinThreadAuthority.EditValue = accessCredential.ThreadAuthority;
			this.chkMasterExemption.Checked = accessCredential.MasterExemption;
			this.chkOccupancyExemption.Checked = accessCredential.OccupancyExemption;
			this.chkOccupancyLimitExemption.Checked = accessCredential.OccupancyLimitExemption;
			this.chkPassbackExemption.Checked = accessCredential.PassbackExemption; 
			this.spinCallType.EditValue = accessCredential.CallType;
			this.cmbStatus.EditValue = accessCredential.Disable;
			this.txtDescription.Text = accessCredential.Description;
			this.lueBelongsTo.EditValue = accessCredential.AccessUserGlobalID;
			// Called once more after every field is set, so the time editor state reflects the
			// final pair of dates.
			this.OnSetTimeControlsState();
		}

		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Only these editors are handed to ShowErrors. The time editors and lueBelongsTo are
			// not in the list.
			this.ShowErrors(validationResult, this.txtName, this.txtDescription, this.cmbOwnerType, this.cmbStatus,this.spinThreadAuthority, this.edtExpiryDate, this.edtActivationDate, this.spinCallType);
		}

		public void FillUsers(System.Collections.Generic.List<BacNetEntityBase> accessUsers)
		{
			// The designer binds DisplayMember to UserFriendlyName and ValueMember to GlobalID, so
			// the editor's value is the chosen user's GlobalID.
			this.lueBelongsTo.Properties.DataSource = accessUsers;
		}

		public string CredentialName
		{
			get { return this.txtName.Text; }
		}

		public byte OwnerType
		{
			// FillOwnerTypes stores byte values as item values, which is what AsByteValue reads
			// back here.
			get { return this.cmbOwnerType.EditValue.AsByteValue(); }
		}

		public System.DateTime? ActiviationTime
		{
			// Rejoins the date editor and the time editor into one moment, as FillControls split
			// it.
			get { return this.edtActivationDate.EditValue.AsDateTimeValue().MargeDateAndTime(this.edtActivationTime.EditValue.AsDateTimeValue()); }
		}

		public System.DateTime? ExpiryTime
		{
			get
			{
				return this.edtExpiryDate.EditValue.AsDateTimeValue().MargeDateAndTime(this.edtExpiryTime.EditValue.AsDateTimeValue());
			}
		}

		public System.DateTime? ActiviationDate
		{
			// Returns the date editor value alone, without the time of day. Null when no date is
			// chosen.
			get { return this.edtActivationDate.EditValue != null ? this.edtActivationDate.EditValue.AsDateTimeValue() : (System.DateTime?)null; }
		}

		public System.DateTime? ExpiryDate
		{
			get { return this.edtExpiryDate.EditValue != null ? this.edtExpiryDate.EditValue.AsDateTimeValue() : (System.DateTime?)null; }
		}

		public int Disable
		{
			// Reads the same cmbStatus value as Disabled.
			get { return this.cmbStatus.EditValue.AsIntValue(); }
		}

		public byte ThreadAuthority
		{
			get { return this.spinThreadAuthority.EditValue.AsByteValue(); }
		}

		public bool MasterExemption
		{
			get { return this.chkMasterExemption.Checked; }
		}

		public bool PassbackExemption
		{
			get { return this.chkPassbackExemption.Checked; }
		}

		public bool OccupancyExemption
		{
			get { return this.chkOccupancyExemption.Checked; }
		}

		public bool OccupancyLimitExemption
		{
			get { return this.chkOccupancyLimitExemption.Checked; }
		}

		public int CallType
		{
			get { return this.spinCallType.EditValue.AsIntValue(); }
		}

		public int Disabled
		{
			get { return this.cmbStatus.EditValue.AsIntValue(); }
		}

		public string Description
		{
			get { return this.txtDescription.Text; }
		}

		public int? AccessUserGlobalId
		{
			// Null when no user is assigned, for example after the clear button.
			get { return this.lueBelongsTo.EditValue.AsNullableIntValue(); }
		}

		public void OnTestCommand()
		{
			this.EventsHandler.OnTestCommand();
		}

		public void OnSetTimeControlsState()
		{
			this.EventsHandler.OnSetTimeControlsState();
		}

		public string LabelName
		{
			set { this.itemName.Text = value; }
		}

		public string LabelOwnerType
		{
			// Setters that also write CustomizationFormText keep the layout customization list in
			// step with the visible caption.
			set { this.itemOwnerType.Text = this.itemOwnerType.CustomizationFormText = value; }
		}

		public string LabelActivationTime
		{
			set { this.itemActivationTime.Text = value; }
		}

		public string LabelExpiryTime
		{
			set { this.itemExpiryTime.Text = value; }
		}

		public string LabelStatus
		{
			set { this.itemStatus.Text = value; }
		}

		public string LabelThreadAuthority
		{
			set { this.itemThreadAuthority.Text = value; }
		}

		public string LabelMasterExemption
		{
			set { this.itemMasterExemption.Text = this.itemMasterExemption.CustomizationFormText = value; }
		}

		public string LabelPassbackExemption
		{
			set { this.itemPassbackExemption.Text = this.itemPassbackExemption.CustomizationFormText = value; }
		}

		public string LabelOccupancyExemption
		{
			set { this.itemOccupancyExemption.Text = this.itemOccupancyExemption.CustomizationFormText = value; }
		}

		public string LabelOccupancyLimitExemption
		{
			set { this.itemOccupancyLimitExemption.Text = this.itemOccupancyLimitExemption.CustomizationFormText = value; }
		}

		public string LabelCallType
		{
			set { this.itemCallType.Text = this.itemCallType.CustomizationFormText = value; }
		}

		public string LabelBelongsTo
		{
			set { this.itemBelongsTo.Text = value; }
		}

		public string TabAdditionalInformation
		{
			set { this.itemTabAdditionalInformation.Text = value; }
		}

		public string TabDescription
		{
			set { this.itemTabDescription.Text = value; }
		}

		public string LabelBelongsToNullText
		{
			set { this.lueBelongsTo.Properties.NullText = value; }
		}

		public string LabelActivationTimeNullText
		{
			set { this.edtActivationDate.Properties.NullText = value; }
		}

		public string LabelExpiryTimeNullText
		{
			set { this.edtExpiryDate.Properties.NullText = value; }
		}

		public string ButtonClearUserTooltipText
		{
			set
			{
				var tooltip = new SuperToolTipSetupArgs();
				tooltip.Title.Text = value;
				// The guard skips the tooltip when the clear glyph button at index 1 is absent.
				// Setup rebuilds that button's tip from the new title.
				if (lueBelongsTo.Properties.Buttons.Count > 1)
					lueBelongsTo.Properties.Buttons[1].SuperTip.Setup(tooltip);
			}
		}

		public string GroupGeneralText
		{
			set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
		}

		public string GroupExemptionsText
		{
			set { this.groupExemptions.Text = this.groupExemptions.CustomizationFormText = value; }
		}

		private string _noneFunctionText;
		public string NoneFunctionText
		{
			get => this._noneFunctionText;
			set => this._noneFunctionText = value;
		}

		public string ComboBoxBelongsToColumnNameCaption
		{
			set
			{
				// The designer defines a single UserFriendlyName column; the guard avoids indexing
				// an empty column list.
				if (this.lueBelongsTo.Properties.Columns.Count > 0)
				{
					this.lueBelongsTo.Properties.Columns[0].Caption = value;
				}
			}
		}

		public void FillCredentialDisabledList(System.Collections.Generic.IList<ListItem> listItems)
		{
			// Items are typed as int so that AsIntValue in Disable and Disabled reads the selected
			// value.
			this.cmbStatus.AddItemsFromListItems(listItems, typeof (int));
		}

		public void FillOwnerTypes(System.Collections.Generic.IList<ListItem> ownerTypes)
		{
			// Clearing first keeps repeated calls from duplicating entries. byte.Parse throws for
			// a Value that is not a whole number from 0 to 255, such as "300". An image index of
			// -1 means the item has no image.
			this.cmbOwnerType.Properties.Items.Clear();
			foreach (var ownerType in ownerTypes)
			{
				this.cmbOwnerType.AddItem(ownerType.Name, byte.Parse(ownerType.Value), -1);
			}
		}

		public void MatchViewHeightToDefaultValueEditMode()
		{
			// Shrinks the hosting parent by 100 pixels on each call, so calling it twice removes
			// 200. Parent must not be null.
			this.Parent.Height -= 100;
		}

		#endregion
	}
}
