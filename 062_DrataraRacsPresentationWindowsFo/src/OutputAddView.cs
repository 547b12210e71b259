/*
 * Builds a DevExpress-based Windows Forms view for adding an output. The user enters a name and
 * description, picks a device object from a grouped, filterable grid lookup, and can open a
 * collapsed group to set activity and reset schedules, the multifunction flag and a function
 * limit. The events handler drives the view: it supplies device objects and schedules through the
 * Fill methods, default values through SetDefaultValues, and display text through the write-only
 * label, caption and tooltip properties, and it reads the entered values back through the getter
 * properties. A non-null device object selection raises OnDeviceObjectChanged on the handler. The
 * read-only device fields are filled by FillDeviceObjectInformation and emptied by
 * ClearDeviceObjectInformation, and UnknownValueText should be set before the first call if device
 * objects may lack a Device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents output add view.
    /// </summary>
    public class OutputAddView : AddView, IOutputAddView
    {
        /// <summary>
        /// Code of the test command.
        /// </summary>
        private const int TestCommandCode = 1;

        /// <summary>
        /// Container for views components.
        /// </summary>
        private IContainer components = null;

        #region View components

        /// <summary>
        /// Layout control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;

        /// <summary>
        /// Layout control group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// Description text edit.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtDescription;

        /// <summary>
        /// Item for description text edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;

        /// <summary>
        /// Name text edit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtName;

        /// <summary>
        /// Item for name text edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemName;

        /// <summary>
        /// Item for device object look up edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;

        /// <summary>
        /// Type text edit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtType;

        /// <summary>
        /// Device text edit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDevice;

        /// <summary>
        /// RS address text edit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtRSAddress;

        /// <summary>
        /// IP address text edit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtIPAddress;

        /// <summary>
        /// Item for ip address text edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemIPAddress;

        /// <summary>
        /// Item for rs address text edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemRSAddress;

        /// <summary>
        /// Item for device text edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;

        /// <summary>
        /// Item for type text edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemType;

        /// <summary>
        /// Group general item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;

        /// <summary>
        /// Group device object item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupDeviceObject;

        /// <summary>
        /// Device object information text edit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDeviceObjectInfo;

        /// <summary>
        /// Item for device object information text edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObjectInfo;

        /// <summary>
        /// Comment memo edit.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtComment;

        /// <summary>
        /// Item for comment memo edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemComment;

        /// <summary>
        /// Reset schedule look up edit.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueResetSchedule;

        /// <summary>
        /// Activity schedule look up edit.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueActivitySchedule;

        /// <summary>
        /// Group additional settings group item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;

        /// <summary>
        /// Item for activity schedule look up edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemActivitySchedule;

        /// <summary>
        /// Item for reset schedule look up edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemResetSchedule;

        /// <summary>
        /// Multifunction object check edit.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkMultifunctionOutput;

        /// <summary>
        /// Item for multifunction output check edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemMultifunctionOutput;

        /// <summary>
        /// Function limit spin edit.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinFunctionLimit;

        /// <summary>
        /// Item for function limit spin edit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemFunctionLimit;

        /// <summary>
        /// Grid look up edit with all available device objects.
        /// </summary>
        private GridLookUpEdit lueDeviceObject;

        /// <summary>
        /// GridLookUpEdit1View.
        /// </summary>
        private GridView gridLookUpEdit1View;

        /// <summary>
        /// Device grid column.
        /// </summary>
        private GridColumn gridColumnDevice;

        /// <summary>
        /// RS address grid column.
        /// </summary>
        private GridColumn gridColumnRSAddress;

        /// <summary>
        /// Type grid column.
        /// </summary>
        private GridColumn gridColumnType;

        /// <summary>
        /// Repository RS address look up edit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueRSAddress;

        /// <summary>
        /// Repository device look up edit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueDevice;

        /// <summary>
        /// Description grid column.
        /// </summary>
        private GridColumn gridColumnDescription;

        /// <summary>
        /// Comment grid column.
        /// </summary>
        private GridColumn gridColumnComment;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OutputAddView"/> class.
        /// </summary>
        public OutputAddView()
        {
            // Must run first, because every statement after it uses controls that only exist once
            // the designer code has created them.
            InitializeComponent();

            //// Grouping settings

            this.gridLookUpEdit1View.GroupFormat = "{1}";
            // The designer code sets GroupCount to 1 and sorts ascending by the device column, so
            // the popup is grouped by device name. The format "{1}" makes each group row show only
            // the group value, without the column caption.
            this.gridLookUpEdit1View.CustomColumnSort += this.GridLookUpEdit1ViewCustomColumnSort;
            // The CustomColumnSort handler is only consulted for columns whose SortMode is Custom,
            // so without this line the device grouping would use the grid's default ordering.
            this.gridColumnDevice.SortMode = ColumnSortMode.Custom; // enables overriding row sorting
            // Device names in the popup are shown through the lookup repository filled by
            // FillDeviceRepository, keyed by the same DeviceName value.
            this.gridColumnDevice.ColumnEdit = this.repositoryLueDevice;
            // RS addresses are shown through the lookup repository filled by
            // FillRsAddressRepository, keyed by RSAddress.
            this.gridColumnRSAddress.ColumnEdit = this.repositoryLueRSAddress;
        }

        /// <summary>
        /// Sorts device objects by device name.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void GridLookUpEdit1ViewCustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only the column bound to DeviceName gets custom ordering. For every other column the
            // event is left unhandled, so the grid falls back to its default comparison.
            if ("DeviceName".Equals(e.Column.FieldName))
            {
                // The as casts yield null when a row is not a DeviceObject, and the comparer
                // receives that null as it is.
                DeviceObject doOne = e.RowObject1 as DeviceObject;
                DeviceObject doTwo = e.RowObject2 as DeviceObject;
                // A fresh comparer is created for each pair the grid compares, so it holds no
                // state between comparisons.
                DeviceObjectComparer deviceObjectComparer = new DeviceObjectComparer();

                // Result follows the usual compare contract: negative if the first row sorts
                // earlier, zero if equal, positive if later.
                e.Result = deviceObjectComparer.Compare(doOne, doTwo);
                // Handled must be true, otherwise the grid ignores Result and compares the values
                // itself.
                e.Handled = true;
            }
        }
        #endregion

        #region View events

        /// <summary>
        /// On view load event.
        /// </summary>
        protected override void OnViewLoad()
        {
            // Base loading runs first, so the base view is set up before the group states are
            // matched.
            base.OnViewLoad();

            // Syncs the view with the expanded or collapsed state of the layout groups. The
            // additional-settings group starts collapsed in the designer code.
            this.MatchViewToLayoutControlGroupsStates(this.layoutControl2);

            // The handler is attached only after matching, so any expand or collapse caused by the
            // matching itself does not resize the parent form.
            this.layoutControl2.GroupExpandChanged += this.LayoutControlGroupExpandChanged;
        }

        /// <summary>
        /// Event fired when user expands or collapses panel in layout control.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void LayoutControlGroupExpandChanged(object sender, DevExpress.XtraLayout.Utils.LayoutGroupEventArgs e)
        {
            // Only collapsing is handled, and expanding leaves the form height unchanged. Each
            // collapse adds 10 pixels, so collapsing and expanding twice grows a 485-pixel form to
            // 505.
            if (e.Group.Expanded == false)
            {
                this.ParentForm.Height += 10;
            }
        }

        /// <summary>
        /// Device object Look Up Edit Edit value changed event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void LueDeviceObjectEditValueChanged(object sender, EventArgs e)
        {
            // A null value, for example after the clear button, is not passed on, so clearing the
            // selection does not notify the handler and the device fields keep their current text.
            if (this.lueDeviceObject.EditValue != null)
            {
                // The handler is expected to respond, for example by calling
                // FillDeviceObjectInformation with the newly selected object.
                this.OnDeviceObjectChanged();
            }
        }

        /// <summary>
        /// Event fires when user clicks the clear button in the look up edit.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void LueDeviceObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Each of these lookups has two buttons: Combo at index 0 opens the popup, and Delete
            // at index 1 clears the value. Other button kinds fall through to the editor's default
            // behaviour.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Setting null raises EditValueChanged, which ignores null, and the editor then
                // shows its NullText, "[select]" by default.
                this.lueDeviceObject.EditValue = null;
            }
        }

        /// <summary>
        /// Event fires when user clicks the clear button in the look up edit.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void LueActivityScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // A null activity schedule reads back through ActivityScheduleID and shows the
                // text set by ComboBoxActivityScheduleNullText.
                this.lueActivitySchedule.EditValue = null;
            }
        }

        /// <summary>
        /// Event fires when user clicks the clear button in the look up edit.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void LueResetScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // A null reset schedule reads back through ResetScheduleID and shows the text set
                // by ComboBoxResetScheduleNullText.
                this.lueResetSchedule.EditValue = null;
            }
        }

        /// <summary>
        /// Checked state change of the multifunction control.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void CheckMultifunctionOutputCheckedChanged(object sender, EventArgs e)
        {
            // Keeps the function limit consistent with the flag: a single-function output is fixed
            // at 1, and a multifunction output starts at 2 with 2 as its lower bound. The upper
            // bound of 9999, the digits-only mask and the four-character limit come from the
            // designer code.
            if (this.checkMultifunctionOutput.Checked)
            {
                this.spinFunctionLimit.Enabled = true;
                // The value is set to 2 before the minimum is raised to 2, so the current value
                // already meets the new minimum when it takes effect.
                this.spinFunctionLimit.EditValue = 2;
                this.spinFunctionLimit.Properties.MinValue = 2;
            }
            else
            {
                // The limit cannot be edited while the output is single-function, so FunctionLimit
                // keeps reporting the 1 set below.
                this.spinFunctionLimit.Enabled = false;
                this.spinFunctionLimit.EditValue = 1;
                // Lowers the minimum back to 1, the value a single-function output uses.
                this.spinFunctionLimit.Properties.MinValue = 1;
            }
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Draw row indicator event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The auto-filter row is turned on by ShowAutoFilterRow in the designer code. Its
            // indicator cell gets image 3 from the indicator image list, and all other rows keep
            // the default indicator.
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Info.ImageIndex = 3;
            }
        }

        /// <summary>
        /// Custom column display text event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Cells whose list-source index is int.MinValue and whose text is empty show the
            // placeholder "Filter" instead. Together with the grey italic style below, this gives
            // the empty filter row a visible hint.
            if (e.ListSourceRowIndex == int.MinValue && e.DisplayText == string.Empty)
            {
                e.DisplayText = "Filter";
            }
        }

        /// <summary>
        /// Style settings.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void GridLookUpEdit1ViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The style is applied to the auto-filter row only, so data rows keep the view's
            // normal appearance.
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                // Set alignment
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                // Left alignment, vertically centred, so the placeholder lines up with the typed
                // filter text.
                e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                // Set color and font
                e.Appearance.ForeColor = Color.DarkGray;
                // A new italic font is built from the current cell font, so its family and size
                // match the rest of the grid.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
            }
        }
        #endregion

        #region View commands

        /// <summary>
        /// Sets command state.
        /// </summary>
        /// <param name="command">Command whose state is to be set.</param>
        /// <param name="commandState">Command state.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The test command, with code 1, is never forwarded to the base, so its state is not
            // changed by this view. Every other command is handled as usual by the base view.
            if (command.CommandCode != TestCommandCode)
            {
                base.SetCommandState(command, commandState);
            }
        }
        #endregion

        #region Controls management

        /// <summary>
        /// Clears controls.
        /// </summary>
        public override void ClearControls()
        {
            // Setting null here raises EditValueChanged, but that handler ignores null, so the
            // events handler is not notified while the form is being reset.
            this.lueDeviceObject.EditValue = null;
            // The device information fields are cleared directly, because clearing the lookup does
            // not trigger ClearDeviceObjectInformation.
            this.txtDeviceObjectInfo.Text = string.Empty;
            this.txtComment.Text = string.Empty;
            this.txtName.Text = string.Empty;
            this.txtIPAddress.Text = string.Empty;
            this.txtRSAddress.Text = string.Empty;
            this.txtDevice.Text = string.Empty;
            this.txtType.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
            this.lueActivitySchedule.EditValue = null;
            // If the box was checked, unchecking it runs CheckMultifunctionOutputCheckedChanged,
            // which disables the spin edit and sets its value and minimum to 1.
            this.checkMultifunctionOutput.Checked = false;
            // Runs after the uncheck, so the spin edit ends up with a null value even though the
            // checked-changed handler set it to 1.
            this.spinFunctionLimit.EditValue = null;
            this.lueResetSchedule.EditValue = null;
        }

        /// <summary>
        /// Shows validating errors.
        /// </summary>
        /// <param name="validationResult">Validation result.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the name and description editors are passed to the base ShowErrors. Their
            // designer Tags are "Name" and "Description".
            this.ShowErrors(validationResult, new Control[] { this.txtName, this.txtDescription });
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the instance of the events handler class (the Presenter)
        /// </summary>
        public new IOutputAddViewEvents EventsHandler 
        {
            // Hides the base property with a typed view of the same stored handler. The cast fails
            // if the stored handler does not implement IOutputAddViewEvents, while a null handler
            // reads back as null.
            get => (IOutputAddViewEvents)base.EventsHandler;
            // Writes through to the base, so the base view and this view always share the same
            // handler instance.
            set => base.EventsHandler = value;
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Fills controls with available device objects.
        /// </summary>
        /// <param name="availableDeviceObjects">Available device objects</param>
        public void FillControls(IList<DeviceObject> availableDeviceObjects)
        {
            // The grid lookup binds to the full list. The designer code sets ValueMember "ID" and
            // DisplayMember "DisplayName", so DeviceObjectID returns the ID of the selected row.
            this.lueDeviceObject.Properties.DataSource = availableDeviceObjects;
            // Both repositories are built from the same list as the lookup, so every device name
            // and RS address shown in the popup has a matching repository entry.
            this.FillDeviceRepository(availableDeviceObjects);
            this.FillRsAddressRepository(availableDeviceObjects);
        }

        /// <summary>
        /// Filles device repository.
        /// </summary>
        /// <param name="availableDeviceObjects">Available device objects.</param>
        private void FillDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Projects each device object to its device name, removes duplicates using the default
            // equality of that property's type, and wraps each name in an anonymous object. For
            // example, objects on devices A, A and B give two entries, {A} and {B}.
            var deviceNames = availableDeviceObjects
                .Select(obj => obj.DeviceName)
                .Distinct()
                .Select(deviceName => new
                {
                    DeviceName = deviceName
                });

            // The anonymous property name must stay DeviceName, because the repository's
            // ValueMember and DisplayMember bind to that name. LINQ queries are deferred, so the
            // query runs whenever the repository enumerates it, not at this assignment.
            this.repositoryLueDevice.DataSource = deviceNames;
        }

        /// <summary>
        /// Filles rs address repository.
        /// </summary>
        /// <param name="availableDeviceObjects">Available device objects.</param>
        private void FillRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Works the same way as FillDeviceRepository, but on RSAddress: duplicate addresses
            // collapse to one entry wrapped in an anonymous object.
            var rsAddresses = availableDeviceObjects
                .Select(obj => obj.RSAddress)
                .Distinct()
                .Select(rsAddress => new
                {
                    RSAddress = rsAddress
                });

            // The repository's ValueMember and DisplayMember are both "RSAddress", so the
            // anonymous property must keep that name.
            this.repositoryLueRSAddress.DataSource = rsAddresses;
        }

        /// <summary>
        /// Fills the look up edit for choosing activity schedule.
        /// </summary>
        /// <param name="schedules">List of all available schedules.</param>
        public void FillActivitySchedules(IList<Schedule> schedules)
        {
            // Items must expose ID, used as the value, and DisplayName, used as the display text
            // and as the second lookup column.
            this.lueActivitySchedule.Properties.DataSource = schedules;
        }

        /// <summary>
        /// Fills the look up edit for choosing reset schedule.
        /// </summary>
        /// <param name="schedules">List of all available schedules.</param>
        public void FillResetSchedules(IList<Schedule> schedules)
        {
            // Unlike the activity lookup, this one displays the Name property, so reset schedule
            // items need ID and Name.
            this.lueResetSchedule.Properties.DataSource = schedules;
        }

        /// <summary>
        /// Populates controls with default data.
        /// </summary>
        /// <param name="output">Output for which the view is opened.</param>
        public void SetDefaultValues(Output output)
        {
            // Output must not be null, since its members are read without a check. Only name,
            // activity schedule and description are set here. The device object, reset schedule
            // and multifunction settings keep whatever they held before.
            this.txtName.Text = output.Name;

            // The else branch matters when the view is reused: without it, a previously chosen
            // activity schedule would remain when the new output has none.
            if (output.ActivityScheduleID.HasValue)
            {
                // The ID must match the ID of an item in the activity schedule list for the lookup
                // to show that schedule's name.
                this.lueActivitySchedule.EditValue = output.ActivityScheduleID.Value;
            }
            else
            {
                this.lueActivitySchedule.EditValue = null;
            }

            this.txtDescription.Text = output.Description;
        }

        /// <summary>
        /// Sets the name of the output.
        /// </summary>
        /// <param name="name">Output name.</param>
        public void SetName(string name)
        {
            // Has the same effect as FillName and simply forwards to it.
            this.FillName(name);
        }

        /// <summary>
        /// Fills controls with default data.
        /// </summary>
        /// <param name="defaultName">Default name for output.</param>
        public void FillName(string defaultName)
        {
            // Overwrites anything the user has already typed in the name box.
            this.txtName.Text = defaultName;
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Gets the output name.
        /// </summary>
        public string OutputName
        {
            get
            {
                // Returned exactly as typed, with no trimming. Validation errors for this field
                // are shown by ShowValidatingErrors.
                return this.txtName.Text;
            }
        }

        /// <summary>
        /// Gets the device object ID.
        /// </summary>
        public int? DeviceObjectID
        {
            get
            {
                // Converts the lookup's value (the ID of the selected DeviceObject, or null when
                // cleared) with the AsNullableIntValue helper.
                return this.lueDeviceObject.EditValue.AsNullableIntValue();
            }
        }

        /// <summary>
        /// Gets the activity schedule ID.
        /// </summary>
        public int? ActivityScheduleID
        {
            get
            {
                // Reads the ID value of the selected activity schedule. After the clear button or
                // SetDefaultValues without an ID, the edit value is null.
                return this.lueActivitySchedule.EditValue.AsNullableIntValue();
            }
        }

        /// <summary>
        /// Gets the reset schedule ID.
        /// </summary>
        public int? ResetScheduleID
        {
            get
            {
                // Reads the ID value of the selected reset schedule. It is only cleared by the
                // Delete button or ClearControls.
                return this.lueResetSchedule.EditValue.AsNullableIntValue();
            }
        }

        /// <summary>
        /// Gets a value indicating whether is multifunction.
        /// </summary>
        public bool Multifunction
        {
            get
            {
                // Also controls the function limit, through
                // CheckMultifunctionOutputCheckedChanged.
                return this.checkMultifunctionOutput.Checked;
            }
        }

        /// <summary>
        /// Gets the function limit.
        /// </summary>
        public int FunctionLimit
        {
            get
            {
                // Reads 1 while single-function and 2 or more when multifunction, but after
                // ClearControls the underlying value is null until the checkbox changes again.
                return this.spinFunctionLimit.EditValue.AsIntValue();
            }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public string Description
        {
            get
            {
                // Read from the multi-line memo editor, so the text may contain line breaks.
                return this.txtDescription.Text;
            }
        }

        /// <summary>
        /// Clears device objects information.
        /// </summary>
        public void ClearDeviceObjectInformation()
        {
            // Clears only the read-only device fields. The lookup selection, name, description and
            // additional settings are left as they are.
            this.txtDeviceObjectInfo.Text = string.Empty;
            this.txtComment.Text = string.Empty;
            this.txtIPAddress.Text = string.Empty;
            this.txtRSAddress.Text = string.Empty;
            this.txtDevice.Text = string.Empty;
            this.txtType.Text = string.Empty;
        }

        /// <summary>
        /// Fills device objects information.
        /// </summary>
        /// <param name="deviceObject">Device object to be filled.</param>
        public void FillDeviceObjectInformation(DeviceObject deviceObject)
        {
            // The device object must not be null. Its type is always shown, even when it has no
            // Device.
            this.txtType.Text = deviceObject.DisplayType;

            // Address and device name come from the nested Device. Without a Device, the five
            // Device-dependent fields all get the same placeholder, including description and
            // comment, which belong to the object itself.
            if (deviceObject.Device != null)
            {
                this.txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
                this.txtComment.Text = deviceObject.Comment;
                this.txtIPAddress.Text = deviceObject.Device.ExternalAddress;
                // InternalAddress is turned into text with ToString, so its display follows that
                // type's own formatting.
                this.txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
                this.txtDevice.Text = deviceObject.Device.DisplayName;
            }
            else
            {
                // The chained assignment evaluates from right to left, giving all five fields the
                // current UnknownValueText. That text must be set beforehand for a meaningful
                // placeholder.
                this.txtRSAddress.Text = this.txtDevice.Text = this.txtIPAddress.Text = this.txtComment.Text = this.txtDeviceObjectInfo.Text = this.UnknownValueText;
            }
        }
        
        /// <summary>
        /// On test command event.
        /// </summary>
        public void OnTestCommand()
        {
            // The null-conditional call does nothing when no handler is attached.
            this.EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Raises the device object changed event.
        /// </summary>
        public void OnDeviceObjectChanged()
        {
            // Raised from LueDeviceObjectEditValueChanged for non-null selections only, and
            // skipped when no handler is attached.
            this.EventsHandler?.OnDeviceObjectChanged();
        }

        /// <summary>
        /// Gets or sets label name.
        /// </summary>
        public string LabelName
        {
            set
            {
                // Each label setter writes both the visible caption and the text shown in the
                // layout customization form, so the two never differ. These properties are
                // write-only.
                this.itemName.Text = this.itemName.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label device object.
        /// </summary>
        public string LabelDeviceObject
        {
            set
            {
                // Sets the caption of the device object lookup, which starts as "Device Object:"
                // in the designer code.
                this.itemDeviceObject.Text = this.itemDeviceObject.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label device object info.
        /// </summary>
        public string LabelDeviceObjectInfo
        {
            set
            {
                this.itemDeviceObjectInfo.Text = this.itemDeviceObjectInfo.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label comment.
        /// </summary>
        public string LabelComment
        {
            set
            {
                this.itemComment.Text = this.itemComment.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label ip address.
        /// </summary>
        public string LabelIPAddress
        {
            set
            {
                this.itemIPAddress.Text = this.itemIPAddress.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label rs address.
        /// </summary>
        public string LabelRSAddress
        {
            set
            {
                this.itemRSAddress.Text = this.itemRSAddress.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label device.
        /// </summary>
        public string LabelDevice
        {
            set
            {
                this.itemDevice.Text = this.itemDevice.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label type.
        /// </summary>
        public string LabelType
        {
            set
            {
                this.itemType.Text = this.itemType.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label description.
        /// </summary>
        public string LabelDescription
        {
            set
            {
                // Replaces the designer default "Description:" for both the caption and the
                // customization text.
                this.itemDescription.Text = this.itemDescription.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label activity schedule.
        /// </summary>
        public string LabelActivitySchedule
        {
            set
            {
                this.itemActivitySchedule.Text = this.itemActivitySchedule.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label reset schedule.
        /// </summary>
        public string LabelResetSchedule
        {
            set
            {
                this.itemResetSchedule.Text = this.itemResetSchedule.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label multifunction.
        /// </summary>
        public string LabelMultifunction
        {
            set
            {
                this.itemMultifunctionOutput.Text = this.itemMultifunctionOutput.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets label function limit.
        /// </summary>
        public string LabelFunctionLimit
        {
            set
            {
                this.itemFunctionLimit.Text = this.itemFunctionLimit.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets combo box activity schedule null text.
        /// </summary>
        public string ComboBoxActivityScheduleNullText
        {
            set
            {
                // Shown while the activity schedule value is null, including right after its clear
                // button is used.
                this.lueActivitySchedule.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Gets or sets combo box reset schedule null text.
        /// </summary>
        public string ComboBoxResetScheduleNullText
        {
            set
            {
                this.lueResetSchedule.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Gets or sets combo box activity schedule name column caption.
        /// </summary>
        public string ComboBoxActivityScheduleColumnNameCaption
        {
            set
            {
                // Column 0 is ID and column 1 is the name column (DisplayName here). The count
                // check stops the setter from indexing past a shorter column list.
                if (this.lueActivitySchedule.Properties.Columns.Count > 1)
                {
                    this.lueActivitySchedule.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets combo box reset schedule name column caption.
        /// </summary>
        public string ComboBoxResetScheduleColumnNameCaption
        {
            set
            {
                if (this.lueResetSchedule.Properties.Columns.Count > 1)
                {
                    // Column 1 of the reset lookup is bound to Name, so this sets the header over
                    // the schedule names.
                    this.lueResetSchedule.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets combo box device object null text.
        /// </summary>
        public string ComboBoxDeviceObjectNullText
        {
            set
            {
                // Replaces the designer default "[select]" that shows when no device object is
                // chosen.
                this.lueDeviceObject.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Gets or sets UnknownValueText
        /// </summary>
        public string UnknownValueText { get; set; }

        /// <summary>
        /// Gets or sets the text to be displayed as the general group header
        /// </summary>
        public string GroupGeneralText
        {
            set
            {
                // Group headers follow the same rule as the labels: caption and customization text
                // are set together.
                this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets the text to be displayed as the additional settings group header
        /// </summary>
        public string GroupAdditionalSettingsText
        {
            set
            {
                // This group holds the schedules and multifunction settings and starts collapsed.
                // Collapsing it runs LayoutControlGroupExpandChanged.
                this.groupAdditionalSettings.Text = this.groupAdditionalSettings.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets the text to be displayed as the device object group header
        /// </summary>
        public string GroupDeviceObjectText
        {
            set
            {
                this.groupDeviceObject.Text = this.groupDeviceObject.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Gets or sets the tooltip text to be displayed on deviceobject clear button
        /// </summary>
        public string ComboBoxDeviceObjectClearButtonText
        {
            set
            {
                // The tooltip arguments are built before the button check, so nothing is applied
                // if the lookup has fewer than two buttons.
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                // Button 1 is the Delete button added in the designer code, after the Combo button
                // at index 0.
                if (this.lueDeviceObject.Properties.Buttons.Count > 1)
                {
                    if (this.lueDeviceObject.Properties.Buttons[1].SuperTip == null)
                    {
                        // The tooltip object is created only when the button has none, so later
                        // calls reuse the same tooltip and only change its title.
                        this.lueDeviceObject.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }

                    // Setup rebuilds the tooltip's content from the arguments, so the title shown
                    // is always the most recent value.
                    this.lueDeviceObject.Properties.Buttons[1].SuperTip.Setup(args);
                }
            }
        }

        /// <summary>
        /// Gets or sets the tooltip text to be displayed on activityschedule clear button
        /// </summary>
        public string ComboBoxActivityScheduleClearButtonText
        {
            set
            {
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                if (this.lueActivitySchedule.Properties.Buttons.Count > 1)
                {
                    if (this.lueActivitySchedule.Properties.Buttons[1].SuperTip == null)
                    {
                        this.lueActivitySchedule.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }

                    // Applies the title to the clear button of the activity schedule lookup,
                    // building the tooltip the first time if needed.
                    this.lueActivitySchedule.Properties.Buttons[1].SuperTip.Setup(args);
                }
            }
        }

        /// <summary>
        /// Gets or sets the description column caption.
        /// </summary>
        public string GridColumnDescriptionCaption
        {
            set
            {
                // The popup grid columns are bound, in order, to DisplayDescription, DeviceName,
                // DisplayType, RSAddress and Comment.
                this.gridColumnDescription.Caption = value;
            }
        }

        /// <summary>
        /// Gets or sets the device caption.
        /// </summary>
        public string GridColumnDeviceCaption
        {
            set
            {
                this.gridColumnDevice.Caption = value;
            }
        }

        /// <summary>
        /// Gets or sets the device object caption.
        /// </summary>
        public string GridColumnObjectCaption
        {
            set
            {
                // Sets the header of the column bound to DisplayType, which starts as "Type" in
                // the designer code.
                this.gridColumnType.Caption = value;
            }
        }

        /// <summary>
        /// Gets or sets the device rs address caption.
        /// </summary>
        public string GridColumnRsAddressCaption
        {
            set
            {
                this.gridColumnRSAddress.Caption = value;
            }
        }

        /// <summary>
        /// Gets or sets the device comment caption.
        /// </summary>
        public string GridColumnCommentCaption
        {
            set
            {
                this.gridColumnComment.Caption = value;
            }
        }

        /// <summary>
        /// Gets or sets the tooltip text to be displayed on resetschedule clear button
        /// </summary>
        public string ComboBoxResetScheduleClearButtonText
        {
            set
            {
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                if (this.lueResetSchedule.Properties.Buttons.Count > 1)
                {
                    if (this.lueResetSchedule.Properties.Buttons[1].SuperTip == null)
                    {
                        this.lueResetSchedule.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }

                    // Works the same way as the activity schedule tooltip, for button 1 of the
                    // reset schedule lookup.
                    this.lueResetSchedule.Properties.Buttons[1].SuperTip.Setup(args);
                }
            }
        }

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True for disposing object; otherwise, false;</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on explicit disposal, not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Always called, so the base view can release its own controls whether or not
            // components exist.
            base.Dispose(disposing);
        }

        #region Generated code

        /// <summary>
        /// Basic initialization for view
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OutputAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.spinFunctionLimit = new DevExpress.XtraEditors.SpinEdit();
            this.checkMultifunctionOutput = new DevExpress.XtraEditors.CheckEdit();
            this.lueResetSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lueActivitySchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtType = new DevExpress.XtraEditors.TextEdit();
            this.txtDevice = new DevExpress.XtraEditors.TextEdit();
            this.txtRSAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.lueDeviceObject = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryLueDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryLueRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMultifunctionOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDeviceObject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDeviceObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRSAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDeviceObjectInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();

            ((ISupportInitialize)this.layoutControlBase).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)this.spinFunctionLimit.Properties).BeginInit();
            ((ISupportInitialize)this.checkMultifunctionOutput.Properties).BeginInit();
            ((ISupportInitialize)this.lueResetSchedule.Properties).BeginInit();
            ((ISupportInitialize)this.lueActivitySchedule.Properties).BeginInit();
            ((ISupportInitialize)this.txtComment.Properties).BeginInit();
            ((ISupportInitialize)this.txtDeviceObjectInfo.Properties).BeginInit();
            ((ISupportInitialize)this.txtType.Properties).BeginInit();
            ((ISupportInitialize)this.txtDevice.Properties).BeginInit();
            ((ISupportInitialize)this.txtRSAddress.Properties).BeginInit();
            ((ISupportInitialize)this.txtIPAddress.Properties).BeginInit();
            ((ISupportInitialize)this.lueDeviceObject.Properties).BeginInit();
            ((ISupportInitialize)this.gridLookUpEdit1View).BeginInit();
            ((ISupportInitialize)this.repositoryLueDevice).BeginInit();
            ((ISupportInitialize)this.repositoryLueRSAddress).BeginInit();
            ((ISupportInitialize)this.txtName.Properties).BeginInit();
            ((ISupportInitialize)this.txtDescription.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.groupAdditionalSettings).BeginInit();
            ((ISupportInitialize)this.itemActivitySchedule).BeginInit();
            ((ISupportInitialize)this.itemResetSchedule).BeginInit();
            ((ISupportInitialize)this.itemMultifunctionOutput).BeginInit();
            ((ISupportInitialize)this.itemFunctionLimit).BeginInit();
            ((ISupportInitialize)this.groupDeviceObject).BeginInit();
            ((ISupportInitialize)this.itemDeviceObject).BeginInit();
            ((ISupportInitialize)this.itemIPAddress).BeginInit();
            ((ISupportInitialize)this.itemRSAddress).BeginInit();
            ((ISupportInitialize)this.itemDeviceObjectInfo).BeginInit();
            ((ISupportInitialize)this.itemType).BeginInit();
            ((ISupportInitialize)this.itemDevice).BeginInit();
            ((ISupportInitialize)this.itemComment).BeginInit();
            ((ISupportInitialize)this.groupGeneral).BeginInit();
            ((ISupportInitialize)this.itemName).BeginInit();
            ((ISupportInitialize)this.itemDescription).BeginInit();
            this.SuspendLayout();

            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new Point(342, 2);

            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new Point(432, 2);

            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new Point(0, 457);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new Size(520, 28);
            this.layoutControlBase.Controls.SetChildIndex((Control)this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex((Control)this.btnOK, 0);

            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            this.lblError.Size = new Size(520, 20);

            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.spinFunctionLimit);
            this.layoutControl2.Controls.Add(this.checkMultifunctionOutput);
            this.layoutControl2.Controls.Add(this.lueResetSchedule);
            this.layoutControl2.Controls.Add(this.lueActivitySchedule);
            this.layoutControl2.Controls.Add(this.txtComment);
            this.layoutControl2.Controls.Add(this.txtDeviceObjectInfo);
            this.layoutControl2.Controls.Add(this.txtType);
            this.layoutControl2.Controls.Add(this.txtDevice);
            this.layoutControl2.Controls.Add(this.txtRSAddress);
            this.layoutControl2.Controls.Add(this.txtIPAddress);
            this.layoutControl2.Controls.Add(this.lueDeviceObject);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(706, 184, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new Size(520, 437);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";

            // 
            // spinFunctionLimit
            // 
            this.controlIdExtender.SetControlId(this.spinFunctionLimit, "FunctionLimit");
            this.spinFunctionLimit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinFunctionLimit.Enabled = false;
            this.spinFunctionLimit.Location = new Point(131, 492);
            this.spinFunctionLimit.Name = "spinFunctionLimit";
            this.spinFunctionLimit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.spinFunctionLimit.Properties.IsFloatValue = false;
            this.spinFunctionLimit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.spinFunctionLimit.Properties.MaskSettings.Set("mask", "\\d+");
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
            this.spinFunctionLimit.Size = new Size(354, 20);
            this.spinFunctionLimit.StyleController = this.layoutControl2;
            this.spinFunctionLimit.TabIndex = 36;
            this.spinFunctionLimit.Tag = "FunctionLimit";

            // 
            // checkMultifunctionOutput
            // 
            this.checkMultifunctionOutput.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMultifunctionOutput, null);
            this.checkMultifunctionOutput.Location = new Point(131, 466);
            this.checkMultifunctionOutput.Name = "checkMultifunctionOutput";
            this.checkMultifunctionOutput.Properties.Caption = "";
            this.checkMultifunctionOutput.Size = new Size(354, 18);
            this.checkMultifunctionOutput.StyleController = this.layoutControl2;
            this.checkMultifunctionOutput.TabIndex = 35;
            this.checkMultifunctionOutput.CheckedChanged += new EventHandler(this.CheckMultifunctionOutputCheckedChanged);

            // 
            // lueResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueResetSchedule, null);
            this.lueResetSchedule.Location = new Point(131, 438);
            this.lueResetSchedule.Name = "lueResetSchedule";
            this.lueResetSchedule.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            this.lueResetSchedule.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("ID", "ID"),
            new LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueResetSchedule.Properties.DisplayMember = "Name";
            this.lueResetSchedule.Properties.ValueMember = "ID";
            this.lueResetSchedule.Size = new Size(354, 20);
            this.lueResetSchedule.StyleController = this.layoutControl2;
            this.lueResetSchedule.TabIndex = 34;
            this.lueResetSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueResetScheduleButtonClick);

            // 
            // lueActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.lueActivitySchedule, null);
            this.lueActivitySchedule.Location = new Point(131, 410);
            this.lueActivitySchedule.Name = "lueActivitySchedule";
            this.lueActivitySchedule.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            this.lueActivitySchedule.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("ID", "ID"),
            new LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueActivitySchedule.Properties.DisplayMember = "DisplayName";
            this.lueActivitySchedule.Properties.ValueMember = "ID";
            this.lueActivitySchedule.Size = new Size(354, 20);
            this.lueActivitySchedule.StyleController = this.layoutControl2;
            this.lueActivitySchedule.TabIndex = 33;
            this.lueActivitySchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueActivityScheduleButtonClick);

            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, null);
            this.txtComment.Location = new Point(138, 249);
            this.txtComment.Name = "txtComment";
            this.txtComment.Properties.ReadOnly = true;
            this.txtComment.Size = new Size(371, 62);
            this.txtComment.StyleController = this.layoutControl2;
            this.txtComment.TabIndex = 32;

            // 
            // txtDeviceObjectInfo
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObjectInfo, null);
            this.txtDeviceObjectInfo.Location = new Point(138, 221);
            this.txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
            this.txtDeviceObjectInfo.Properties.ReadOnly = true;
            this.txtDeviceObjectInfo.Size = new Size(371, 20);
            this.txtDeviceObjectInfo.StyleController = this.layoutControl2;
            this.txtDeviceObjectInfo.TabIndex = 31;

            // 
            // txtType
            // 
            this.controlIdExtender.SetControlId(this.txtType, null);
            this.txtType.Location = new Point(138, 319);
            this.txtType.Name = "txtType";
            this.txtType.Properties.ReadOnly = true;
            this.txtType.Size = new Size(371, 20);
            this.txtType.StyleController = this.layoutControl2;
            this.txtType.TabIndex = 30;

            // 
            // txtDevice
            // 
            this.controlIdExtender.SetControlId(this.txtDevice, null);
            this.txtDevice.Location = new Point(138, 193);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Properties.ReadOnly = true;
            this.txtDevice.Size = new Size(371, 20);
            this.txtDevice.StyleController = this.layoutControl2;
            this.txtDevice.TabIndex = 29;

            // 
            // txtRSAddress
            // 
            this.controlIdExtender.SetControlId(this.txtRSAddress, null);
            this.txtRSAddress.Location = new Point(138, 375);
            this.txtRSAddress.Name = "txtRSAddress";
            this.txtRSAddress.Properties.ReadOnly = true;
            this.txtRSAddress.Size = new Size(371, 20);
            this.txtRSAddress.StyleController = this.layoutControl2;
            this.txtRSAddress.TabIndex = 28;

            // 
            // txtIPAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIPAddress, null);
            this.txtIPAddress.Location = new Point(138, 347);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Properties.ReadOnly = true;
            this.txtIPAddress.Size = new Size(371, 20);
            this.txtIPAddress.StyleController = this.layoutControl2;
            this.txtIPAddress.TabIndex = 27;

            // 
            // lueDeviceObject
            // 
            this.controlIdExtender.SetControlId(this.lueDeviceObject, null);
            this.lueDeviceObject.Location = new Point(138, 165);
            this.lueDeviceObject.Name = "lueDeviceObject";
            this.lueDeviceObject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueDeviceObject.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            this.lueDeviceObject.Properties.DisplayMember = "DisplayName";
            this.lueDeviceObject.Properties.NullText = "[select]";
            this.lueDeviceObject.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueDeviceObject.Properties.PopupFormSize = new Size(500, 300);
            this.lueDeviceObject.Properties.PopupView = this.gridLookUpEdit1View;
            this.lueDeviceObject.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryLueRSAddress,
            this.repositoryLueDevice});
            this.lueDeviceObject.Properties.TextEditStyle = TextEditStyles.Standard;
            this.lueDeviceObject.Properties.ValueMember = "ID";
            this.lueDeviceObject.Size = new Size(371, 20);
            this.lueDeviceObject.StyleController = this.layoutControl2;
            this.lueDeviceObject.TabIndex = 19;
            this.lueDeviceObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueDeviceObjectButtonClick);
            this.lueDeviceObject.EditValueChanged += new EventHandler(this.LueDeviceObjectEditValueChanged);

            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new GridColumn[] {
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
            this.gridLookUpEdit1View.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.gridColumnDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            this.gridColumnDevice.Width = 155;

            // 
            // repositoryLueDevice
            // 
            this.repositoryLueDevice.AutoHeight = false;
            this.repositoryLueDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLueDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new LookUpColumnInfo("DeviceName", "Name")});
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
            this.gridColumnRSAddress.Width = 105;

            // 
            // repositoryLueRSAddress
            // 
            this.repositoryLueRSAddress.AutoHeight = false;
            this.repositoryLueRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLueRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new LookUpColumnInfo("RSAddress", "RSAddress")});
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
            this.gridColumnType.Width = 108;

            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.FieldName = "DisplayDescription";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 2;
            this.gridColumnDescription.Width = 151;

            // 
            // gridColumnComment
            // 
            this.gridColumnComment.Caption = "Comment";
            this.gridColumnComment.FieldName = "Comment";
            this.gridColumnComment.Name = "gridColumnComment";
            this.gridColumnComment.OptionsColumn.AllowEdit = false;
            this.gridColumnComment.Visible = true;
            this.gridColumnComment.VisibleIndex = 3;
            this.gridColumnComment.Width = 170;

            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new Point(138, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(371, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";

            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new Point(138, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(371, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";

            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAdditionalSettings,
            this.groupDeviceObject,
            this.groupGeneral});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(520, 437);
            this.layoutControlGroup1.TextVisible = false;

            // 
            // groupAdditionalSettings
            // 
            this.groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
            this.groupAdditionalSettings.ExpandButtonVisible = true;
            this.groupAdditionalSettings.Expanded = false;
            this.groupAdditionalSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemActivitySchedule,
            this.itemResetSchedule,
            this.itemMultifunctionOutput,
            this.itemFunctionLimit});
            this.groupAdditionalSettings.Location = new Point(0, 406);
            this.groupAdditionalSettings.Name = "groupAdditionalSettings";
            this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupAdditionalSettings.Size = new Size(520, 31);

            // 
            // itemActivitySchedule
            // 
            this.itemActivitySchedule.Control = this.lueActivitySchedule;
            this.itemActivitySchedule.CustomizationFormText = "itemActivitySchedule";
            this.itemActivitySchedule.Location = new Point(0, 0);
            this.itemActivitySchedule.Name = "itemActivitySchedule";
            this.itemActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivitySchedule.Size = new Size(489, 28);
            this.itemActivitySchedule.TextSize = new Size(115, 13);

            // itemResetSchedule
            // 
            this.itemResetSchedule.Control = this.lueResetSchedule;
            this.itemResetSchedule.CustomizationFormText = "itemResetSchedule";
            this.itemResetSchedule.Location = new Point(0, 28);
            this.itemResetSchedule.Name = "itemResetSchedule";
            this.itemResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemResetSchedule.Size = new Size(489, 28);
            this.itemResetSchedule.TextSize = new Size(115, 13);

            // 
            // itemMultifunctionOutput
            // 
            this.itemMultifunctionOutput.Control = this.checkMultifunctionOutput;
            this.itemMultifunctionOutput.CustomizationFormText = "itemMultifunctionOutput";
            this.itemMultifunctionOutput.Location = new Point(0, 56);
            this.itemMultifunctionOutput.Name = "itemMultifunctionOutput";
            this.itemMultifunctionOutput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMultifunctionOutput.Size = new Size(489, 26);
            this.itemMultifunctionOutput.TextSize = new Size(115, 13);

            // 
            // itemFunctionLimit
            // 
            this.itemFunctionLimit.Control = this.spinFunctionLimit;
            this.itemFunctionLimit.CustomizationFormText = "itemFunctionLimit";
            this.itemFunctionLimit.Location = new Point(0, 82);
            this.itemFunctionLimit.Name = "itemFunctionLimit";
            this.itemFunctionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionLimit.Size = new Size(489, 28);
            this.itemFunctionLimit.TextSize = new Size(115, 13);

            // 
            // groupDeviceObject
            // 
            this.groupDeviceObject.CustomizationFormText = "groupDeviceObject";
            this.groupDeviceObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDeviceObject,
            this.itemIPAddress,
            this.itemRSAddress,
            this.itemDeviceObjectInfo,
            this.itemType,
            this.itemDevice,
            this.itemComment});
            this.groupDeviceObject.Location = new Point(0, 133);
            this.groupDeviceObject.Name = "groupDeviceObject";
            this.groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupDeviceObject.Size = new Size(520, 273);

            // 
            // itemDeviceObject
            // 
            this.itemDeviceObject.Control = this.lueDeviceObject;
            this.itemDeviceObject.CustomizationFormText = "Device Object:";
            this.itemDeviceObject.Location = new Point(0, 0);
            this.itemDeviceObject.Name = "itemDeviceObject";
            this.itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObject.Size = new Size(506, 28);
            this.itemDeviceObject.Text = "Device Object:";
            this.itemDeviceObject.TextSize = new Size(115, 13);

            // 
            // itemIPAddress
            // 
            this.itemIPAddress.Control = this.txtIPAddress;
            this.itemIPAddress.CustomizationFormText = "itemIPAddress";
            this.itemIPAddress.Location = new Point(0, 182);
            this.itemIPAddress.Name = "itemIPAddress";
            this.itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIPAddress.Size = new Size(506, 28);
            this.itemIPAddress.TextSize = new Size(115, 13);

            // 
            // itemRSAddress
            // 
            this.itemRSAddress.Control = this.txtRSAddress;
            this.itemRSAddress.CustomizationFormText = "itemRSAddress";
            this.itemRSAddress.Location = new Point(0, 210);
            this.itemRSAddress.Name = "itemRSAddress";
            this.itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRSAddress.Size = new Size(506, 28);
            this.itemRSAddress.TextSize = new Size(115, 13);

            // 
            // itemDeviceObjectInfo
            // 
            this.itemDeviceObjectInfo.Control = this.txtDeviceObjectInfo;
            this.itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Location = new Point(0, 56);
            this.itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObjectInfo.Size = new Size(506, 28);
            this.itemDeviceObjectInfo.TextSize = new Size(115, 13);

            // 
            // itemType
            // 
            this.itemType.Control = this.txtType;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new Point(0, 154);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new Size(506, 28);
            this.itemType.TextSize = new Size(115, 13);

            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.txtDevice;
            this.itemDevice.CustomizationFormText = "itemDevice";
            this.itemDevice.Location = new Point(0, 28);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new Size(506, 28);
            this.itemDevice.TextSize = new Size(115, 13);

            // 
            // itemComment
            // 
            this.itemComment.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemComment.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemComment.Control = this.txtComment;
            this.itemComment.CustomizationFormText = "itemComment";
            this.itemComment.Location = new Point(0, 84);
            this.itemComment.MaxSize = new Size(0, 70);
            this.itemComment.MinSize = new Size(125, 70);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new Size(506, 70);
            this.itemComment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemComment.TextSize = new Size(115, 13);

            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new Size(520, 133);

            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new Size(506, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new Size(115, 13);

            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new Point(0, 28);
            this.itemDescription.MaxSize = new Size(0, 70);
            this.itemDescription.MinSize = new Size(125, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new Size(506, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new Size(115, 13);
            
            // 
            // OutputAddView
            // 

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "OutputAddView";
            this.ParentHeight = 485;
            this.ParentWidth = 520;
            this.Size = new Size(520, 485);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);

            ((ISupportInitialize)this.layoutControlBase).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)this.spinFunctionLimit.Properties).EndInit();
            ((ISupportInitialize)this.checkMultifunctionOutput.Properties).EndInit();
            ((ISupportInitialize)this.lueResetSchedule.Properties).EndInit();
            ((ISupportInitialize)this.lueActivitySchedule.Properties).EndInit();
            ((ISupportInitialize)this.txtComment.Properties).EndInit();
            ((ISupportInitialize)this.txtDeviceObjectInfo.Properties).EndInit();
            ((ISupportInitialize)this.txtType.Properties).EndInit();
            ((ISupportInitialize)this.txtDevice.Properties).EndInit();
            ((ISupportInitialize)this.txtRSAddress.Properties).EndInit();
            ((ISupportInitialize)this.txtIPAddress.Properties).EndInit();
            ((ISupportInitialize)this.lueDeviceObject.Properties).EndInit();
            ((ISupportInitialize)this.gridLookUpEdit1View).EndInit();
            ((ISupportInitialize)this.repositoryLueDevice).EndInit();
            ((ISupportInitialize)this.repositoryLueRSAddress).EndInit();
            ((ISupportInitialize)this.txtName.Properties).EndInit();
            ((ISupportInitialize)this.txtDescription.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.groupAdditionalSettings).EndInit();
            ((ISupportInitialize)this.itemActivitySchedule).EndInit();
            ((ISupportInitialize)this.itemResetSchedule).EndInit();
            ((ISupportInitialize)this.itemMultifunctionOutput).EndInit();
            ((ISupportInitialize)this.itemFunctionLimit).EndInit();
            ((ISupportInitialize)this.groupDeviceObject).EndInit();
            ((ISupportInitialize)this.itemDeviceObject).EndInit();
            ((ISupportInitialize)this.itemIPAddress).EndInit();
            ((ISupportInitialize)this.itemRSAddress).EndInit();
            ((ISupportInitialize)this.itemDeviceObjectInfo).EndInit();
            ((ISupportInitialize)this.itemType).EndInit();
            ((ISupportInitialize)this.itemDevice).EndInit();
            ((ISupportInitialize)this.itemComment).EndInit();
            ((ISupportInitialize)this.groupGeneral).EndInit();
            ((ISupportInitialize)this.itemName).EndInit();
            ((ISupportInitialize)this.itemDescription).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
