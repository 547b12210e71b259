/*
 * Provides a DevExpress edit form for one Input record, whose editors are grouped in
 * layoutControl2 and wired to their handlers in InitializeComponent. A caller fills the lookup
 * lists first (schedules, points, keypad shortcuts, event lists), then calls FillControls with the
 * record and its available device objects. The read-back properties return editor values through
 * ConversionHelper. Choosing a non-null device object notifies EventsHandler. The six read-only
 * device fields change only through ClearDeviceObjectInformation and FillDeviceObjectInformation,
 * which nothing in this class calls. Several checkbox handlers rewrite other editors, so the order
 * in which FillControls and ClearControls write fields matters.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Serves as the view side of the input editor: IInputEditView members are called to push data
    /// in and read it back, and IInputEditViewEvents members forward user actions to EventsHandler.
    /// </summary>
    public class InputEditView : EditView, IInputEditView, IInputEditViewEvents
    {
        /// <summary>
        /// Hosts every editor of this form. It is also handed to
        /// MatchViewToLayoutControlGroupsStates on load.
        /// </summary>
        protected DevExpress.XtraLayout.LayoutControl layoutControl2;
        protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected DevExpress.XtraEditors.MemoEdit txtDescription;
        protected DevExpress.XtraLayout.LayoutControlItem itemDescription;
        protected DevExpress.XtraEditors.TextEdit txtName;
        protected DevExpress.XtraLayout.LayoutControlItem itemName;
        protected DevExpress.XtraEditors.TextEdit txtID;
        protected DevExpress.XtraLayout.LayoutControlItem itemID;
        protected DevExpress.XtraLayout.LayoutControlItem itemType;
        protected DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;
        protected DevExpress.XtraEditors.TextEdit txtDevice;
        protected DevExpress.XtraEditors.TextEdit txtRSAddress;
        protected DevExpress.XtraEditors.TextEdit txtIPAddress;
        protected DevExpress.XtraEditors.TextEdit txtType;
        protected DevExpress.XtraLayout.LayoutControlItem itemIPAddress;
        protected DevExpress.XtraLayout.LayoutControlItem itemRSAddress;
        protected DevExpress.XtraLayout.LayoutControlItem itemDevice;
        protected DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        protected DevExpress.XtraLayout.LayoutControlGroup groupDeviceObject;
        protected DevExpress.XtraEditors.TextEdit txtDeviceObjectInfo;
        protected DevExpress.XtraLayout.LayoutControlItem itemDeviceObjectInfo;
        protected DevExpress.XtraEditors.MemoEdit txtComment;
        protected DevExpress.XtraLayout.LayoutControlItem itemComment;
        /// <summary>
        /// Integer-only spin box with a range of 1–9999, disabled by default.
        /// CheckMultifunctionInputCheckedChanged raises its minimum to 2 while the multifunction
        /// box is checked.
        /// </summary>
        protected DevExpress.XtraEditors.SpinEdit spinFunctionLimit;
        protected DevExpress.XtraEditors.CheckEdit checkMultifunctionInput;
        protected DevExpress.XtraEditors.LookUpEdit lueBelongsTo;
        protected DevExpress.XtraEditors.LookUpEdit lueActivitySchedule;
        protected DevExpress.XtraLayout.LayoutControlItem itemActivitySchedule;
        protected DevExpress.XtraLayout.LayoutControlItem itemBelongsTo;
        protected DevExpress.XtraLayout.LayoutControlItem itemMultifunctionInput;
        protected DevExpress.XtraLayout.LayoutControlItem itemFunctionLimit;
        protected DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;
        /// <summary>
        /// Grid lookup for the device object. Its value member is ID and its display member is
        /// DisplayName. The popup is gridLookUpEdit1View, and the second button is a Delete button
        /// that clears the selection.
        /// </summary>
        protected DevExpress.XtraEditors.GridLookUpEdit lueDeviceObject;
        /// <summary>
        /// Popup grid grouped by one column and sorted ascending on gridColumnDevice. It shows an
        /// auto-filter row that the custom draw, style and display-text handlers below decorate.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        protected DevExpress.XtraGrid.Columns.GridColumn gridColumnDevice;
        protected DevExpress.XtraGrid.Columns.GridColumn gridColumnRSAddress;
        protected DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        /// <summary>
        /// Lookup editor for the RSAddress grid column. FillRsAddressRepository sets its data
        /// source to the distinct addresses.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueRSAddress;
        protected DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        /// <summary>
        /// Lookup editor for the device grid column. FillDeviceRepository sets its data source to
        /// the distinct device names.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueDevice;
        protected DevExpress.XtraGrid.Columns.GridColumn gridColumnComment;
        protected DevExpress.XtraEditors.TextEdit txtLcdMessage;
        protected DevExpress.XtraLayout.LayoutControlItem itemLcdMessage;
        /// <summary>
        /// Lookup whose value member is Value and display member is Name, filled from a
        /// ParameterValue list. KeypadShortcut reads its value back as a short.
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        protected DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;
        protected DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOn;
        protected DevExpress.XtraEditors.CheckEdit checkRegisterEventOnSwitchedOff;
        protected DevExpress.XtraEditors.LookUpEdit lueSwitchedOnEvent;
        protected DevExpress.XtraEditors.LookUpEdit lueSwitchedOffEvent;
        protected DevExpress.XtraLayout.LayoutControlGroup groupEventLog;
        protected DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnSwitchedOn;
        protected DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnSwitchedOff;
        protected DevExpress.XtraLayout.LayoutControlItem itemSwitchedOnEvent;
        protected DevExpress.XtraLayout.LayoutControlItem itemSwitchedOffEvent;

        public InputEditView()
        {
            // Must run first, because the lines below use the grid view and columns that it
            // creates.
            InitializeComponent();

            // In the DevExpress group format, {1} is the group value text, so group rows show only
            // the value and no column caption.
            gridLookUpEdit1View.GroupFormat = "{1}";
            // Routes sorting of the DeviceName column through DeviceObjectComparer instead of
            // plain value comparison.
            gridLookUpEdit1View.CustomColumnSort += GridLookUpEdit1ViewCustomColumnSort;

            // CustomColumnSort is raised for a column only when its SortMode is Custom. Without
            // this line the handler above would never run for the device column.
            gridColumnDevice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gridColumnDevice.ColumnEdit = repositoryLueDevice;
            gridColumnRSAddress.ColumnEdit = repositoryLueRSAddress;
        }

        /// <summary>
        /// Acts only when the column's field is DeviceName. It compares the two whole row objects
        /// with DeviceObjectComparer, so the order can depend on more than the displayed name.
        /// Setting Handled makes the grid use e.Result, and other columns keep their default
        /// ordering.
        /// </summary>
        private void GridLookUpEdit1ViewCustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if ("DeviceName".Equals(e.Column.FieldName))
            {
                // Each row object is cast with as, so a row that is not a DeviceObject reaches the
                // comparer as null.
                DeviceObject a = e.RowObject1 as DeviceObject;
                DeviceObject b = e.RowObject2 as DeviceObject;
                var deviceObjectComparer = new DeviceObjectComparer();
                e.Result = deviceObjectComparer.Compare(a, b);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs the base load first, then lines up the layout groups' states with the view through
        /// the base helper.
        /// </summary>
        protected override void OnViewLoad()
        {
            // base override
            base.OnViewLoad();

            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        /// <summary>
        /// Notifies EventsHandler only for a real selection. Clearing the lookup, through the
        /// Delete button or ClearControls, sends nothing, so the device detail fields keep their
        /// text until ClearDeviceObjectInformation is called.
        /// </summary>
        private void LueDeviceObjectEditValueChanged(object sender, System.EventArgs e)
        {
            if (lueDeviceObject.EditValue != null)
            {
                OnDeviceObjectChanged();
            }
        }

        /// <summary>
        /// Reacts only to the Delete button. Setting null raises EditValueChanged, which the
        /// handler above ignores, so the presenter is not told about the clearing.
        /// </summary>
        private void LueDeviceObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueDeviceObject.EditValue = null;
            }
        }

        /// <summary>
        /// Keeps the function limit consistent with the multifunction flag. Checked enables the
        /// spin box at 2 with a floor of 2, so it can be raised up to 9999. Unchecked disables it
        /// and pins it to 1.
        /// </summary>
        private void CheckMultifunctionInputCheckedChanged(object sender, System.EventArgs e)
        {
            if (checkMultifunctionInput.Checked)
            {
                spinFunctionLimit.Enabled = true;
                // The value is written before MinValue, so the old value never sits below the new
                // floor.
                spinFunctionLimit.EditValue = 2;
                spinFunctionLimit.Properties.MinValue = 2;
            }
            else
            {
                spinFunctionLimit.Enabled = false;
                spinFunctionLimit.EditValue = 1;
                spinFunctionLimit.Properties.MinValue = 1;
            }
        }

        /// <summary>
        /// Clears the point selection when the Delete button is pressed. The combo button is
        /// ignored.
        /// </summary>
        private void LueBelongsToPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueBelongsTo.EditValue = null;
            }
        }

        /// <summary>
        /// Clears the schedule selection when the Delete button is pressed. The combo button is
        /// ignored.
        /// </summary>
        private void LueActivitySchedulePropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueActivitySchedule.EditValue = null;
            }
        }

        /// <summary>
        /// Draws image index 3 from the grid's indicator images in the indicator cell of the
        /// auto-filter row only. Other rows keep the default indicator.
        /// </summary>
        private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                e.Info.ImageIndex = 3;
        }

        /// <summary>
        /// Gives the cell the text "Filter" only when its list row index is int.MinValue and it has
        /// no text, so a typed filter value is never overwritten.
        /// </summary>
        private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue && e.DisplayText == string.Empty)
            {
                e.DisplayText = "Filter";
            }
        }

        /// <summary>
        /// Gives auto-filter row cells left, vertically centred, dark grey italic text. A new Font
        /// is built from the current one on each call.
        /// </summary>
        private void GridLookUpEdit1ViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
                e.Appearance.ForeColor = Color.DarkGray;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
            }
        }

        /// <summary>
        /// Command code 1 is swallowed without reaching the base class. Code 4 lets the base apply
        /// the state first and then forces the ID and the six device detail fields back to
        /// read-only, so they stay display-only whatever the base did. Every other code goes
        /// straight to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);

                    txtID.Properties.ReadOnly = true;
                    txtDeviceObjectInfo.Properties.ReadOnly = true;
                    txtComment.Properties.ReadOnly = true;
                    txtIPAddress.Properties.ReadOnly = true;
                    txtRSAddress.Properties.ReadOnly = true;
                    txtDevice.Properties.ReadOnly = true;
                    txtType.Properties.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// The multifunction box is reset before the spin box, so its handler's 1 is then
        /// overwritten with null. Unchecking the two register boxes runs their handlers, which
        /// disable the event lookups, before those are nulled here as well.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            lueDeviceObject.EditValue = null;
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtName.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;
            lueActivitySchedule.EditValue = null;
            lueBelongsTo.EditValue = null;
            checkMultifunctionInput.Checked = false;
            spinFunctionLimit.EditValue = null;
            txtLcdMessage.Text = string.Empty;
            cmbKeypadShortcut.EditValue = null;
            txtDescription.Text = string.Empty;
            checkRegisterEventOnSwitchedOn.Checked = false;
            checkRegisterEventOnSwitchedOff.Checked = false;
            lueSwitchedOnEvent.EditValue = null;
            lueSwitchedOffEvent.EditValue = null;
        }

        /// <summary>
        /// Only these four editors are passed to the base ShowErrors, so validation errors for any
        /// other field have no editor to show on.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtName, txtDescription, txtLcdMessage, cmbKeypadShortcut);
        }

        #region IInputEditView Members

        /// <summary>
        /// Hides the base property with a typed view of it. The explicit cast returns null when no
        /// handler is set, but throws if the stored handler does not implement
        /// IInputEditViewEvents.
        /// </summary>
        public new IInputEditViewEvents EventsHandler
        {
            get
            {
                return (IInputEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// The input and availableDeviceObjects must be non-null, because both are dereferenced.
        /// The popup list is bound before EditValue is set, so the stored DeviceObjectID is matched
        /// against the list just bound.
        /// </summary>
        public void FillControls(Input input, IList<DeviceObject> availableDeviceObjects)
        {
            FillDeviceRepository(availableDeviceObjects);
            FillRsAddressRepository(availableDeviceObjects);

            lueDeviceObject.Properties.DataSource = availableDeviceObjects;
            txtID.Text = input.ID.ToString();

            if (input.DeviceObjectID.HasValue)
            {
                // A changed non-null value raises EditValueChanged, so loading a record with a
                // device object calls EventsHandler.OnDeviceObjectChanged during this method.
                lueDeviceObject.EditValue = input.DeviceObjectID.Value;
            }
            else
            {
                lueDeviceObject.EditValue = null;
            }

            // Goes through the virtual GetName so a derived view can show a different name.
            txtName.Text = GetName(input);

            if (input.ActivityScheduleID.HasValue)
            {
                lueActivitySchedule.EditValue = input.ActivityScheduleID.Value;
            }
            else
            {
                lueActivitySchedule.EditValue = null;
            }

            if (input.BelongsToID.HasValue)
            {
                lueBelongsTo.EditValue = input.BelongsToID.Value;
            }
            else
            {
                lueBelongsTo.EditValue = null;
            }

            // Setting the flag first lets its handler reset the spin box to 2 or 1 and adjust the
            // floor. The stored FunctionLimit is written afterwards so that it wins.
            checkMultifunctionInput.Checked = input.IsMultifunction;

            spinFunctionLimit.EditValue = input.FunctionLimit;

            txtLcdMessage.Text = input.LcdMessage;
            // The stored shortcut is cast to int before it becomes the lookup's edit value.
            cmbKeypadShortcut.EditValue = (int)input.KeypadShortcut;

            txtDescription.Text = input.Description;

            // Setting these boxes fires their handlers only when the state changes, and those
            // handlers select the first event. The branches below set Enabled and the stored code
            // explicitly, which covers both an unchanged box and the handler's default pick.
            checkRegisterEventOnSwitchedOn.Checked = input.RegisterEventOnSwitchedOn;
            checkRegisterEventOnSwitchedOff.Checked = input.RegisterEventOnSwitchedOff;

            if (input.RegisterEventOnSwitchedOn)
            {
                lueSwitchedOnEvent.Enabled = true;
                lueSwitchedOnEvent.EditValue = input.SwitchedOnEventCode;
            }
            else
            {
                lueSwitchedOnEvent.Enabled = false;
                lueSwitchedOnEvent.EditValue = null;
            }

            if (input.RegisterEventOnSwitchedOff)
            {
                lueSwitchedOffEvent.Enabled = true;
                lueSwitchedOffEvent.EditValue = input.SwitchedOffEventCode;
            }
            else
            {
                lueSwitchedOffEvent.Enabled = false;
                lueSwitchedOffEvent.EditValue = null;
            }
        }

        /// <summary>
        /// Hook for derived views. The default shows the stored name unchanged.
        /// </summary>
        protected virtual string GetName(Input input)
        {
            return input.Name;
        }

        /// <summary>
        /// Builds one entry per distinct DeviceName, each wrapped in an anonymous object with a
        /// deviceName property. For objects on devices A, A and B this gives two entries.
        /// </summary>
        private void FillDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            var deviceNames = availableDeviceObjects.Select(obj => obj.DeviceName).Distinct().Select(deviceName => new { deviceName });
            repositoryLueDevice.DataSource = deviceNames;
        }

        /// <summary>
        /// Same pattern as FillDeviceRepository, but for RS addresses. Objects with addresses 1, 1
        /// and 2 give two entries.
        /// </summary>
        private void FillRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            var rsAddresses = availableDeviceObjects.Select(obj => obj.RSAddress).Distinct().Select(rsAddress => new { rsAddress });
            repositoryLueRSAddress.DataSource = rsAddresses;
        }

        /// <summary>
        /// The value member is ID and the display member is DisplayName, as set in
        /// InitializeComponent.
        /// </summary>
        public void FillSchedules(IList<Schedule> schedules)
        {
            lueActivitySchedule.Properties.DataSource = schedules;
        }

        /// <summary>
        /// The value member is ID and the display member is Name. The point chosen here is read
        /// back through BelongsToID.
        /// </summary>
        public void FillPoints(IList<AccessPoint> points)
        {
            lueBelongsTo.Properties.DataSource = points;
        }

        /// <summary>
        /// Each entry supplies a Value (the stored shortcut) and a Name (the shown text).
        /// </summary>
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
        }

        /// <summary>
        /// Events are matched by Code and shown as CodeAndName. This list must be filled before the
        /// register box is checked, because the check handler selects its first item.
        /// </summary>
        public void FillSwitchedOnEvents(IList<Event> events)
        {
            lueSwitchedOnEvent.Properties.DataSource = events;
        }

        /// <summary>
        /// Same binding as the switched-on list, for the switched-off event.
        /// </summary>
        public void FillSwitchedOffEvents(IList<Event> events)
        {
            lueSwitchedOffEvent.Properties.DataSource = events;
        }

        /// <summary>
        /// Overwrites the name editor without touching any other field.
        /// </summary>
        public void SetName(string name)
        {
            txtName.Text = name;
        }

        #region IInputEditViewSource Members

        public string InputName
        {
            get { return txtName.Text; }
        }

        public int? DeviceObjectID
        {
            // Converts the lookup's boxed ID through ConversionHelper, so an empty lookup can come
            // back as null.
            get { return ConversionHelper.AsNullableIntValue(lueDeviceObject.EditValue); }
        }

        public int? ScheduleID
        {
            get { return ConversionHelper.AsNullableIntValue(lueActivitySchedule.EditValue); }
        }

        public int? BelongsToID
        {
            get { return ConversionHelper.AsNullableIntValue(lueBelongsTo.EditValue); }
        }

        public bool Multifunction
        {
            get
            {
                return checkMultifunctionInput.Checked;
            }
        }

        public int FunctionLimit
        {
            get
            {
                // Uses the non-nullable converter, unlike the lookups, even though ClearControls
                // leaves this editor null.
                return ConversionHelper.AsIntValue(spinFunctionLimit.EditValue);
            }
        }

        public bool RegisterEventOnSwitchedOn
        {
            get
            {
                return checkRegisterEventOnSwitchedOn.Checked;
            }
        }

        public int? SwitchedOnEventCode
        {
            get
            {
                return ConversionHelper.AsNullableIntValue(lueSwitchedOnEvent.EditValue);
            }
        }

        public bool RegisterEventOnSwitchedOff
        {
            get
            {
                return checkRegisterEventOnSwitchedOff.Checked;
            }
        }

        public int? SwitchedOffEventCode
        {
            get
            {
                return ConversionHelper.AsNullableIntValue(lueSwitchedOffEvent.EditValue);
            }
        }

        public string LcdMessage
        {
            get
            {
                return txtLcdMessage.Text;
            }
        }

        public short KeypadShortcut
        {
            get
            {
                // Narrows the lookup value to short through ConversionHelper, matching the
                // KeypadShortcut type on the read side.
                return ConversionHelper.AsShortValue(cmbKeypadShortcut.EditValue);
            }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Blanks the six read-only detail fields. It leaves the device object selection itself
        /// unchanged.
        /// </summary>
        public void ClearDeviceObjectInformation()
        {
            // object info
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;

            // device info
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;
        }

        /// <summary>
        /// The type is always shown. The other five fields come from the linked Device when there
        /// is one, and otherwise all show UnknownValueText. The deviceObject argument must not be
        /// null.
        /// </summary>
        public void FillDeviceObjectInformation(DeviceObject deviceObject)
        {
            // set type
            txtType.Text = deviceObject.DisplayType;

            // device binded
            if (deviceObject.Device != null)
            {
                // set object descrciption 
                txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;

                // comment
                txtComment.Text = deviceObject.Comment;

                // set ip address
                txtIPAddress.Text = deviceObject.Device.ExternalAddress;

                // set rs address
                txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();

                // set device
                txtDevice.Text = deviceObject.Device.DisplayName;

                // Returning here keeps the fallback below from overwriting the values just filled
                // in.
                return;
            }

            // emty
            txtDeviceObjectInfo.Text = txtComment.Text = txtIPAddress.Text = txtRSAddress.Text = txtDevice.Text = UnknownValueText;
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler has been assigned.
            EventsHandler?.OnTestCommand();
        }

        public void OnDeviceObjectChanged()
        {
            // Also reached from LueDeviceObjectEditValueChanged, so a user selection and a direct
            // call take the same path.
            EventsHandler?.OnDeviceObjectChanged();
        }

        #endregion

        #endregion

        #region IInputEditViewLocalizableElements Members

        /// <summary>
        /// Changes only the visible caption. Several setters below also copy the text into
        /// CustomizationFormText.
        /// </summary>
        public string LabelName
        {
            set { itemName.Text = value; }
        }

        public string LabelDeviceObjectInfo
        {
            set { itemDeviceObjectInfo.Text = itemDeviceObjectInfo.CustomizationFormText = value; }
        }

        public string LabelComment
        {
            set { itemComment.Text = itemComment.CustomizationFormText = value; }
        }

        public string LabelIPAddress
        {
            set { itemIPAddress.Text = itemIPAddress.CustomizationFormText = value; }
        }

        public string LabelRSAddress
        {
            set { itemRSAddress.Text = itemRSAddress.CustomizationFormText = value; }
        }

        public string LabelDevice
        {
            set { itemDevice.Text = itemDevice.CustomizationFormText = value; }
        }

        public string LabelType
        {
            set { itemType.Text = value; }
        }

        public string LabelDeviceObject
        {
            set { itemDeviceObject.Text = value; }
        }

        public string LabelActivitySchedule
        {
            set { itemActivitySchedule.Text = itemActivitySchedule.CustomizationFormText = value; }
        }

        public string LabelBelongsTo
        {
            set { itemBelongsTo.Text = itemBelongsTo.CustomizationFormText = value; }
        }

        public string LabelMultifunction
        {
            set { itemMultifunctionInput.Text = itemMultifunctionInput.CustomizationFormText = value; }
        }

        public string LabelFunctionLimit
        {
            set { itemFunctionLimit.Text = itemFunctionLimit.CustomizationFormText = value; }
        }

        public string LabelRegisterEventOnSwitchedOn
        {
            set { itemRegisterEventOnSwitchedOn.Text = itemRegisterEventOnSwitchedOn.CustomizationFormText = value; }
        }

        public string LabelSwitchedOnEventCode
        {
            set { itemSwitchedOnEvent.Text = itemSwitchedOnEvent.CustomizationFormText = value; }
        }

        public string LabelRegisterEventOnSwitchedOff
        {
            set { itemRegisterEventOnSwitchedOff.Text = itemRegisterEventOnSwitchedOff.CustomizationFormText = value; }
        }

        public string LabelSwitchedOffEventCode
        {
            set { itemSwitchedOffEvent.Text = itemSwitchedOffEvent.CustomizationFormText = value; }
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
            set { itemDescription.Text = value; }
        }

        /// <summary>
        /// The null text appears while EditValue is null, for example after the Delete button or
        /// ClearControls.
        /// </summary>
        public string ComboBoxActivityScheduleNullText
        {
            set { lueActivitySchedule.Properties.NullText = value; }
        }

        public string ComboBoxDeviceObjectNullText
        {
            set { lueDeviceObject.Properties.NullText = value; }
        }

        public string ComboBoxBelongsToNullText
        {
            set { lueBelongsTo.Properties.NullText = value; }
        }

        public string ComboBoxSwitchedOnEvenNullText
        {
            set { lueSwitchedOnEvent.Properties.NullText = value; }
        }

        public string ComboBoxSwitchedOffEvenNullText
        {
            set { lueSwitchedOffEvent.Properties.NullText = value; }
        }

        /// <summary>
        /// This setter and GridColumnDeviceCaption both write the same column caption, so whichever
        /// is set last is shown.
        /// </summary>
        public string ComboBoxDeviceObjectColumnNameCaption
        {
            set { gridColumnDevice.Caption = value; }
        }

        /// <summary>
        /// Column 0 is ID and column 1 is the name column added in InitializeComponent. The count
        /// check skips the caption when that column is missing.
        /// </summary>
        public string ComboBoxActivityScheduleColumnNameCaption
        {
            set
            {
                if (lueActivitySchedule.Properties.Columns.Count > 1)
                {
                    lueActivitySchedule.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Same guarded update of column 1 (Name) for the point lookup.
        /// </summary>
        public string ComboBoxBelongsToColumnNameCaption
        {
            set
            {
                if (lueBelongsTo.Properties.Columns.Count > 1)
                {
                    lueBelongsTo.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Placeholder used by FillDeviceObjectInformation when the object has no device. It stays
        /// null until assigned.
        /// </summary>
        public string UnknownValueText { get; set; }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupAdditionalSettingsText
        {
            set { groupAdditionalSettings.Text = groupAdditionalSettings.CustomizationFormText = value; }
        }

        public string GroupDeviceObjectText
        {
            set { groupDeviceObject.Text = groupDeviceObject.CustomizationFormText = value; }
        }

        public string GroupEventLogText
        {
            set { groupEventLog.Text = value; }
        }

        /// <summary>
        /// One tooltip setup, holding only a title, is applied to the second button, the Delete
        /// button, of all three clearable lookups. A SuperToolTip is created on first use, and a
        /// lookup with fewer than two buttons is skipped.
        /// </summary>
        public string LueDeviceObjectClearButtonText
        {
            set
            {
                var superToolTipSetupArgs = new SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;

                if (lueDeviceObject.Properties.Buttons.Count > 1)
                {
                    if (lueDeviceObject.Properties.Buttons[1].SuperTip == null)
                    {
                        lueDeviceObject.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }
                    lueDeviceObject.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }

                if (lueActivitySchedule.Properties.Buttons.Count > 1)
                {
                    if (lueActivitySchedule.Properties.Buttons[1].SuperTip == null)
                    {
                        lueActivitySchedule.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }
                    lueActivitySchedule.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }

                if (lueBelongsTo.Properties.Buttons.Count > 1)
                {
                    if (lueBelongsTo.Properties.Buttons[1].SuperTip == null)
                    {
                        lueBelongsTo.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }
                    lueBelongsTo.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }
            }
        }

        /// <summary>
        /// Grid caption setters for the device object popup columns.
        /// </summary>
        public string GridColumnDescriptionCaption
        {
            set { gridColumnDescription.Caption = value; }
        }

        public string GridColumnDeviceCaption
        {
            set { gridColumnDevice.Caption = value; }
        }

        public string GridColumnObjectTypeCaption
        {
            set { gridColumnType.Caption = value; }
        }

        public string GridColumnCommentCaption
        {
            set { gridColumnComment.Caption = value; }
        }

        public string GridColumnRsAddressCaption
        {
            set { gridColumnRSAddress.Caption = value; }
        }

        #endregion

        #region Control methods

        /// <summary>
        /// Forwards to the shared adjust method. It fires only when the checked state changes.
        /// </summary>
        private void CheckRegisterEventOnSwitchedOnCheckedChanged(object sender, System.EventArgs e)
        {
            AdjustViewCheckRegisterEventOnSwitchedOn();
        }

        /// <summary>
        /// Forwards to the shared adjust method. It fires only when the checked state changes.
        /// </summary>
        private void CheckRegisterEventOnSwitchedOffCheckedChanged(object sender, System.EventArgs e)
        {
            AdjustViewCheckRegisterEventOnSwitchedOff();
        }

        /// <summary>
        /// Checking enables the event lookup and selects its first item, so with events 10 and 20
        /// in that order the code becomes 10. Unchecking disables the lookup and nulls it, so
        /// SwitchedOnEventCode then reads as empty.
        /// </summary>
        private void AdjustViewCheckRegisterEventOnSwitchedOn()
        {
            if (checkRegisterEventOnSwitchedOn.Checked)
            {
                lueSwitchedOnEvent.Enabled = true;
                lueSwitchedOnEvent.ItemIndex = 0;
            }
            else
            {
                lueSwitchedOnEvent.Enabled = false;
                lueSwitchedOnEvent.EditValue = null;
            }
        }

        /// <summary>
        /// Mirror of the switched-on case: checking enables the lookup and selects item 0, and
        /// unchecking disables and nulls it.
        /// </summary>
        private void AdjustViewCheckRegisterEventOnSwitchedOff()
        {
            if (checkRegisterEventOnSwitchedOff.Checked)
            {
                lueSwitchedOffEvent.Enabled = true;
                lueSwitchedOffEvent.ItemIndex = 0;
            }
            else
            {
                lueSwitchedOffEvent.Enabled = false;
                lueSwitchedOffEvent.EditValue = null;
            }
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Container for designer-created components. It is disposed together with the view.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the component container only on explicit disposal, then lets the base release
        /// everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the General and Device Object groups are open, while Additional
        /// Settings and Event Log start collapsed. The LCD message is limited to 32 characters, the
        /// editor event handlers are wired, and the constructor's extra grid wiring runs after this
        /// returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.spinFunctionLimit = new DevExpress.XtraEditors.SpinEdit();
            this.checkMultifunctionInput = new DevExpress.XtraEditors.CheckEdit();
            this.lueBelongsTo = new DevExpress.XtraEditors.LookUpEdit();
            this.lueActivitySchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtDevice = new DevExpress.XtraEditors.TextEdit();
            this.txtRSAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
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
            this.checkRegisterEventOnSwitchedOn = new DevExpress.XtraEditors.CheckEdit();
            this.checkRegisterEventOnSwitchedOff = new DevExpress.XtraEditors.CheckEdit();
            this.lueSwitchedOnEvent = new DevExpress.XtraEditors.LookUpEdit();
            this.lueSwitchedOffEvent = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFunctionLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBelongsTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOnEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOffEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 532);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(520, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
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
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.txtLcdMessage);
            this.layoutControl2.Controls.Add(this.spinFunctionLimit);
            this.layoutControl2.Controls.Add(this.checkMultifunctionInput);
            this.layoutControl2.Controls.Add(this.lueBelongsTo);
            this.layoutControl2.Controls.Add(this.lueActivitySchedule);
            this.layoutControl2.Controls.Add(this.txtComment);
            this.layoutControl2.Controls.Add(this.txtDeviceObjectInfo);
            this.layoutControl2.Controls.Add(this.txtDevice);
            this.layoutControl2.Controls.Add(this.txtRSAddress);
            this.layoutControl2.Controls.Add(this.txtIPAddress);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtType);
            this.layoutControl2.Controls.Add(this.lueDeviceObject);
            this.layoutControl2.Controls.Add(this.checkRegisterEventOnSwitchedOn);
            this.layoutControl2.Controls.Add(this.checkRegisterEventOnSwitchedOff);
            this.layoutControl2.Controls.Add(this.lueSwitchedOnEvent);
            this.layoutControl2.Controls.Add(this.lueSwitchedOffEvent);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(492, 316, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(520, 512);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(121, 116);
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
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(371, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 30;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(121, 88);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Properties.MaxLength = 32;
            this.txtLcdMessage.Size = new System.Drawing.Size(371, 20);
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
            this.spinFunctionLimit.Location = new System.Drawing.Point(114, 555);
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
            this.spinFunctionLimit.Size = new System.Drawing.Size(309, 20);
            this.spinFunctionLimit.StyleController = this.layoutControl2;
            this.spinFunctionLimit.TabIndex = 28;
            this.spinFunctionLimit.Tag = "FunctionLimit";
            // 
            // checkMultifunctionInput
            // 
            this.checkMultifunctionInput.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMultifunctionInput, null);
            this.checkMultifunctionInput.Location = new System.Drawing.Point(114, 528);
            this.checkMultifunctionInput.Name = "checkMultifunctionInput";
            this.checkMultifunctionInput.Properties.Caption = "";
            this.checkMultifunctionInput.Size = new System.Drawing.Size(309, 20);
            this.checkMultifunctionInput.StyleController = this.layoutControl2;
            this.checkMultifunctionInput.TabIndex = 27;
            this.checkMultifunctionInput.CheckedChanged += CheckMultifunctionInputCheckedChanged;
            // 
            // lueBelongsTo
            // 
            this.controlIdExtender.SetControlId(this.lueBelongsTo, null);
            this.lueBelongsTo.Location = new System.Drawing.Point(114, 500);
            this.lueBelongsTo.Name = "lueBelongsTo";
            this.lueBelongsTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueBelongsTo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueBelongsTo.Properties.DisplayMember = "Name";
            this.lueBelongsTo.Properties.ValueMember = "ID";
            this.lueBelongsTo.Properties.ButtonClick += LueBelongsToPropertiesButtonClick;
            this.lueBelongsTo.Size = new System.Drawing.Size(309, 20);
            this.lueBelongsTo.StyleController = this.layoutControl2;
            this.lueBelongsTo.TabIndex = 26;
            // 
            // lueActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.lueActivitySchedule, null);
            this.lueActivitySchedule.Location = new System.Drawing.Point(114, 472);
            this.lueActivitySchedule.Name = "lueActivitySchedule";
            this.lueActivitySchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueActivitySchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueActivitySchedule.Properties.DisplayMember = "DisplayName";
            this.lueActivitySchedule.Properties.ValueMember = "ID";
            this.lueActivitySchedule.Properties.ButtonClick += LueActivitySchedulePropertiesButtonClick;
            this.lueActivitySchedule.Size = new System.Drawing.Size(309, 20);
            this.lueActivitySchedule.StyleController = this.layoutControl2;
            this.lueActivitySchedule.TabIndex = 25;
            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, null);
            this.txtComment.Location = new System.Drawing.Point(121, 333);
            this.txtComment.MaximumSize = new System.Drawing.Size(0, 40);
            this.txtComment.Name = "txtComment";
            this.txtComment.Properties.ReadOnly = true;
            this.txtComment.Size = new System.Drawing.Size(371, 40);
            this.txtComment.StyleController = this.layoutControl2;
            this.txtComment.TabIndex = 24;
            // 
            // txtDeviceObjectInfo
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObjectInfo, null);
            this.txtDeviceObjectInfo.Location = new System.Drawing.Point(121, 305);
            this.txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
            this.txtDeviceObjectInfo.Properties.ReadOnly = true;
            this.txtDeviceObjectInfo.Size = new System.Drawing.Size(371, 20);
            this.txtDeviceObjectInfo.StyleController = this.layoutControl2;
            this.txtDeviceObjectInfo.TabIndex = 23;
            // 
            // txtDevice
            // 
            this.controlIdExtender.SetControlId(this.txtDevice, null);
            this.txtDevice.Location = new System.Drawing.Point(121, 277);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Properties.ReadOnly = true;
            this.txtDevice.Size = new System.Drawing.Size(371, 20);
            this.txtDevice.StyleController = this.layoutControl2;
            this.txtDevice.TabIndex = 22;
            // 
            // txtRSAddress
            // 
            this.controlIdExtender.SetControlId(this.txtRSAddress, null);
            this.txtRSAddress.Location = new System.Drawing.Point(121, 437);
            this.txtRSAddress.Name = "txtRSAddress";
            this.txtRSAddress.Properties.ReadOnly = true;
            this.txtRSAddress.Size = new System.Drawing.Size(371, 20);
            this.txtRSAddress.StyleController = this.layoutControl2;
            this.txtRSAddress.TabIndex = 21;
            // 
            // txtIPAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIPAddress, null);
            this.txtIPAddress.Location = new System.Drawing.Point(121, 409);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Properties.ReadOnly = true;
            this.txtIPAddress.Size = new System.Drawing.Size(371, 20);
            this.txtIPAddress.StyleController = this.layoutControl2;
            this.txtIPAddress.TabIndex = 20;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(121, 32);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(371, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 17;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(121, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(371, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(121, 144);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(371, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // txtType
            // 
            this.controlIdExtender.SetControlId(this.txtType, null);
            this.txtType.Location = new System.Drawing.Point(121, 381);
            this.txtType.Name = "txtType";
            this.txtType.Properties.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(371, 20);
            this.txtType.StyleController = this.layoutControl2;
            this.txtType.TabIndex = 18;
            // 
            // lueDeviceObject
            // 
            this.controlIdExtender.SetControlId(this.lueDeviceObject, null);
            this.lueDeviceObject.Location = new System.Drawing.Point(121, 249);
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
            this.lueDeviceObject.Size = new System.Drawing.Size(371, 20);
            this.lueDeviceObject.StyleController = this.layoutControl2;
            this.lueDeviceObject.TabIndex = 19;
            this.lueDeviceObject.ButtonClick += LueDeviceObjectButtonClick;
            this.lueDeviceObject.EditValueChanged += LueDeviceObjectEditValueChanged;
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
            this.gridLookUpEdit1View.CustomDrawRowIndicator += GridLookUpEdit1ViewCustomDrawRowIndicator;
            this.gridLookUpEdit1View.RowCellStyle += GridLookUpEdit1ViewRowCellStyle;
            this.gridLookUpEdit1View.CustomColumnDisplayText += GridLookUpEdit1ViewCustomColumnDisplayText;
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
            this.gridColumnDescription.Width = 353;
            // 
            // gridColumnComment
            // 
            this.gridColumnComment.Caption = "Comment";
            this.gridColumnComment.FieldName = "Comment";
            this.gridColumnComment.Name = "gridColumnComment";
            this.gridColumnComment.OptionsColumn.AllowEdit = false;
            this.gridColumnComment.Visible = true;
            this.gridColumnComment.VisibleIndex = 3;
            this.gridColumnComment.Width = 331;
            // 
            // checkRegisterEventOnSwitchedOn
            // 
            this.checkRegisterEventOnSwitchedOn.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnSwitchedOn, null);
            this.checkRegisterEventOnSwitchedOn.Location = new System.Drawing.Point(169, 502);
            this.checkRegisterEventOnSwitchedOn.Name = "checkRegisterEventOnSwitchedOn";
            this.checkRegisterEventOnSwitchedOn.Properties.Caption = "";
            this.checkRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(316, 20);
            this.checkRegisterEventOnSwitchedOn.StyleController = this.layoutControl2;
            this.checkRegisterEventOnSwitchedOn.TabIndex = 31;
            this.checkRegisterEventOnSwitchedOn.CheckedChanged += CheckRegisterEventOnSwitchedOnCheckedChanged;
            // 
            // checkRegisterEventOnSwitchedOff
            // 
            this.checkRegisterEventOnSwitchedOff.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnSwitchedOff, null);
            this.checkRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(169, 573);
            this.checkRegisterEventOnSwitchedOff.Name = "checkRegisterEventOnSwitchedOff";
            this.checkRegisterEventOnSwitchedOff.Properties.Caption = "";
            this.checkRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(316, 20);
            this.checkRegisterEventOnSwitchedOff.StyleController = this.layoutControl2;
            this.checkRegisterEventOnSwitchedOff.TabIndex = 32;
            this.checkRegisterEventOnSwitchedOff.CheckedChanged += CheckRegisterEventOnSwitchedOffCheckedChanged;
            // 
            // lueSwitchedOnEvent
            // 
            this.controlIdExtender.SetControlId(this.lueSwitchedOnEvent, null);
            this.lueSwitchedOnEvent.Location = new System.Drawing.Point(4, 545);
            this.lueSwitchedOnEvent.Name = "lueSwitchedOnEvent";
            this.lueSwitchedOnEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSwitchedOnEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name")});
            this.lueSwitchedOnEvent.Properties.DisplayMember = "CodeAndName";
            this.lueSwitchedOnEvent.Properties.ValueMember = "Code";
            this.lueSwitchedOnEvent.Size = new System.Drawing.Size(481, 20);
            this.lueSwitchedOnEvent.StyleController = this.layoutControl2;
            this.lueSwitchedOnEvent.TabIndex = 33;
            // 
            // lueSwitchedOffEvent
            // 
            this.controlIdExtender.SetControlId(this.lueSwitchedOffEvent, null);
            this.lueSwitchedOffEvent.Location = new System.Drawing.Point(4, 616);
            this.lueSwitchedOffEvent.Name = "lueSwitchedOffEvent";
            this.lueSwitchedOffEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSwitchedOffEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name")});
            this.lueSwitchedOffEvent.Properties.DisplayMember = "CodeAndName";
            this.lueSwitchedOffEvent.Properties.ValueMember = "Code";
            this.lueSwitchedOffEvent.Size = new System.Drawing.Size(481, 20);
            this.lueSwitchedOffEvent.StyleController = this.layoutControl2;
            this.lueSwitchedOffEvent.TabIndex = 34;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(503, 528);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemDescription,
            this.itemLcdMessage,
            this.itemKeypadShortcut});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(503, 217);
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(489, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(489, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 112);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(128, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(489, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemLcdMessage
            // 
            this.itemLcdMessage.Control = this.txtLcdMessage;
            this.itemLcdMessage.CustomizationFormText = "itemLcdMessage";
            this.itemLcdMessage.Location = new System.Drawing.Point(0, 56);
            this.itemLcdMessage.Name = "itemLcdMessage";
            this.itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLcdMessage.Size = new System.Drawing.Size(489, 28);
            this.itemLcdMessage.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 84);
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
            this.groupAdditionalSettings.Location = new System.Drawing.Point(0, 468);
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
            this.itemActivitySchedule.Size = new System.Drawing.Size(427, 28);
            this.itemActivitySchedule.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemBelongsTo
            // 
            this.itemBelongsTo.Control = this.lueBelongsTo;
            this.itemBelongsTo.CustomizationFormText = "itemBelongsTo";
            this.itemBelongsTo.Location = new System.Drawing.Point(0, 28);
            this.itemBelongsTo.Name = "itemBelongsTo";
            this.itemBelongsTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBelongsTo.Size = new System.Drawing.Size(427, 28);
            this.itemBelongsTo.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemMultifunctionInput
            // 
            this.itemMultifunctionInput.Control = this.checkMultifunctionInput;
            this.itemMultifunctionInput.CustomizationFormText = "itemMultifunctionInput";
            this.itemMultifunctionInput.Location = new System.Drawing.Point(0, 56);
            this.itemMultifunctionInput.Name = "itemMultifunctionInput";
            this.itemMultifunctionInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMultifunctionInput.Size = new System.Drawing.Size(427, 27);
            this.itemMultifunctionInput.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemFunctionLimit
            // 
            this.itemFunctionLimit.Control = this.spinFunctionLimit;
            this.itemFunctionLimit.CustomizationFormText = "itemFunctionLimit";
            this.itemFunctionLimit.Location = new System.Drawing.Point(0, 83);
            this.itemFunctionLimit.Name = "itemFunctionLimit";
            this.itemFunctionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionLimit.Size = new System.Drawing.Size(427, 28);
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
            this.groupEventLog.Location = new System.Drawing.Point(0, 498);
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
            this.itemRegisterEventOnSwitchedOn.Size = new System.Drawing.Size(489, 27);
            this.itemRegisterEventOnSwitchedOn.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemRegisterEventOnSwitchedOff
            // 
            this.itemRegisterEventOnSwitchedOff.Control = this.checkRegisterEventOnSwitchedOff;
            this.itemRegisterEventOnSwitchedOff.CustomizationFormText = "itemRegisterEventOnSwitchedOff";
            this.itemRegisterEventOnSwitchedOff.Location = new System.Drawing.Point(0, 71);
            this.itemRegisterEventOnSwitchedOff.Name = "itemRegisterEventOnSwitchedOff";
            this.itemRegisterEventOnSwitchedOff.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnSwitchedOff.Size = new System.Drawing.Size(489, 27);
            this.itemRegisterEventOnSwitchedOff.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOnEvent
            // 
            this.itemSwitchedOnEvent.Control = this.lueSwitchedOnEvent;
            this.itemSwitchedOnEvent.CustomizationFormText = "itemSwitchedOnEvent";
            this.itemSwitchedOnEvent.Location = new System.Drawing.Point(0, 27);
            this.itemSwitchedOnEvent.Name = "itemSwitchedOnEvent";
            this.itemSwitchedOnEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchedOnEvent.Size = new System.Drawing.Size(489, 44);
            this.itemSwitchedOnEvent.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemSwitchedOnEvent.TextSize = new System.Drawing.Size(162, 13);
            // 
            // itemSwitchedOffEvent
            // 
            this.itemSwitchedOffEvent.Control = this.lueSwitchedOffEvent;
            this.itemSwitchedOffEvent.CustomizationFormText = "itemSwitchedOffEvent";
            this.itemSwitchedOffEvent.Location = new System.Drawing.Point(0, 98);
            this.itemSwitchedOffEvent.Name = "itemSwitchedOffEvent";
            this.itemSwitchedOffEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSwitchedOffEvent.Size = new System.Drawing.Size(489, 44);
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
            this.itemComment,
            this.itemType,
            this.itemDevice});
            this.groupDeviceObject.Location = new System.Drawing.Point(0, 217);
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
            // itemType
            // 
            this.itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemType.AppearanceItemCaption.Options.UseFont = true;
            this.itemType.Control = this.txtType;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(0, 132);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(489, 28);
            this.itemType.TextSize = new System.Drawing.Size(107, 13);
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
            // InputEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "InputEditView";
            this.ParentHeight = 560;
            this.ParentWidth = 520;
            this.Size = new System.Drawing.Size(520, 560);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFunctionLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBelongsTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnSwitchedOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOnEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSwitchedOffEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
