/*
 * Implements the add-function-key view as a DevExpress form that a presenter drives through the
 * view interface. The presenter fills the lookups through the Fill methods: device objects,
 * schedules, access points, events, press types and key codes. It reads the user's choices back
 * through the read-only properties in the interface region. Changes to the device object, key code
 * and press type are forwarded to EventsHandler, which can answer with FillDeviceObjectInformation
 * or ClearDeviceObjectInformation. Local handlers keep dependent editors in step: the
 * multifunction box drives the limit spinner, and the event-log box drives the used-event lookup.
 * Setter-only properties push caption and placeholder text into the layout items and editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class FunctionKeyAddView : AddView, IFunctionKeyAddView
    {
        /// <summary>
        /// Text written into every device-detail field when the chosen device object has no Device;
        /// it must be set before FillDeviceObjectInformation runs, or those fields get whatever
        /// this holds at that moment.
        /// </summary>
        public string UnknownValueText { get; set; }
        public string LabelName { set => itemName.Text = value; }
        /// <summary>
        /// Writes both the caption and the customization-form text, so both show the same label.
        /// </summary>
        public string LabelDeviceObjectInfo { set => itemDeviceObjectInfo.Text = itemDeviceObjectInfo.CustomizationFormText = value; }
        public string LabelFunctionLimit { set => itemFunctionLimit.Text = itemFunctionLimit.CustomizationFormText = value; }
        public string LabelFunctionKeyCode { set => itemFunctionKey.Text = value; }
        public string ComboBoxFunctionKeyCodeNullText { set => iCBXFunctionKey.Properties.NullText = value; }
        public string LabelComment { set => itemComment.Text = itemComment.CustomizationFormText = value; }
        public string LabelIPAddress { set => itemIPAddress.Text = itemIPAddress.CustomizationFormText = value; }
        public string LabelRSAddress { set => itemRSAddress.Text = itemRSAddress.CustomizationFormText = value; }
        public string LabelDevice { set => itemDevice.Text = itemDevice.CustomizationFormText = value; }
        public string LabelType { set => itemType.Text = value; }
        public string LabelPressType { set => itemPressType.Text = itemPressType.CustomizationFormText = value; }
        public string LabelDeviceObject { set => itemDeviceObject.Text = value; }
        public string LabelDescription { set => itemDescription.Text = value; }
        public string LabelActivityScheduel { set => itemActivitySchedule.Text = itemActivitySchedule.CustomizationFormText = value; }
        public string LabelBelongsTo { set => itemBelongsTo.Text = itemBelongsTo.CustomizationFormText = value; }
        public string LabelMultifunction { set => itemMultifunctionInput.Text = itemMultifunctionInput.CustomizationFormText = value; }
        public string LabelRegisterEventOnUsed { set => itemRegisterEventOnUsed.Text = itemRegisterEventOnUsed.CustomizationFormText = value; }
        public string LabelUsedEventCode { set => itemUsedEvent.Text = itemUsedEvent.CustomizationFormText = value; }
        public string ComboBoxDeviceObjectNullText { set => lueDeviceObject.Properties.NullText = value; }
        public string ComboBoxBelongsToNullText { set => lueBelongsTo.Properties.NullText = value; }
        public string ActivityScheduleNullText { set => lueActivitySchedule.Properties.NullText = value; }
        public string LueUsedEventNullText { set => lueUsedEvent.Properties.NullText = value; }
        public string ComboBoxActivityScheduleColumnNameCaption
        {
            // Column 1 is the display-name column in the columns the designer adds to this lookup
            // (ID is column 0); the count check stops an index error if those columns are changed.
            set { if (lueActivitySchedule.Properties.Columns.Count > 1) { lueActivitySchedule.Properties.Columns[1].Caption = value; } }
        }
        public string ComboBoxBelongsToColumnNameCaption
        {
            // Same guarded rename as above, applied to the display column of the belongs-to
            // lookup.
            set { if (lueBelongsTo.Properties.Columns.Count > 1) { lueBelongsTo.Properties.Columns[1].Caption = value; } }
        }
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        public string GroupAdditionalSettingsText { set => groupAdditionalSettings.Text = groupAdditionalSettings.CustomizationFormText = value; }
        public string GroupDeviceObjectText { set => groupDeviceObject.Text = groupDeviceObject.CustomizationFormText = value; }
        public string GroupEventLogText { set => groupEventLog.Text = value; }
        public string LueDeviceObjectClearButtonText
        {
            set
            {
                // Builds a tooltip carrying only a title, which is applied to the clear button
                // below.
                var title = new SuperToolTipSetupArgs
                {
                    Title = { Text = value },
                };

                // Button 1 is the Delete button, added after the Combo button in the designer;
                // with fewer buttons the text is dropped.
                if (lueDeviceObject.Properties.Buttons.Count > 1)
                {
                    if (lueDeviceObject.Properties.Buttons[1].SuperTip == null)
                    {
                        // A tooltip object is created on first use so Setup has something to
                        // configure; later calls reuse it.
                        lueDeviceObject.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    }

                    lueDeviceObject.Properties.Buttons[1].SuperTip.Setup(title);
                }
            }
        }

        public string GridColumnDescriptionCaption { set => gridColumnDescription.Caption = value; }
        public string GridColumnDeviceCaption { set => gridColumnDevice.Caption = value; }
        public string GridColumnObjectTypeCaption { set => gridColumnType.Caption = value; }
        public string GridColumnRsAddressCaption { set => gridColumnRSAddress.Caption = value; }
        public string GridColumnCommentCaption { set => gridColumnComment.Caption = value; }

        public FunctionKeyAddView()
        {
            InitializeComponent();

            // In group rows, "{1}" shows only the group value, without the column caption, so each
            // device group row shows just its device name.
            gridLookUpEdit1View.GroupFormat = "{1}";
            gridLookUpEdit1View.CustomColumnSort += GridLookUpEdit1ViewCustomColumnSort;
            // Custom sort mode makes the grid call GridLookUpEdit1ViewCustomColumnSort for the
            // Device column, which is the designer's grouping and ascending sort column.
            gridColumnDevice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gridColumnDevice.ColumnEdit = repositoryLueDevice;
            gridColumnRSAddress.ColumnEdit = repositoryLueRSAddress;
        }

        /// <summary>
        /// Orders popup rows for the Device column only; other columns fall through with Handled
        /// left false and use the grid's default ordering.
        /// </summary>
        private void GridLookUpEdit1ViewCustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if ("DeviceName".Equals(e.Column.FieldName))
            {
                // Row objects that are not DeviceObject become null here and are passed to the
                // comparer as null.
                var deviceObject1 = e.RowObject1 as DeviceObject;
                var deviceObject2 = e.RowObject2 as DeviceObject;
                var comparer = new DeviceObjectComparer();

                e.Result = comparer.Compare(deviceObject1, deviceObject2);
                // Setting Handled is needed, or the grid ignores Result and sorts by the field
                // value itself.
                e.Handled = true;
            }
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Runs after the base load so that the layout groups in layoutControl2 exist; two of
            // them, additional settings and event log, start collapsed.
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        private void LueDeviceObjectEditValueChanged(object sender, EventArgs e)
        {
            // Only a non-null selection is reported; clearing the lookup, including through its
            // Delete button, does not notify the presenter, so the detail fields keep their last
            // text.
            if (lueDeviceObject.EditValue != null)
            {
                OnDeviceObjectChanged();
            }
        }

        private void LueDeviceObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Delete button clears the value; the Combo button keeps its normal drop-down
            // behaviour.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueDeviceObject.EditValue = null;
            }
        }

        private void CbxFunctionKeyButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                iCBXFunctionKey.EditValue = null;
            }
        }

        private void LueBelongsToButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueBelongsTo.EditValue = null;
            }
        }

        private void LueActivityScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueActivitySchedule.EditValue = null;
            }
        }

        private void CheckMultifunctionKeyCheckedChanged(object sender, EventArgs e)
        {
            // A multifunction key gets a limit of at least 2, and a single-function key is fixed
            // at 1 with the spinner disabled; the designer caps the spinner at 9999 and four
            // digits.
            if (checkMultifunctionKey.Checked)
            {
                spinFunctionLimit.Enabled = true;

                int number = 2;
                spinFunctionLimit.EditValue = number;
                // Raising the minimum together with the value keeps the user from spinning a
                // multifunction key back down to 1.
                spinFunctionLimit.Properties.MinValue = number;
            }
            else
            {
                spinFunctionLimit.Enabled = false;

                int number = 1;
                spinFunctionLimit.EditValue = number;
                spinFunctionLimit.Properties.MinValue = number;
            }
        }

        private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Changes the indicator image only for the auto-filter row; other rows keep the
            // default indicator.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Info.ImageIndex = 3;
            }
        }

        private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // When a cell has list index int.MinValue and empty text, it shows the literal word
            // "Filter", which pairs with the grey italic style below.
            if (e.ListSourceRowIndex == int.MinValue && e.DisplayText == string.Empty)
            {
                e.DisplayText = "Filter";
            }
        }

        private void GridLookUpEdit1ViewRowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Styles the auto-filter row as a hint, left-aligned, grey and italic, so it stands
            // apart from data rows.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
                e.Appearance.ForeColor = Color.DarkGray;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
            }
        }

        private void ICbxFunctionKeySelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes key-code changes to the presenter; this also fires when FillFunctionKeyCodes
            // selects the first item.
            OnKeyCodeChanged();
        }

        private void CmbPressTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            OnPressTypeChanged();
        }

        private void CheckRegisterEventOnUsedCheckedChanged(object sender, EventArgs e)
        {
            // Turning logging on enables the lookup and preselects its first event, so a code is
            // present at once; turning it off disables the lookup and clears the code, so
            // UsedEventCode becomes empty.
            if (checkRegisterEventOnUsed.Checked)
            {
                lueUsedEvent.Enabled = true;
                lueUsedEvent.ItemIndex = 0;
            }
            else
            {
                lueUsedEvent.Enabled = false;
                lueUsedEvent.EditValue = null;
            }
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // The command with code 1 never reaches the base class, so this view ignores state
            // changes for it; every other command is handled as usual.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override void ClearControls()
        {
            // Form section
            lueDeviceObject.EditValue = null;
            iCBXFunctionKey.EditValue = null;
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtName.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;

            // Additional Settings
            lueActivitySchedule.EditValue = null;
            lueBelongsTo.EditValue = null;
            // If the box was checked, unchecking it runs its handler, which sets the limit to 1;
            // the next line then clears the limit, so the cleared value is what remains.
            checkMultifunctionKey.Checked = false;
            spinFunctionLimit.EditValue = null;
            txtDescription.Text = string.Empty;

            // EventLog
            checkRegisterEventOnUsed.Checked = false;
            lueUsedEvent.EditValue = null;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Only the name and description editors are given for error display; the other fields
            // are not passed.
            ShowErrors(validationResult, new Control[] { txtName, txtDescription });
        }

        public new IFunctionKeyAddViewEvents EventsHandler
        {
            // A hard cast: a handler that does not implement IFunctionKeyAddViewEvents throws
            // here, while a null handler passes through as null.
            get => (IFunctionKeyAddViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(IList<DeviceObject> availableDeviceObjects)
        {
            lueDeviceObject.Properties.DataSource = availableDeviceObjects;

            // The two repositories feed the Device and RS Address columns of the popup grid, so
            // they must come from the same list as the lookup's own data source.
            FillDeviceRepository(availableDeviceObjects);
            FillRsAddressRepository(availableDeviceObjects);

        }
        private void FillDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Removes duplicate device names and wraps each in an object with a DeviceName
            // property to match the repository's display and value members; for objects on devices
            // A, A and B it yields two rows, A and B.
            var distinctDevices =
                availableDeviceObjects
                .Select(obj => obj.DeviceName)
                .Distinct()
                .Select(deviceName => new { DeviceName = deviceName });

            repositoryLueDevice.DataSource = distinctDevices;
        }

        private void FillRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Same distinct-and-wrap step for RS addresses, giving objects whose RSAddress
            // property matches the RS Address repository's members.
            var distinctRsAddress =
                availableDeviceObjects
                .Select(obj => obj.RSAddress)
                .Distinct()
                .Select(rsAddress => new { RSAddress = rsAddress });

            repositoryLueRSAddress.DataSource = distinctRsAddress;
        }

        public void SetName(string name)
        {
            txtName.Text = name;
        }

        public void FillFunctionKeyCodes()
        {
            // Cast<int> requires the KeyCodes enum to have int as its underlying type;
            // Enum.GetValues returns the values sorted by value.
            var keyCodes = Enum.GetValues(typeof(KeyCodes)).Cast<int>().ToArray();

            var filterButtons = new List<ImageComboBoxItem>();
            var callS11OutputButtons = new List<ImageComboBoxItem>();

            for (int i = 0; i < keyCodes.Count(); i++)
            {
                // A temporary FunctionKey is made only to get the display text for each code.
                var functionKey = new FunctionKey()
                {
                    KeyCode = keyCodes[i],
                };
                int keyCode = keyCodes[i];

                switch (keyCode)
                {
                    // These two codes are collected apart from the others so they can be placed
                    // first in the list.
                    case 0xFFFE:
                    case 0xFFFD:
                        filterButtons.Add
                        (
                            new ImageComboBoxItem
                            {
                                Value = keyCode,
                                Description = functionKey.DisplayKeyCode
                            }
                        );
                        break;
                    default:
                        callS11OutputButtons.Add
                            (
                                new ImageComboBoxItem
                                {
                                    Value = keyCode,
                                    Description = functionKey.DisplayKeyCode
                                }
                            );
                        break;
                }
            }

            // The two separated codes go first, larger value first, followed by every other code
            // in enum order; for enum values 1, 2, 0xFFFD and 0xFFFE the list becomes 0xFFFE,
            // 0xFFFD, 1, 2.
            filterButtons = filterButtons.OrderByDescending(o => o.Value).ToList();
            filterButtons.AddRange(callS11OutputButtons);

            // AddRange appends to any items already present, so a second call adds a second copy
            // of every code.
            iCBXFunctionKey.Properties.Items.AddRange(filterButtons);
            // Selecting index 0 picks the first item in the list built above and raises
            // SelectedIndexChanged, which notifies the presenter through OnKeyCodeChanged.
            iCBXFunctionKey.SelectedIndex = 0;
        }

        public void FillPressTypes(IList<ListItem> pressTypes)
        {
            // Fills the combo with press types from the supplied list items, using int as the
            // value type.
            this.cmbPressType.AddItemsFromListItems(pressTypes, typeof(int), false);
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
            lueActivitySchedule.Properties.DataSource = schedules;
        }

        public void FillPoints(IList<AccessPoint> points)
        {
            lueBelongsTo.Properties.DataSource = points;
        }

        public void FillUsedEventsCodes(IList<Event> events)
        {
            lueUsedEvent.Properties.DataSource = events;
        }
        public void SetDefaultValues(FunctionKey functionKey)
        {
            txtName.Text = functionKey.Name;

            if (functionKey.ActivityScheduleID.HasValue)
            {
                // A schedule ID without a value clears the lookup instead of keeping an older
                // selection.
                lueActivitySchedule.EditValue = functionKey.ActivityScheduleID.Value;
            }
            else
            {
                lueActivitySchedule.EditValue = null;
            }

            cmbPressType.EditValue = functionKey.PressType;

            txtDescription.Text = functionKey.Description;

            // When this changes the box's state, the checked handler runs first and may preselect
            // the first event; the next line then overwrites it with the key's own event code.
            checkRegisterEventOnUsed.Checked = functionKey.RegisterEventOnUsed;
            lueUsedEvent.EditValue = functionKey.UsedEventCode;
        }

        #region IFunctionKeyAddView Implementation

        public string FunctionKeyName => txtName.Text;

        /// <summary>
        /// EditValue holds the value member of the selected row, which is the ID column configured
        /// in the designer; it is read fresh on each access.
        /// </summary>
        public int? DeviceObjectID => lueDeviceObject.EditValue.AsNullableIntValue();
        public int? ScheduleID => lueActivitySchedule.EditValue.AsNullableIntValue();
        public int? BelongsToID => lueBelongsTo.EditValue.AsNullableIntValue();
        public int PressType => cmbPressType.EditValue.AsIntValue();
        public bool Multifunction => checkMultifunctionKey.Checked;
        public int FunctionLimit => spinFunctionLimit.EditValue.AsIntValue();
        public bool RegisterEventOnUsed => checkRegisterEventOnUsed.Checked;
        public int? UsedEventCode => lueUsedEvent.EditValue.AsNullableIntValue();

        /// <summary>
        /// The selected item's value is the int enum value stored by FillFunctionKeyCodes.
        /// </summary>
        public int KeyCode => iCBXFunctionKey.EditValue.AsIntValue();
        public string Description => txtDescription.Text;

        /// <summary>
        /// Empties the same six read-only detail fields that FillDeviceObjectInformation writes.
        /// </summary>
        public void ClearDeviceObjectInformation()
        {
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;
        }

        public void FillDeviceObjectInformation(DeviceObject deviceObject)
        {
            // The type field is filled in both branches, because it comes from the device object
            // itself rather than from its Device.
            txtType.Text = deviceObject.DisplayType;

            if (deviceObject.Device != null)
            {
                txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
                txtComment.Text = deviceObject.Comment;
                txtIPAddress.Text = deviceObject.Device.ExternalAddress;
                // The internal address is shown through ToString; the external address is used as
                // it is.
                txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
                txtDevice.Text = deviceObject.Device.DisplayName;
            }
            else
            {
                // A chained assignment writes UnknownValueText into all five device-detail fields.
                txtDeviceObjectInfo.Text =
                    txtComment.Text = 
                    txtIPAddress.Text = 
                    txtRSAddress.Text = 
                    txtDevice.Text = UnknownValueText;
            }
        }

        public void OnTestCommand()
        {
            // Each of these forwarders does nothing when no events handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public void OnDeviceObjectChanged()
        {
            EventsHandler?.OnDeviceObjectChanged();
        }

        public void OnKeyCodeChanged()
        {
            EventsHandler?.OnKeyCodeChanged();
        }

        public void OnPressTypeChanged()
        {
            EventsHandler?.OnPressTypeChanged();
        }
        #endregion

    }
}
