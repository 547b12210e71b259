/*
 * Builds the DevExpress form used to add an input. The user picks a device object from a grouped,
 * filterable grid lookup and sees its details in read-only fields, then enters name, LCD message,
 * keypad shortcut, description, schedule, owning access point, multifunction limit and the event
 * codes for switched on and off. The events handler fills lookup data sources and captions through
 * the Fill*, Label* and *Text members and reads the entries back through the getters. The view
 * raises OnDeviceObjectChanged and OnTestCommand on that handler. Check-box handlers keep the
 * dependent editors enabled or disabled and reset their values, so the getters report consistent
 * combinations.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Services.BorderStyle.Core;
using Dratara.Application.Services.Colors.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Icons.Core;
using Dratara.Application.Services.LanguageManager.Core;
using Dratara.Application.Services.LogManager.Core;
using Dratara.Application.Services.ValidationErrorProvider.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views {

	/// <summary>
	/// Extends the shared add view (OK and Cancel buttons, error label, error provider) with a
	/// second layout control, layoutControl2, that holds all input-specific editors in four groups:
	/// general, device object, additional settings and event log.
	/// </summary>
	public class InputAddView : AddView, IInputAddView {

		/// <summary>
		/// Designer container for owned components; Dispose releases it before the base class
		/// disposes the rest.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraLayout.LayoutControlItem itemType;
		private DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;
		private DevExpress.XtraEditors.TextEdit txtRSAddress;
		private DevExpress.XtraEditors.TextEdit txtIPAddress;
		private DevExpress.XtraEditors.TextEdit txtDevice;
		private DevExpress.XtraEditors.TextEdit txtType;
		private DevExpress.XtraLayout.LayoutControlItem itemDevice;
		private DevExpress.XtraLayout.LayoutControlItem itemIPAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemRSAddress;
		private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
		private DevExpress.XtraLayout.LayoutControlGroup groupDeviceObject;
		private DevExpress.XtraEditors.TextEdit txtDeviceObjectInfo;
		private DevExpress.XtraLayout.LayoutControlItem itemDeviceObjectInfo;
		private DevExpress.XtraEditors.MemoEdit txtComment;
		private DevExpress.XtraLayout.LayoutControlItem itemComment;
		private DevExpress.XtraEditors.SpinEdit spinFunctionLimit;
		private DevExpress.XtraEditors.CheckEdit checkMultifunctionInput;
		private DevExpress.XtraEditors.LookUpEdit lueBelongsTo;
		private DevExpress.XtraEditors.LookUpEdit lueActivitySchedule;
		private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;
		private DevExpress.XtraLayout.LayoutControlItem itemActivitySchedule;
		private DevExpress.XtraLayout.LayoutControlItem itemBelongsTo;
		private DevExpress.XtraLayout.LayoutControlItem itemMultifunctionInput;
		private DevExpress.XtraLayout.LayoutControlItem itemFunctionLimit;
		/// <summary>
		/// Grid lookup whose value is the selected DeviceObject's ID (ValueMember "ID") and whose
		/// popup is gridLookUpEdit1View, grouped by one column with an auto-filter row.
		/// </summary>
		private DevExpress.XtraEditors.GridLookUpEdit lueDeviceObject;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDevice;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnRSAddress;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
		/// <summary>
		/// Lookup editors used only to render the RS address and device columns of the popup grid;
		/// their data sources are the distinct values built in FillRsAddressRepository and
		/// FillDeviceRepository.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueRSAddress;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueDevice;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnComment;

		/// <summary>
		/// Runs the two Adjust methods after InitializeComponent so the event lookups start
		/// disabled and empty, matching the unchecked boxes, before any data source exists.
		/// </summary>
		public InputAddView() {
			InitializeComponent();
			AdjustViewCheckRegisterEventOnSwitchedOn();
			AdjustViewCheckRegisterEventOnSwitchedOff();
			gridColumnDevice.ColumnEdit = repositoryLueDevice;
			gridColumnRSAddress.ColumnEdit = repositoryLueRSAddress;
			// In a DevExpress group format, {1} is the group value's display text, so group rows
			// show only the value, without the column caption.
			gridLookUpEdit1View.GroupFormat = "{1}";
			gridLookUpEdit1View.CustomColumnSort += GridLookUpEdit1ViewCustomColumnSort;
			// Custom sort mode makes the grid raise CustomColumnSort for this column instead of
			// comparing DeviceName strings itself.
			gridColumnDevice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
		}

		/// <summary>
		/// Only the DeviceName column is sorted here. Both rows are treated as DeviceObject and
		/// ordered by DeviceObjectComparer. Other columns keep Handled false and use the grid's
		/// default comparison.
		/// </summary>
		private void GridLookUpEdit1ViewCustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e) {
			if ("DeviceName".Equals(e.Column.FieldName)) {
				DeviceObject d1 = e.RowObject1 as DeviceObject;
				DeviceObject d2 = e.RowObject2 as DeviceObject;
				Dratara.Racs.Domain.MainModule.Entities.DeviceObjectComparer dc = new Racs.Domain.MainModule.Entities.DeviceObjectComparer();
				e.Result = dc.Compare(d1, d2);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Calls the base load first, then passes layoutControl2, which holds all four groups of
		/// this view, to the group-state matching.
		/// </summary>
		protected override void OnViewLoad() {
			base.OnViewLoad();
			MatchViewToLayoutControlGroupsStates(layoutControl2);
		}

		#region Events

		/// <summary>
		/// Only a non-null selection notifies the events handler. Clearing the lookup, for example
		/// with its Delete button, raises no notification and leaves the read-only device details
		/// as they were.
		/// </summary>
		private void LueDeviceObjectEditValueChanged(object sender, EventArgs e) {
			if (this.lueDeviceObject.EditValue != null) {
				OnDeviceObjectChanged();
			}
		}

		/// <summary>
		/// The Delete button is the lookup's second button; setting EditValue to null triggers
		/// EditValueChanged, which LueDeviceObjectEditValueChanged ignores for null.
		/// </summary>
		private void LueDeviceObjectButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
				this.lueDeviceObject.EditValue = null;
			}
		}

		/// <summary>
		/// A multifunction input needs a limit of at least 2, so checking enables the spin, sets 2
		/// and raises the minimum to 2. Unchecking disables it and forces the value back to 1,
		/// which FunctionLimit then reports. Example: check, spin up to 5, uncheck gives 1; check
		/// again gives 2, not 5.
		/// </summary>
		private void CheckMultifunctionInputCheckedChanged(object sender, EventArgs e) {
			if (this.checkMultifunctionInput.Checked) {
				this.spinFunctionLimit.Enabled = true;
				this.spinFunctionLimit.EditValue = 2;
				this.spinFunctionLimit.Properties.MinValue = 2;
			}
			else {
				this.spinFunctionLimit.Enabled = false;
				this.spinFunctionLimit.EditValue = 1;
				this.spinFunctionLimit.Properties.MinValue = 1;
			}
		}

		private void LueActivitySchedulePropertiesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
				this.lueActivitySchedule.EditValue = null;
			}
		}

		private void LueBelongsToPropertiesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
				this.lueBelongsTo.EditValue = null;
			}
		}

		/// <summary>
		/// Gives the auto-filter row's indicator cell its own image from the view's indicator
		/// images.
		/// </summary>
		private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e) {
			if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) {
				e.Info.ImageIndex = 3;
			}
		}

		/// <summary>
		/// Shows the placeholder "Filter" in cells that have no list-source row (index
		/// Int32.MinValue) and no text, such as the auto-filter row's empty cells.
		/// </summary>
		private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
			if (e.ListSourceRowIndex == Int32.MinValue && e.DisplayText == string.Empty) {
				e.DisplayText = "Filter";
			}
		}

		/// <summary>
		/// Styles the auto-filter row as grey italic, left-aligned and vertically centred so it
		/// stands apart from data rows; a new Font is built from the current one on each call.
		/// </summary>
		private void GridLookUpEdit1ViewRowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {
			if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) {
				e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
				e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
				e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
			}
		}

		#endregion Events

		#region IAddView

		/// <summary>
		/// The Test command's state is ignored here. All other commands go to the base
		/// implementation.
		/// </summary>
		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState) {
			switch (command.CommandCode) {
				case Dratara.Application.Commands.CommandCode.Test:
					break;

				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Resets every editor to its empty state. Setting lueDeviceObject to null raises no
		/// device-changed notification, because that handler skips null.
		/// </summary>
		public override void ClearControls() {
			this.lueDeviceObject.EditValue = null;
			this.txtDeviceObjectInfo.Text = string.Empty;
			this.txtComment.Text = string.Empty;

			this.txtName.Text = string.Empty;
			this.txtIPAddress.Text = string.Empty;
			this.txtRSAddress.Text = string.Empty;
			this.txtDevice.Text = string.Empty;
			this.txtType.Text = string.Empty;

			this.lueActivitySchedule.EditValue = null;
			this.lueBelongsTo.EditValue = null;

			// If the box was checked, CheckedChanged disables the spin and sets it to 1. The next
			// line then sets the spin to null in every case.
			this.checkMultifunctionInput.Checked = false;
			this.spinFunctionLimit.EditValue = null;

			// Unchecking runs the Adjust methods only when the state actually changes, so the two
			// lookups are also nulled explicitly below.
			this.checkRegisterEventOnSwitchedOn.Checked = false;
			this.checkRegisterEventOnSwitchedOff.Checked = false;
			this.lueSwitchedOnEvent.EditValue = null;
			this.lueSwitchedOffEvent.EditValue = null;

			this.txtLcdMessage.Text = string.Empty;
			this.cmbKeypadShortcut.EditValue = null;

			this.txtDescription.Text = string.Empty;
		}

		/// <summary>
		/// Errors are shown only against the four user-editable general fields. Their Tag values
		/// are set in InitializeComponent to "Name", "Description", "LcdMessage" and
		/// "KeypadShortcut".
		/// </summary>
		public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult) {
			this.ShowErrors(validationResult,
				this.txtName,
				this.txtDescription,
				this.txtLcdMessage,
				this.cmbKeypadShortcut);
		}

		#endregion IAddView

		#region IInputAddView

		/// <summary>
		/// Hides the base property with the input-specific interface. The getter casts the stored
		/// handler and throws InvalidCastException if it is of another type. A null handler stays
		/// null, so the ?. calls below become no-ops.
		/// </summary>
		public new IInputAddViewEvents EventsHandler {
			get { return (IInputAddViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		#region Fill Controls

		/// <summary>
		/// The lookup gets a new list ordered by RSAddress and then DeviceID; the grid view then
		/// groups and sorts it by device. The same input also feeds the two column repositories. A
		/// null argument makes OrderBy throw ArgumentNullException.
		/// </summary>
		public void FillControls(IList<DeviceObject> availableDeviceObjects) {

			this.lueDeviceObject.Properties.DataSource =
				availableDeviceObjects
				.OrderBy(obj => obj.RSAddress)
				.ThenBy(obj => obj.DeviceID)
				.ToList();

			FillDeviceRepository(availableDeviceObjects);
			FillRsAddressRepository(availableDeviceObjects);
		}

		/// <summary>
		/// Wraps each distinct device name in an object with a DeviceName property, the
		/// repository's display and value member. A grid cell whose DeviceName is "Door A" then
		/// shows the matching row. The query is deferred and is not copied into a list.
		/// </summary>
		private void FillDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects) {

			var data =
				availableDeviceObjects
				.Select(obj => obj.DeviceName)
				.Distinct()
				.Select(deviceName => new { DeviceName = deviceName });

			this.repositoryLueDevice.DataSource = data;
		}

		/// <summary>
		/// Builds the same kind of list as FillDeviceRepository, keyed by RSAddress, so the RS
		/// address column renders through repositoryLueRSAddress.
		/// </summary>
		private void FillRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects) {

			var data =
				availableDeviceObjects
				.Select(obj => obj.RSAddress)
				.Distinct()
				.Select(rsAddress => new { RSAddress = rsAddress });

			this.repositoryLueRSAddress.DataSource = data;
		}

		/// <summary>
		/// Loads an Input's values into the editors. A missing ActivityScheduleID clears the
		/// schedule lookup instead of selecting a row. The device object, owner and multifunction
		/// fields are left unchanged.
		/// </summary>
		public void SetDefaultValues(Input input) {
			this.txtName.Text = input.Name;

			if (!input.ActivityScheduleID.HasValue) {
				this.lueActivitySchedule.EditValue = null;
			}
			else {
				this.lueActivitySchedule.EditValue = input.ActivityScheduleID.Value;
			}

			this.txtLcdMessage.Text = input.LcdMessage;
			// Casts KeypadShortcut to int so the edit value is boxed as int, the form compared
			// with the lookup's "Value" member.
			this.cmbKeypadShortcut.EditValue = (int)input.KeypadShortcut;
			this.txtDescription.Text = input.Description;

			// The event codes are set without changing the register check boxes, so an unchecked
			// box leaves its lookup disabled but holding this value.
			this.lueSwitchedOnEvent.EditValue = input.SwitchedOnEventCode;
			this.lueSwitchedOffEvent.EditValue = input.SwitchedOffEventCode;
		}

		public void SetName(string name) {
			this.txtName.Text = name;
		}

		public void FillSchedules(IList<Schedule> schedules) {
			this.lueActivitySchedule.Properties.DataSource = schedules;
		}

		public void FillPoints(IList<AccessPoint> points) {
			this.lueBelongsTo.Properties.DataSource = points;
		}

		/// <summary>
		/// Rows show their "Name" and supply their "Value" member as the edit value, which
		/// KeypadShortcut converts to short.
		/// </summary>
		public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues) {
			this.cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
		}

		public void FillSwitchedOnEvents(IList<Event> events) {
			this.lueSwitchedOnEvent.Properties.DataSource = events;
		}

		public void FillSwitchedOffEvents(IList<Event> events) {
			this.lueSwitchedOffEvent.Properties.DataSource = events;
		}

		#endregion Fill Controls

		#region Data Access

		public string InputName {
			get { return this.txtName.Text; }
		}

		/// <summary>
		/// The lookup's edit value is the selected DeviceObject's ID, or null when nothing is
		/// chosen.
		/// </summary>
		public int? DeviceObjectID {
			get { return ConversionHelper.AsNullableIntValue(
				this.lueDeviceObject.EditValue); }
		}

		public int? ScheduleID {
			get { return ConversionHelper.AsNullableIntValue(this.lueActivitySchedule.EditValue); }
		}

		public int? BelongsToID {
			get { return ConversionHelper.AsNullableIntValue(this.lueBelongsTo.EditValue); }
		}

		public bool Multifunction {
			get { return this.checkMultifunctionInput.Checked; }
		}

		/// <summary>
		/// The spin holds a decimal limited to 1..9999 by the designer; it is 1 while multifunction
		/// is off and at least 2 while it is on.
		/// </summary>
		public int FunctionLimit {
			get { return ConversionHelper.AsIntValue(this.spinFunctionLimit.EditValue); }
		}

		public bool RegisterEventOnSwitchedOn
		{
			get { return this.checkRegisterEventOnSwitchedOn.Checked; }
		}

		public int? SwitchedOnEventCode
		{
			get { return ConversionHelper.AsNullableIntValue(this.lueSwitchedOnEvent.EditValue); }
		}

		public bool RegisterEventOnSwitchedOff
		{
			get { return this.checkRegisterEventOnSwitchedOff.Checked; }
		}

		public int? SwitchedOffEventCode
		{
			get { return ConversionHelper.AsNullableIntValue(this.lueSwitchedOffEvent.EditValue); }
		}

		public string LcdMessage {
			get { return this.txtLcdMessage.Text; }
		}

		public short KeypadShortcut {
			get { return ConversionHelper.AsShortValue(this.cmbKeypadShortcut.EditValue); }
		}

		public string Description {
			get { return this.txtDescription.Text; }
		}

		/// <summary>
		/// Empties only the read-only detail fields; the lookup's selection is kept.
		/// </summary>
		public void ClearDeviceObjectInformation() {
			this.txtDeviceObjectInfo.Text = string.Empty;
			this.txtComment.Text = string.Empty;

			this.txtIPAddress.Text = string.Empty;
			this.txtRSAddress.Text = string.Empty;
			this.txtDevice.Text = string.Empty;
			this.txtType.Text = string.Empty;
		}

		/// <summary>
		/// Type is always copied. The other five fields come from the device when it exists and
		/// otherwise all get UnknownValueText, so set that text first. A null deviceObject throws
		/// at the first line.
		/// </summary>
		public void FillDeviceObjectInformation(DeviceObject deviceObject) {

			this.txtType.Text = deviceObject.DisplayType;

			if (deviceObject.Device != null) { 
				
				this.txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
				this.txtComment.Text = deviceObject.Comment;

				this.txtIPAddress.Text = deviceObject.Device.ExternalAddress;
				this.txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
				this.txtDevice.Text = deviceObject.Device.DisplayName;
			}
			else {
				// A chained assignment is evaluated right to left, so every field receives the
				// same UnknownValueText value.
				this.txtDeviceObjectInfo.Text =
					this.txtComment.Text =

					this.txtIPAddress.Text =
					this.txtRSAddress.Text =
					this.txtDevice.Text =
					UnknownValueText;
			}
		}

		/// <summary>
		/// Forwards the command to the events handler; nothing happens when no handler is set.
		/// </summary>
		public void OnTestCommand() {
			EventsHandler?.OnTestCommand();
		}

		public void OnDeviceObjectChanged() {
			EventsHandler?.OnDeviceObjectChanged();
		}

		#endregion Data Access

		#region Labels

		/// <summary>
		/// Setters for layout captions. Most also set CustomizationFormText so the customization
		/// form shows the same text; Name, Type, Device Object, LCD message and keypad shortcut set
		/// only the caption.
		/// </summary>
		public string LabelName {
			set { this.itemName.Text = value; }
		}

		public string LabelDeviceObjectInfo {
			set { this.itemDeviceObjectInfo.Text = this.itemDeviceObjectInfo.CustomizationFormText = value; }
		}

		public string LabelComment {
			set { this.itemComment.Text = this.itemComment.CustomizationFormText = value; }
		}

		public string LabelIPAddress {
			set { this.itemIPAddress.Text = this.itemIPAddress.CustomizationFormText = value; }
		}

		public string LabelRSAddress {
			set { this.itemRSAddress.Text = this.itemRSAddress.CustomizationFormText = value; }
		}

		public string LabelDevice {
			set { this.itemDevice.Text = this.itemDevice.CustomizationFormText = value; }
		}

		public string LabelType {
			set { this.itemType.Text = value; }
		}

		public string LabelDeviceObject {
			set { this.itemDeviceObject.Text = value; }
		}

		public string LabelActivityScheduel {
			set { this.itemActivitySchedule.Text = this.itemActivitySchedule.CustomizationFormText = value; }
		}

		public string LabelBelongsTo {
			set { this.itemBelongsTo.Text = this.itemBelongsTo.CustomizationFormText = value; }
		}

		public string LabelMultifunction {
			set { this.itemMultifunctionInput.Text = this.itemMultifunctionInput.CustomizationFormText = value; }
		}

		public string LabelFunctionLimit {
			set { this.itemFunctionLimit.Text = this.itemFunctionLimit.CustomizationFormText = value; }
		}

		public string LabelRegisterEventOnSwitchedOn
		{
			set { this.itemRegisterEventOnSwitchedOn.Text = this.itemRegisterEventOnSwitchedOn.CustomizationFormText = value; }
		}

		public string LabelSwitchedOnEventCode
		{
			set { this.itemSwitchedOnEvent.Text = this.itemSwitchedOnEvent.CustomizationFormText = value; }
		}

		public string LabelRegisterEventOnSwitchedOff
		{
			set { this.itemRegisterEventOnSwitchedOff.Text = this.itemRegisterEventOnSwitchedOff.CustomizationFormText = value; }
		}

		public string LabelSwitchedOffEventCode
		{
			set { this.itemSwitchedOffEvent.Text = this.itemSwitchedOffEvent.CustomizationFormText = value; }
		}

		public string LabelLcdMessage {
			set { this.itemLcdMessage.Text = value; }
		}

		public string LabelKeypadShortcut {
			set { this.itemKeypadShortcut.Text = value; }
		}

		/// <summary>
		/// Also sets the popup grid's description column caption, which
		/// GridColumnDescriptionCaption sets too, so whichever is assigned last wins.
		/// </summary>
		public string LabelDescription {
			set {
				this.itemDescription.Text = value;
				this.gridColumnDescription.Caption = value;
			}
		}
		#endregion Labels

		#region Others

		public string ComboBoxActivityScheduletNullText {
			set { this.lueActivitySchedule.Properties.NullText = value; }
		}

		public string ComboBoxDeviceObjectNullText {
			set { this.lueDeviceObject.Properties.NullText = value; }
		}

		public string ComboBoxBelongsToNullText {
			set { this.lueBelongsTo.Properties.NullText = value; }
		}

		public string ComboBoxSwitchedOnEvenNullText {
			set { this.lueSwitchedOnEvent.Properties.NullText = value; }
		}

		public string ComboBoxSwitchedOffEvenNullText {
			set { this.lueSwitchedOffEvent.Properties.NullText = value; }
		}

		/// <summary>
		/// Column 1 is the DisplayName column (column 0 is ID, as defined in InitializeComponent);
		/// the count check skips the assignment if that column is missing.
		/// </summary>
		public string ComboBoxActivityScheduleColumnNameCaption {
			set {
				if (this.lueActivitySchedule.Properties.Columns.Count > 1) {
					this.lueActivitySchedule.Properties.Columns[1].Caption = value;
				}
			}
		}

		public string ComboBoxBelongsToColumnNameCaption {
			set {
				if (this.lueBelongsTo.Properties.Columns.Count > 1) {
					this.lueBelongsTo.Properties.Columns[1].Caption = value;
				}
			}
		}

		/// <summary>
		/// Placeholder shown by FillDeviceObjectInformation when a device object has no device.
		/// </summary>
		public string UnknownValueText {
			get; set;
		}

		public string GroupGeneralText {
			set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
		}

		public string GroupAdditionalSettingsText {
			set { this.groupAdditionalSettings.Text = this.groupAdditionalSettings.CustomizationFormText = value; }
		}

		public string GroupDeviceObjectText {
			set { this.groupDeviceObject.Text = this.groupDeviceObject.CustomizationFormText = value; }
		}

		public string GroupEventLogText {
			set { this.groupEventLog.Text = value; }
		}

		/// <summary>
		/// Sets the tooltip title of the Delete button, button index 1 after Combo, on each lookup
		/// that has one. One setup object is shared by all three. A missing SuperTip is created
		/// first, and Setup replaces any earlier content.
		/// </summary>
		public string ClearButtonText {
			set {

				var clearArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
				clearArgs.Title.Text = value;

				if (this.lueDeviceObject.Properties.Buttons.Count > 1) {
					if (this.lueDeviceObject.Properties.Buttons[1].SuperTip == null) {
						this.lueDeviceObject.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
					}
					this.lueDeviceObject.Properties.Buttons[1].SuperTip.Setup(clearArgs);
				}
				if (this.lueActivitySchedule.Properties.Buttons.Count > 1) {
					if (this.lueActivitySchedule.Properties.Buttons[1].SuperTip == null){ 
						this.lueActivitySchedule.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
					}
					this.lueActivitySchedule.Properties.Buttons[1].SuperTip.Setup(clearArgs);
				}
				if (this.lueBelongsTo.Properties.Buttons.Count > 1) {
					if (this.lueBelongsTo.Properties.Buttons[1].SuperTip == null){ 
						this.lueBelongsTo.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
					}
					this.lueBelongsTo.Properties.Buttons[1].SuperTip.Setup(clearArgs);
				}
			
			}
		}

		public string GridColumnDescriptionCaption {
			set { this.gridColumnDescription.Caption = value; }
		}

		public string GridColumnDeviceCaption {
			set { this.gridColumnDevice.Caption = value; }
		}

		public string GridColumnObjectTypeCaption {
			set { this.gridColumnType.Caption = value; }
		}

		public string GridColumnRsAddressCaption {
			set { this.gridColumnRSAddress.Caption = value; }
		}

		public string GridColumnCommentCaption {
			set { this.gridColumnComment.Caption = value; }
		}

		/// <summary>
		/// Runs on every change of the box, including changes made by ClearControls.
		/// </summary>
		private void CheckRegisterEventOnSwitchedOnCheckedChanged(object sender, EventArgs e)
		{
			AdjustViewCheckRegisterEventOnSwitchedOn();
		}

		private void CheckRegisterEventOnSwitchedOffCheckedChanged(object sender, EventArgs e)
		{
			AdjustViewCheckRegisterEventOnSwitchedOff();
		}

		/// <summary>
		/// Checking enables the lookup and selects its first row, so SwitchedOnEventCode returns
		/// that row's Code only if FillSwitchedOnEvents ran first. Unchecking disables the lookup
		/// and nulls it, so the getter then returns no code.
		/// </summary>
		private void AdjustViewCheckRegisterEventOnSwitchedOn()
		{
			if (this.checkRegisterEventOnSwitchedOn.Checked)
			{
				this.lueSwitchedOnEvent.Enabled = true;
				this.lueSwitchedOnEvent.ItemIndex = 0;
			}
			else {
				this.lueSwitchedOnEvent.Enabled = false;
				this.lueSwitchedOnEvent.EditValue = null;
			}
		}

		/// <summary>
		/// Mirrors AdjustViewCheckRegisterEventOnSwitchedOn for the switched-off lookup and its
		/// check box.
		/// </summary>
		private void AdjustViewCheckRegisterEventOnSwitchedOff()
		{
			if (this.checkRegisterEventOnSwitchedOff.Checked)
			{
				this.lueSwitchedOffEvent.Enabled = true;
				this.lueSwitchedOffEvent.ItemIndex = 0;
			}
			else {
				this.lueSwitchedOffEvent.Enabled = false;
				this.lueSwitchedOffEvent.EditValue = null;
			}
		}

		#endregion Others

		#endregion IInputAddView

		#region IDisposable impl.

		/// <summary>
		/// Disposes the designer container only when called from Dispose; the base class handles
		/// the rest.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueSwitchedOffEvent = new DevExpress.XtraEditors.LookUpEdit();
            this.lueSwitchedOnEvent = new DevExpress.XtraEditors.LookUpEdit();
            this.checkRegisterEventOnSwitchedOff = new DevExpress.XtraEditors.CheckEdit();
            this.checkRegisterEventOnSwitchedOn = new DevExpress.XtraEditors.CheckEdit();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.spinFunctionLimit = new DevExpress.XtraEditors.SpinEdit();
            this.checkMultifunctionInput = new DevExpress.XtraEditors.CheckEdit();
            this.lueBelongsTo = new DevExpress.XtraEditors.LookUpEdit();
            this.lueActivitySchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtRSAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtDevice = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtType = new DevExpress.XtraEditors.TextEdit();
            this.lueDeviceObject = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryLueDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryLueRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBelongsTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMultifunctionInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemRegisterEventOnSwitchedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRegisterEventOnSwitchedOff = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitchedOnEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitchedOffEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDeviceObject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDeviceObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRSAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDeviceObjectInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOffEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOnEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFunctionLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBelongsTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBelongsTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOnEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOffEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
            this.SuspendLayout();

            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = global::DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(342, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(432, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 502);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(520, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);

            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(520, 20);


            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.lueSwitchedOffEvent);
            this.layoutControl2.Controls.Add(this.lueSwitchedOnEvent);
            this.layoutControl2.Controls.Add(this.checkRegisterEventOnSwitchedOff);
            this.layoutControl2.Controls.Add(this.checkRegisterEventOnSwitchedOn);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.txtLcdMessage);
            this.layoutControl2.Controls.Add(this.spinFunctionLimit);
            this.layoutControl2.Controls.Add(this.checkMultifunctionInput);
            this.layoutControl2.Controls.Add(this.lueBelongsTo);
            this.layoutControl2.Controls.Add(this.lueActivitySchedule);
            this.layoutControl2.Controls.Add(this.txtComment);
            this.layoutControl2.Controls.Add(this.txtDeviceObjectInfo);
            this.layoutControl2.Controls.Add(this.txtRSAddress);
            this.layoutControl2.Controls.Add(this.txtIPAddress);
            this.layoutControl2.Controls.Add(this.txtDevice);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtType);
            this.layoutControl2.Controls.Add(this.lueDeviceObject);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(641, 173, 904, 672);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(520, 482);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";

            // 
            // lueSwitchedOffEvent
            // 
            this.controlIdExtender.SetControlId(this.lueSwitchedOffEvent, null);
            this.lueSwitchedOffEvent.Location = new System.Drawing.Point(4, 588);
            this.lueSwitchedOffEvent.Name = "lueSwitchedOffEvent";
            this.lueSwitchedOffEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueSwitchedOffEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name") });
            this.lueSwitchedOffEvent.Properties.DisplayMember = "CodeAndName";
            this.lueSwitchedOffEvent.Properties.ValueMember = "Code";
            this.lueSwitchedOffEvent.Size = new System.Drawing.Size(411, 20);
            this.lueSwitchedOffEvent.StyleController = this.layoutControl2;
            this.lueSwitchedOffEvent.TabIndex = 34;
            // 
            // lueSwitchedOnEvent
            // 
            this.controlIdExtender.SetControlId(this.lueSwitchedOnEvent, null);
            this.lueSwitchedOnEvent.Location = new System.Drawing.Point(4, 517);
            this.lueSwitchedOnEvent.Name = "lueSwitchedOnEvent";
            this.lueSwitchedOnEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueSwitchedOnEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name") });
            this.lueSwitchedOnEvent.Properties.DisplayMember = "CodeAndName";
            this.lueSwitchedOnEvent.Properties.ValueMember = "Code";
            this.lueSwitchedOnEvent.Size = new System.Drawing.Size(411, 20);
            this.lueSwitchedOnEvent.StyleController = this.layoutControl2;
            this.lueSwitchedOnEvent.TabIndex = 33;
            // 
            // checkRegisterEventOnSwitchedOff
            // 
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnSwitchedOff, null);
            this.checkRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(178, 545);
            this.checkRegisterEventOnSwitchedOff.Name = "checkRegisterEventOnSwitchedOff";
            this.checkRegisterEventOnSwitchedOff.Properties.Caption = "";
            this.checkRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(237, 18);
            this.checkRegisterEventOnSwitchedOff.StyleController = this.layoutControl2;
            this.checkRegisterEventOnSwitchedOff.TabIndex = 32;
            this.checkRegisterEventOnSwitchedOff.CheckedChanged += new System.EventHandler(this.CheckRegisterEventOnSwitchedOffCheckedChanged);
            // 
            // checkRegisterEventOnSwitchedOn
            // 
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnSwitchedOn, null);
            this.checkRegisterEventOnSwitchedOn.Location = new System.Drawing.Point(178, 474);
            this.checkRegisterEventOnSwitchedOn.Name = "checkRegisterEventOnSwitchedOn";
            this.checkRegisterEventOnSwitchedOn.Properties.Caption = "";
            this.checkRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(237, 18);
            this.checkRegisterEventOnSwitchedOn.StyleController = this.layoutControl2;
            this.checkRegisterEventOnSwitchedOn.TabIndex = 31;
            this.checkRegisterEventOnSwitchedOn.CheckedChanged += new System.EventHandler(this.CheckRegisterEventOnSwitchedOnCheckedChanged);
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(130, 88);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(362, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 30;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(130, 60);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Properties.MaxLength = 32;
            this.txtLcdMessage.Size = new System.Drawing.Size(362, 20);
            this.txtLcdMessage.StyleController = this.layoutControl2;
            this.txtLcdMessage.TabIndex = 29;
            this.txtLcdMessage.Tag = "LcdMessage";
            // 
            // spinFunctionLimit
            // 
            this.controlIdExtender.SetControlId(this.spinFunctionLimit, "FunctionLimit");
            this.spinFunctionLimit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinFunctionLimit.Enabled = false;
            this.spinFunctionLimit.Location = new System.Drawing.Point(123, 526);
            this.spinFunctionLimit.Name = "spinFunctionLimit";
            this.spinFunctionLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFunctionLimit.Properties.IsFloatValue = false;
            this.spinFunctionLimit.Properties.Mask.EditMask = "\\d+";
            this.spinFunctionLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinFunctionLimit.Properties.MaxLength = 4;
            this.spinFunctionLimit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinFunctionLimit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinFunctionLimit.Size = new System.Drawing.Size(362, 20);
            this.spinFunctionLimit.StyleController = this.layoutControl2;
            this.spinFunctionLimit.TabIndex = 28;
            this.spinFunctionLimit.Tag = "FunctionLimit";
            // 
            // checkMultifunctionInput
            // 
            this.checkMultifunctionInput.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMultifunctionInput, null);
            this.checkMultifunctionInput.Location = new System.Drawing.Point(123, 500);
            this.checkMultifunctionInput.Name = "checkMultifunctionInput";
            this.checkMultifunctionInput.Properties.Caption = "";
            this.checkMultifunctionInput.Size = new System.Drawing.Size(362, 18);
            this.checkMultifunctionInput.StyleController = this.layoutControl2;
            this.checkMultifunctionInput.TabIndex = 27;
            this.checkMultifunctionInput.CheckedChanged += new System.EventHandler(this.CheckMultifunctionInputCheckedChanged);
            // 
            // lueBelongsTo
            // 
            this.controlIdExtender.SetControlId(this.lueBelongsTo, null);
            this.lueBelongsTo.Location = new System.Drawing.Point(123, 472);
            this.lueBelongsTo.Name = "lueBelongsTo";
            this.lueBelongsTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueBelongsTo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueBelongsTo.Properties.DisplayMember = "Name";
            this.lueBelongsTo.Properties.ValueMember = "ID";
            this.lueBelongsTo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueBelongsToPropertiesButtonClick);
            this.lueBelongsTo.Size = new System.Drawing.Size(362, 20);
            this.lueBelongsTo.StyleController = this.layoutControl2;
            this.lueBelongsTo.TabIndex = 26;
            // 
            // lueActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.lueActivitySchedule, null);
            this.lueActivitySchedule.Location = new System.Drawing.Point(123, 444);
            this.lueActivitySchedule.Name = "lueActivitySchedule";
            this.lueActivitySchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueActivitySchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueActivitySchedule.Properties.DisplayMember = "DisplayName";
            this.lueActivitySchedule.Properties.ValueMember = "ID";
            this.lueActivitySchedule.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueActivitySchedulePropertiesButtonClick);
            this.lueActivitySchedule.Size = new System.Drawing.Size(362, 20);
            this.lueActivitySchedule.StyleController = this.layoutControl2;
            this.lueActivitySchedule.TabIndex = 25;
            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, null);
            this.txtComment.Location = new System.Drawing.Point(130, 305);
            this.txtComment.MaximumSize = new System.Drawing.Size(0, 40);
            this.txtComment.Name = "txtComment";
            this.txtComment.Properties.ReadOnly = true;
            this.txtComment.Size = new System.Drawing.Size(362, 40);
            this.txtComment.StyleController = this.layoutControl2;
            this.txtComment.TabIndex = 24;
            // 
            // txtDeviceObjectInfo
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObjectInfo, null);
            this.txtDeviceObjectInfo.Location = new System.Drawing.Point(130, 277);
            this.txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
            this.txtDeviceObjectInfo.Properties.ReadOnly = true;
            this.txtDeviceObjectInfo.Size = new System.Drawing.Size(362, 20);
            this.txtDeviceObjectInfo.StyleController = this.layoutControl2;
            this.txtDeviceObjectInfo.TabIndex = 23;
            // 
            // txtRSAddress
            // 
            this.controlIdExtender.SetControlId(this.txtRSAddress, null);
            this.txtRSAddress.Location = new System.Drawing.Point(130, 409);
            this.txtRSAddress.Name = "txtRSAddress";
            this.txtRSAddress.Properties.ReadOnly = true;
            this.txtRSAddress.Size = new System.Drawing.Size(362, 20);
            this.txtRSAddress.StyleController = this.layoutControl2;
            this.txtRSAddress.TabIndex = 22;
            // 
            // txtIPAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIPAddress, null);
            this.txtIPAddress.Location = new System.Drawing.Point(130, 381);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Properties.ReadOnly = true;
            this.txtIPAddress.Size = new System.Drawing.Size(362, 20);
            this.txtIPAddress.StyleController = this.layoutControl2;
            this.txtIPAddress.TabIndex = 21;
            // 
            // txtDevice
            // 
            this.controlIdExtender.SetControlId(this.txtDevice, null);
            this.txtDevice.Location = new System.Drawing.Point(130, 249);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Properties.ReadOnly = true;
            this.txtDevice.Size = new System.Drawing.Size(362, 20);
            this.txtDevice.StyleController = this.layoutControl2;
            this.txtDevice.TabIndex = 20;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(130, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(362, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(130, 116);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(362, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // txtType
            // 
            this.controlIdExtender.SetControlId(this.txtType, null);
            this.txtType.Location = new System.Drawing.Point(130, 353);
            this.txtType.Name = "txtType";
            this.txtType.Properties.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(362, 20);
            this.txtType.StyleController = this.layoutControl2;
            this.txtType.TabIndex = 18;
            // 
            // lueDeviceObject
            // 
            this.controlIdExtender.SetControlId(this.lueDeviceObject, null);
            this.lueDeviceObject.Location = new System.Drawing.Point(130, 221);
            this.lueDeviceObject.Name = "lueDeviceObject";
            this.lueDeviceObject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueDeviceObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueDeviceObject.Properties.DisplayMember = "DisplayName";
            this.lueDeviceObject.Properties.NullText = "[select]";
            this.lueDeviceObject.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueDeviceObject.Properties.PopupFormSize = new System.Drawing.Size(500, 300);
            this.lueDeviceObject.Properties.PopupView = this.gridLookUpEdit1View;
            this.lueDeviceObject.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryLueRSAddress,
            this.repositoryLueDevice});
            this.lueDeviceObject.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueDeviceObject.Properties.ValueMember = "ID";
            this.lueDeviceObject.Size = new System.Drawing.Size(362, 20);
            this.lueDeviceObject.StyleController = this.layoutControl2;
            this.lueDeviceObject.TabIndex = 19;
            this.lueDeviceObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueDeviceObjectButtonClick);
            this.lueDeviceObject.EditValueChanged += new System.EventHandler(this.LueDeviceObjectEditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDevice,
            this.gridColumnRSAddress,
            this.gridColumnType,
            this.gridColumnDescription,
            this.gridColumnComment});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.GroupCount = 1;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridLookUpEdit1View.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridLookUpEdit1ViewCustomDrawRowIndicator);
            this.gridLookUpEdit1View.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridLookUpEdit1ViewRowCellStyle);
            this.gridLookUpEdit1View.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridLookUpEdit1ViewCustomColumnDisplayText);
            // 
            // gridColumnDevice
            // 
            this.gridColumnDevice.Caption = "Device";
            this.gridColumnDevice.ColumnEdit = this.repositoryLueDevice;
            this.gridColumnDevice.FieldName = "DeviceName";
            this.gridColumnDevice.Name = "gridColumnDevice";
            this.gridColumnDevice.OptionsColumn.AllowEdit = false;
            this.gridColumnDevice.Visible = true;
            this.gridColumnDevice.VisibleIndex = 0;
            this.gridColumnDevice.Width = 309;
            // 
            // repositoryLueDevice
            // 
            this.repositoryLueDevice.AutoHeight = false;
            this.repositoryLueDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLueDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "Name")});
            this.repositoryLueDevice.DisplayMember = "DeviceName";
            this.repositoryLueDevice.Name = "repositoryLueDevice";
            this.repositoryLueDevice.ShowHeader = false;
            this.repositoryLueDevice.ValueMember = "DeviceName";
            // 
            // gridColumnRSAddress
            // 
            this.gridColumnRSAddress.Caption = "RS Address";
            this.gridColumnRSAddress.ColumnEdit = this.repositoryLueRSAddress;
            this.gridColumnRSAddress.FieldName = "RSAddress";
            this.gridColumnRSAddress.Name = "gridColumnRSAddress";
            this.gridColumnRSAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnRSAddress.Visible = true;
            this.gridColumnRSAddress.VisibleIndex = 0;
            this.gridColumnRSAddress.Width = 236;
            // 
            // repositoryLueRSAddress
            // 
            this.repositoryLueRSAddress.AutoHeight = false;
            this.repositoryLueRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLueRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.repositoryLueRSAddress.DisplayMember = "RSAddress";
            this.repositoryLueRSAddress.Name = "repositoryLueRSAddress";
            this.repositoryLueRSAddress.ShowHeader = false;
            this.repositoryLueRSAddress.ValueMember = "RSAddress";
            // 
            // gridColumnType
            // 
            this.gridColumnType.Caption = "Type";
            this.gridColumnType.FieldName = "DisplayType";
            this.gridColumnType.Name = "gridColumnType";
            this.gridColumnType.OptionsColumn.AllowEdit = false;
            this.gridColumnType.Visible = true;
            this.gridColumnType.VisibleIndex = 1;
            this.gridColumnType.Width = 244;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.FieldName = "DisplayDescription";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 2;
            this.gridColumnDescription.Width = 341;
            // 
            // gridColumnComment
            // 
            this.gridColumnComment.Caption = "Comment";
            this.gridColumnComment.FieldName = "Comment";
            this.gridColumnComment.Name = "gridColumnComment";
            this.gridColumnComment.OptionsColumn.AllowEdit = false;
            this.gridColumnComment.Visible = true;
            this.gridColumnComment.VisibleIndex = 3;
            this.gridColumnComment.Width = 343;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAdditionalSettings,
            this.groupEventLog,
            this.groupDeviceObject});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(503, 500);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDescription,
            this.itemName,
            this.itemLcdMessage,
            this.itemKeypadShortcut});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(503, 189);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 84);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(128, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(489, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(489, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemLcdMessage
            // 
            this.itemLcdMessage.Control = this.txtLcdMessage;
            this.itemLcdMessage.CustomizationFormText = "itemLcdMessage";
            this.itemLcdMessage.Location = new System.Drawing.Point(0, 28);
            this.itemLcdMessage.Name = "itemLcdMessage";
            this.itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLcdMessage.Size = new System.Drawing.Size(489, 28);
            this.itemLcdMessage.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 56);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(489, 28);
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(107, 13);
            // 
            // groupAdditionalSettings
            // 
            this.groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
            this.groupAdditionalSettings.ExpandButtonVisible = true;
            this.groupAdditionalSettings.Expanded = false;
            this.groupAdditionalSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemActivitySchedule,
            this.itemBelongsTo,
            this.itemMultifunctionInput,
            this.itemFunctionLimit});
            this.groupAdditionalSettings.Location = new System.Drawing.Point(0, 440);
            this.groupAdditionalSettings.Name = "groupAdditionalSettings";
            this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupAdditionalSettings.Size = new System.Drawing.Size(503, 30);
            // 
            // itemActivitySchedule
            // 
            this.itemActivitySchedule.Control = this.lueActivitySchedule;
            this.itemActivitySchedule.CustomizationFormText = "itemActivitySchedule";
            this.itemActivitySchedule.Location = new System.Drawing.Point(0, 0);
            this.itemActivitySchedule.Name = "itemActivitySchedule";
            this.itemActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivitySchedule.Size = new System.Drawing.Size(489, 28);
            this.itemActivitySchedule.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemBelongsTo
            // 
            this.itemBelongsTo.Control = this.lueBelongsTo;
            this.itemBelongsTo.CustomizationFormText = "itemBelongsTo";
            this.itemBelongsTo.Location = new System.Drawing.Point(0, 28);
            this.itemBelongsTo.Name = "itemBelongsTo";
            this.itemBelongsTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBelongsTo.Size = new System.Drawing.Size(489, 28);
            this.itemBelongsTo.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemMultifunctionInput
            // 
            this.itemMultifunctionInput.Control = this.checkMultifunctionInput;
            this.itemMultifunctionInput.CustomizationFormText = "itemMultifunctionInput";
            this.itemMultifunctionInput.Location = new System.Drawing.Point(0, 56);
            this.itemMultifunctionInput.Name = "itemMultifunctionInput";
            this.itemMultifunctionInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMultifunctionInput.Size = new System.Drawing.Size(489, 26);
            this.itemMultifunctionInput.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemFunctionLimit
            // 
            this.itemFunctionLimit.Control = this.spinFunctionLimit;
            this.itemFunctionLimit.CustomizationFormText = "itemFunctionLimit";
            this.itemFunctionLimit.Location = new System.Drawing.Point(0, 82);
            this.itemFunctionLimit.Name = "itemFunctionLimit";
            this.itemFunctionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionLimit.Size = new System.Drawing.Size(489, 28);
            this.itemFunctionLimit.TextSize = new System.Drawing.Size(107, 13);
            // 
            // groupEventLog
            // 
            this.groupEventLog.CustomizationFormText = "groupEventLog";
            this.groupEventLog.ExpandButtonVisible = true;
            this.groupEventLog.Expanded = false;
            this.groupEventLog.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemRegisterEventOnSwitchedOn,
            this.itemRegisterEventOnSwitchedOff,
            this.itemSwitchedOnEvent,
            this.itemSwitchedOffEvent});
            this.groupEventLog.Location = new System.Drawing.Point(0, 470);
            this.groupEventLog.Name = "groupEventLog";
            this.groupEventLog.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupEventLog.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupEventLog.Size = new System.Drawing.Size(503, 30);
            // 
            // itemRegisterEventOnSwitchedOn
            // 
            this.itemRegisterEventOnSwitchedOn.Control = this.checkRegisterEventOnSwitchedOn;
            this.itemRegisterEventOnSwitchedOn.CustomizationFormText = "itemRegisterEventOnSwitchedOn";
            this.itemRegisterEventOnSwitchedOn.Location = new System.Drawing.Point(0, 0);
            this.itemRegisterEventOnSwitchedOn.Name = "itemRegisterEventOnSwitchedOn";
            this.itemRegisterEventOnSwitchedOn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(419, 27);
            this.itemRegisterEventOnSwitchedOn.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemRegisterEventOnSwitchedOff
            // 
            this.itemRegisterEventOnSwitchedOff.Control = this.checkRegisterEventOnSwitchedOff;
            this.itemRegisterEventOnSwitchedOff.CustomizationFormText = "itemRegisterEventOnSwitchedOff";
            this.itemRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(0, 71);
            this.itemRegisterEventOnSwitchedOff.Name = "itemRegisterEventOnSwitchedOff";
            this.itemRegisterEventOnSwitchedOff.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(419, 27);
            this.itemRegisterEventOnSwitchedOff.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOnEvent
            // 
            this.itemSwitchedOnEvent.Control = this.lueSwitchedOnEvent;
            this.itemSwitchedOnEvent.Location = new System.Drawing.Point(0, 27);
            this.itemSwitchedOnEvent.Name = "itemSwitchedOnEvent";
            this.itemSwitchedOnEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchedOnEvent.Size = new System.Drawing.Size(419, 44);
            this.itemSwitchedOnEvent.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemSwitchedOnEvent.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOffEvent
            // 
            this.itemSwitchedOffEvent.Control = this.lueSwitchedOffEvent;
            this.itemSwitchedOffEvent.Location = new System.Drawing.Point(0, 98);
            this.itemSwitchedOffEvent.Name = "itemSwitchedOffEvent";
            this.itemSwitchedOffEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchedOffEvent.Size = new System.Drawing.Size(419, 44);
            this.itemSwitchedOffEvent.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemSwitchedOffEvent.TextSize = new System.Drawing.Size(162, 13);
            // 
            // groupDeviceObject
            // 
            this.groupDeviceObject.CustomizationFormText = "groupDeviceObject";
            this.groupDeviceObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDeviceObject,
            this.itemIPAddress,
            this.itemRSAddress,
            this.itemDeviceObjectInfo,
            this.itemDevice,
            this.itemType,
            this.itemComment});
            this.groupDeviceObject.Location = new System.Drawing.Point(0, 189);
            this.groupDeviceObject.Name = "groupDeviceObject";
            this.groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupDeviceObject.Size = new System.Drawing.Size(503, 251);
            // 
            // itemDeviceObject
            // 
            this.itemDeviceObject.Control = this.lueDeviceObject;
            this.itemDeviceObject.CustomizationFormText = "Device Object:";
            this.itemDeviceObject.Location = new System.Drawing.Point(0, 0);
            this.itemDeviceObject.Name = "itemDeviceObject";
            this.itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObject.Size = new System.Drawing.Size(489, 28);
            this.itemDeviceObject.Text = "Device Object:";
            this.itemDeviceObject.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemIPAddress
            // 
            this.itemIPAddress.Control = this.txtIPAddress;
            this.itemIPAddress.CustomizationFormText = "itemIPAddress";
            this.itemIPAddress.Location = new System.Drawing.Point(0, 160);
            this.itemIPAddress.Name = "itemIPAddress";
            this.itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIPAddress.Size = new System.Drawing.Size(489, 28);
            this.itemIPAddress.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemRSAddress
            // 
            this.itemRSAddress.Control = this.txtRSAddress;
            this.itemRSAddress.CustomizationFormText = "itemRSAddress";
            this.itemRSAddress.Location = new System.Drawing.Point(0, 188);
            this.itemRSAddress.Name = "itemRSAddress";
            this.itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRSAddress.Size = new System.Drawing.Size(489, 28);
            this.itemRSAddress.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemDeviceObjectInfo
            // 
            this.itemDeviceObjectInfo.Control = this.txtDeviceObjectInfo;
            this.itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Location = new System.Drawing.Point(0, 56);
            this.itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObjectInfo.Size = new System.Drawing.Size(489, 28);
            this.itemDeviceObjectInfo.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.txtDevice;
            this.itemDevice.CustomizationFormText = "itemDevice";
            this.itemDevice.Location = new System.Drawing.Point(0, 28);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(489, 28);
            this.itemDevice.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemType
            // 
            this.itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemType.AppearanceItemCaption.Options.UseFont = true;
            this.itemType.Control = this.txtType;
            this.itemType.CustomizationFormText = "Type:";
            this.itemType.Location = new System.Drawing.Point(0, 132);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(489, 28);
            this.itemType.Text = "Type:";
            this.itemType.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemComment
            // 
            this.itemComment.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemComment.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemComment.Control = this.txtComment;
            this.itemComment.CustomizationFormText = "itemComment";
            this.itemComment.Location = new System.Drawing.Point(0, 84);
            this.itemComment.MaxSize = new System.Drawing.Size(0, 48);
            this.itemComment.MinSize = new System.Drawing.Size(128, 48);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new System.Drawing.Size(489, 48);
            this.itemComment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemComment.TextSize = new System.Drawing.Size(107, 13);


            // 
            // InputAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "InputAddView";
            this.ParentHeight = 530;
            this.ParentWidth = 520;
            this.Size = new System.Drawing.Size(520, 530);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);

            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOffEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOnEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFunctionLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBelongsTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBelongsTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnSwitchedOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOnEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchedOffEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            this.ResumeLayout(false);
		}

		/// <summary>
		/// Event-log and general-group controls created in InitializeComponent and used by
		/// ClearControls, SetDefaultValues and the getters above.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lueSwitchedOffEvent;
		private DevExpress.XtraEditors.LookUpEdit lueSwitchedOnEvent;
		private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOff;
		private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnSwitchedOff;
		private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOn;
		private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnSwitchedOn;
		private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
		private DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;
		private DevExpress.XtraEditors.TextEdit txtLcdMessage;
		private DevExpress.XtraLayout.LayoutControlItem itemLcdMessage;
		private DevExpress.XtraLayout.LayoutControlGroup groupEventLog;
		private DevExpress.XtraLayout.LayoutControlItem itemSwitchedOnEvent;
		private DevExpress.XtraLayout.LayoutControlItem itemSwitchedOffEvent;

		#endregion Component Designer generated code

		#endregion IDisposable impl.
	}
}
