/*
 * Lets the user assign a device object to each entity of six kinds: credential data inputs,
 * inputs, outputs, function keys, power supplies and displays. Each kind has its own grid inside a
 * collapsible layout group. A caller binds each grid with its Fill...GridView method, and each
 * row's DeviceObjectID cell is then edited through a grid lookup listing the available device
 * objects. Shared handlers keep a device object to at most one row per grid: used objects are
 * struck out in the popup and a duplicate pick is reset to null. The Get...AssignedDevices methods
 * then read the choices back as maps from entity ID to device object ID.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Dratara.Domain.Common.Entities;
    using MainModule = Dratara.Racs.Domain.MainModule;

    /// <summary>
    /// Defines the <see cref="DeviceObjectToLogicalObjectAssignControl" />.
    /// </summary>
    public partial class DeviceObjectToLogicalObjectAssignControl : UserControl
    {
        /// <summary>
        /// Defines the _lockExpandingEvent.
        /// </summary>
        private bool _lockExpandingEvent;

        /// <summary>
        /// Defines the groupList.
        /// </summary>
        private IList<LayoutControlGroup> groupList = new List<LayoutControlGroup>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceObjectToLogicalObjectAssignControl"/> class.
        /// </summary>
        public DeviceObjectToLogicalObjectAssignControl()
        {
            // Must run first: every field used below, including the groups that FillGroupList
            // registers, is null until the designer code creates it.
            this.InitializeComponent();
            // Registers the six layout groups in top-to-bottom order so ExpandStateChanging can
            // walk them as one set.
            this.FillGroupList();
            // Starts unlocked so the first GroupExpandChanging raised after construction is
            // handled.
            this._lockExpandingEvent = false;
            // One handler serves every group in layoutControl1; it tells the groups apart by the
            // sender.
            layoutControl1.GroupExpandChanging += this.ExpandStateChanging;
            // The next four lines wire one grid, and the same four handlers are attached to all
            // six grids in the blocks that follow. Each handler therefore works out from its
            // sender or arguments which grid it is serving, and a new grid would need the same
            // four subscriptions.
            this.credentialDataInputGridLookUpEdit.ButtonClick += this.ClearButtonClick;
            this.gridViewCredentialDataInput.CellValueChanged += this.CellValueChanging;
            this.credentialDataInputItemGridLookUpEditView.RowStyle += this.CustomRowStyle;
            this.credentialDataInputGridLookUpEdit.Closed += this.ClosePopUp;
            this.inputGridLookUpEdit.ButtonClick += this.ClearButtonClick;
            this.gridViewInput.CellValueChanged += this.CellValueChanging;
            this.inputItemGridLookUpEditView.RowStyle += this.CustomRowStyle;
            this.inputGridLookUpEdit.Closed += this.ClosePopUp;
            this.outputGridLookUpEdit.ButtonClick += this.ClearButtonClick;
            this.gridViewOutput.CellValueChanged += this.CellValueChanging;
            this.outputItemGridLookUpEditView.RowStyle += this.CustomRowStyle;
            this.outputGridLookUpEdit.Closed += this.ClosePopUp;
            this.functionKeyGridLookUpEdit.ButtonClick += this.ClearButtonClick;
            this.gridViewFunctionKey.CellValueChanged += this.CellValueChanging;
            this.functionKeyItemGridLookUpEditView.RowStyle += this.CustomRowStyle;
            this.functionKeyGridLookUpEdit.Closed += this.ClosePopUp;
            this.powerSupplyGridLookUpEdit.ButtonClick += this.ClearButtonClick;
            this.gridViewPowerSupply.CellValueChanged += this.CellValueChanging;
            this.powerSupplyItemGridLookUpEditView.RowStyle += this.CustomRowStyle;
            this.powerSupplyGridLookUpEdit.Closed += this.ClosePopUp;
            this.displayGridLookUpEdit.ButtonClick += this.ClearButtonClick;
            this.gridViewDisplay.CellValueChanged += this.CellValueChanging;
            this.displayItemGridLookUpEditView.RowStyle += this.CustomRowStyle;
            this.displayGridLookUpEdit.Closed += this.ClosePopUp;
        }

        /// <summary>
        /// The ClearButtonClick.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="ButtonPressedEventArgs"/>.</param>
        private void ClearButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 is the Delete button, the second button the designer adds to each grid
            // lookup after the Combo button at index 0; clicks on the Combo button are ignored
            // here.
            if (e.Button.Index == 1)
            {
                // The pattern check means only a GridLookUpEdit sender is touched.
                if (sender is GridLookUpEdit control)
                {
                    // A null EditValue empties the DeviceObjectID cell being edited, which the
                    // rest of this class reads as no device object assigned.
                    control.EditValue = null;
                }
            }
        }

        /// <summary>
        /// The ClosePopUp.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="ClosedEventArgs"/>.</param>
        private void ClosePopUp(object sender, ClosedEventArgs e)
        {
            // Runs when any of the six lookup popups closes, and it does not check which one, so
            // it closes the active editor on all six main grids. CloseEditor commits the picked
            // value into the row, so CellValueChanged fires right after the pick instead of
            // waiting for focus to leave the cell.
            this.gridViewCredentialDataInput.CloseEditor();
            this.gridViewInput.CloseEditor();
            this.gridViewOutput.CloseEditor();
            this.gridViewFunctionKey.CloseEditor();
            this.gridViewPowerSupply.CloseEditor();
            this.gridViewDisplay.CloseEditor();
        }

        /// <summary>
        /// The CustomRowStyle.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="RowStyleEventArgs"/>.</param>
        private void CustomRowStyle(object sender, RowStyleEventArgs e)
        {
            // The sender is the popup view whose row is being styled.
            GridView View = sender as GridView;
            // Starts empty, so rows of a view that matches none of the checks below get no
            // styling.
            IList<int?> usedObjectsID = new List<int?>();
            // Each check matches the popup view by Name to its main grid and gathers the device
            // object IDs held by that grid's other rows. The focused row is left out so that its
            // own current choice is not struck out. Example: input rows 0..2 hold 5, null and 9,
            // with row 1 focused, giving [5, 9].
            if (View.Name == this.credentialDataInputItemGridLookUpEditView.Name)
            {
                usedObjectsID = this.GetColumnValues(this.gridViewCredentialDataInput.FocusedRowHandle, this.gridViewCredentialDataInput, this.cdiColumnDeviceObjectId);
            }

            if (View.Name == this.inputItemGridLookUpEditView.Name)
            {
                usedObjectsID = this.GetColumnValues(this.gridViewInput.FocusedRowHandle, this.gridViewInput, this.inputColumnDeviceObjectId);
            }

            if (View.Name == this.outputItemGridLookUpEditView.Name)
            {
                usedObjectsID = this.GetColumnValues(this.gridViewOutput.FocusedRowHandle, this.gridViewOutput, this.outputColumnDeviceObjectId);
            }

            if (View.Name == this.functionKeyItemGridLookUpEditView.Name)
            {
                usedObjectsID = this.GetColumnValues(this.gridViewFunctionKey.FocusedRowHandle, this.gridViewFunctionKey, this.functionKeyColumnDeviceObjectId);
            }

            if (View.Name == this.powerSupplyItemGridLookUpEditView.Name)
            {
                usedObjectsID = this.GetColumnValues(this.gridViewPowerSupply.FocusedRowHandle, this.gridViewPowerSupply, this.powerSupplyColumnDeviceObjectId);
            }

            if (View.Name == this.displayItemGridLookUpEditView.Name)
            {
                usedObjectsID = this.GetColumnValues(this.gridViewDisplay.FocusedRowHandle, this.gridViewDisplay, this.displayColumnDeviceObjectId);
            }

            // Negative handles and group rows are skipped, since only data rows have a
            // DeviceObject behind them and the popup views are grouped by one column.
            if (View != null && e.RowHandle >= 0 && !View.IsGroupRow(e.RowHandle))
            {
                DeviceObject deviceObject = View.GetRow(e.RowHandle) as DeviceObject;
                // A match means another row of the same grid already uses this device object, so
                // the popup row is drawn struck out. Styling alone does not block the pick;
                // CellValueChanging undoes such a selection.
                if (usedObjectsID.Contains(deviceObject.ID))
                {
                    this.StrikeoutGridRow(e, this.credentialDataInputItemGridLookUpEditView);
                }
            }
        }

        /// <summary>
        /// The StrikeoutGridRow.
        /// </summary>
        /// <param name="e">The e<see cref="RowStyleEventArgs"/>.</param>
        /// <param name="gridview">The gridview<see cref="GridView"/>.</param>
        private void StrikeoutGridRow(RowStyleEventArgs e, GridView gridview)
        {
            // Group rows keep plain black text, while data rows get gray, italic, struck-out text.
            if (gridview.IsGroupRow(e.RowHandle))
            {
                e.Appearance.ForeColor = Color.Black;
            }
            else
            {
                e.Appearance.ForeColor = Color.Gray;
                // A new Font is built from the current one because a System.Drawing.Font's style
                // cannot be changed in place.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic | FontStyle.Strikeout);
            }            
        }

        /// <summary>
        /// The CellValueChanging.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="CellValueChangedEventArgs"/>.</param>
        private void CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Raised for a committed cell edit in any of the six main grids.
            GridView View = sender as GridView;
            // Keeps one row per device object within a grid by undoing an edit whose new value
            // already sits in another row. Example: row 0 holds 7 and the user picks 7 in row 1;
            // GetColumnValues(1, ...) returns [7], so row 1 is reset to null. The reset raises
            // this event again with a null value, which never matches because GetColumnValues only
            // collects non-null values, so the chain stops there.
            if (View != null && View.Columns != null &&
                this.GetColumnValues(e.RowHandle, View, View.Columns["DeviceObjectID"]).Contains(e.Value as int?))
            {
                // The column is addressed by its field name, which all six main grids share.
                View.SetRowCellValue(e.RowHandle, "DeviceObjectID", null);
            }
        }

        /// <summary>
        /// The GetColumnValues.
        /// </summary>
        /// <param name="rowHandle">The rowHandle<see cref="int"/>.</param>
        /// <param name="gridView">The gridView<see cref="GridView"/>.</param>
        /// <param name="gridColumn">The gridColumn<see cref="GridColumn"/>.</param>
        /// <returns>The <see cref="IList{int?}"/>.</returns>
        private IList<int?> GetColumnValues(int rowHandle, GridView gridView, GridColumn gridColumn)
        {
            // Collects the non-null values of one column across all data rows except rowHandle.
            // Duplicates are kept and the order follows the data rows; with a single data row
            // equal to rowHandle, the list is empty.
            List<int?> values = new List<int?>();

            // Walks data row indexes 0 to DataRowCount - 1 and compares each index directly with
            // rowHandle, treating both as the same numbering.
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                if (i != rowHandle)
                {
                    // The as int? cast yields null both for empty cells and for values that are
                    // not int, so both are left out.
                    if ((gridView.GetRowCellValue(i, gridColumn.FieldName) as int?).HasValue)
                    {
                        values.Add(gridView.GetRowCellValue(i, gridColumn.FieldName) as int?);
                    }
                }
            }
            return values;
        }

        /// <summary>
        /// The FillGroupList.
        /// </summary>
        private void FillGroupList()
        {
            // The order matches the layout order from top to bottom, and this list is the set of
            // groups that ExpandStateChanging updates together.
            this.groupList.Add(this.groupCredentialDataInput);
            this.groupList.Add(this.groupInput);
            this.groupList.Add(this.groupOutput);
            this.groupList.Add(this.groupFunctionKey);            
            this.groupList.Add(this.groupPowerSupply);
            this.groupList.Add(this.groupDisplay);                           
        }

        /// <summary>
        /// The ExpandStateChanging.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="LayoutGroupCancelEventArgs"/>.</param>
        private void ExpandStateChanging(object sender, LayoutGroupCancelEventArgs e)
        {
            // Setting Expanded on the groups below raises GroupExpandChanging again; while the
            // flag is set those nested calls return at once, so the loop is not re-entered.
            if (!this._lockExpandingEvent)
            {
                try
                {
                    this._lockExpandingEvent = true;
                    // Each registered group, the sender included, has its Expanded and
                    // ExpandButtonVisible set in this loop.
                    foreach (var group in this.groupList)
                    {
                        if (group == sender as LayoutControlGroup)
                        {
                            group.Expanded = true;
                            group.ExpandButtonVisible = false;
                        }

                        group.Expanded = false;
                        group.ExpandButtonVisible = true;
                    }
                }
                finally
                {
                    // The finally block clears the flag even if a property setter throws, so later
                    // expand requests are not ignored for good.
                    this._lockExpandingEvent = false;
                }
            }
        }

        /// <summary>
        /// The FillCredentialDataInputsGridView.
        /// </summary>
        /// <param name="credentialDataInputs">The credentialDataInputs<see cref="IList{MainModule.Entities.CredentialDataInput}"/>.</param>
        /// <param name="availableDeviceObjects">The availableDeviceObjects<see cref="IEnumerable{DeviceObject}"/>.</param>
        public void FillCredentialDataInputsGridView(IList<MainModule.Entities.CredentialDataInput> credentialDataInputs, IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // The grid is bound first, even for an empty list, so the grid and
            // GetCredentialDataInputAssignedDevices work on the entities passed in.
            this.gridControlCredentialDataInput.DataSource = credentialDataInputs;
            // An empty list hides the whole group with LayoutVisibility.Never and skips filling
            // the lookups; nothing in this class shows the group again.
            if (credentialDataInputs.Count == 0)
            {
                this.groupCredentialDataInput.Visibility = LayoutVisibility.Never;
            }
            else
            {
                // The sequence is made into a list once because it is read three times below: for
                // the sorted popup source, the device names and the RS addresses.
                IList<DeviceObject> deviceObjects = availableDeviceObjects.ToList();
                // Popup rows are ordered by RS address, then by device ID, and ToList fixes that
                // order in a list the lookup binds to by its ID and DisplayName members.
                credentialDataInputGridLookUpEdit.DataSource = deviceObjects.OrderBy(obj => obj.RSAddress).ThenBy(obj => obj.DeviceID).ToList();
                // These two calls fill the editors used by the popup's device and RS address
                // columns, each with distinct values.
                this.FillDeviceRepository(deviceObjects, this.cdiLueDeviceRepository);
                this.FillRsAddressRepository(deviceObjects, this.cdiLueRsAddressRepository);                                
            }
        }

        /// <summary>
        /// The FillInputsGridView.
        /// </summary>
        /// <param name="inputs">The inputs<see cref="IList{MainModule.Entities.Input}"/>.</param>
        /// <param name="availableDeviceObjects">The availableDeviceObjects<see cref="IEnumerable{DeviceObject}"/>.</param>
        public void FillInputsGridView(IList<MainModule.Entities.Input> inputs, IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Same steps as FillCredentialDataInputsGridView, applied to the input grid, its group
            // and the inLue repositories.
            this.gridControlInput.DataSource = inputs;
            if (inputs.Count == 0)
            {
                this.groupInput.Visibility = LayoutVisibility.Never;
            }
            else
            {
                IList<DeviceObject> deviceObjects = availableDeviceObjects.ToList();
                inputGridLookUpEdit.DataSource = deviceObjects.OrderBy(obj => obj.RSAddress).ThenBy(obj => obj.DeviceID).ToList();
                this.FillDeviceRepository(deviceObjects, this.inLueDeviceRepository);
                this.FillRsAddressRepository(deviceObjects, this.inLueRsAddressRepository);                
            }
        }

        /// <summary>
        /// The FillOutputsGridView.
        /// </summary>
        /// <param name="outputs">The outputs<see cref="IList{MainModule.Entities.Output}"/>.</param>
        /// <param name="availableDeviceObjects">The availableDeviceObjects<see cref="IEnumerable{DeviceObject}"/>.</param>
        public void FillOutputsGridView(IList<MainModule.Entities.Output> outputs, IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Same steps as FillCredentialDataInputsGridView, applied to the output grid, its
            // group and the outLue repositories.
            this.gridControlOutput.DataSource = outputs;
            if (outputs.Count == 0)
            {
                this.groupOutput.Visibility = LayoutVisibility.Never;
            }
            else
            {
                IList<DeviceObject> deviceObjects = availableDeviceObjects.ToList();
                outputGridLookUpEdit.DataSource = deviceObjects.OrderBy(obj => obj.RSAddress).ThenBy(obj => obj.DeviceID).ToList();
                this.FillDeviceRepository(deviceObjects, this.outLueDeviceRepository);
                this.FillRsAddressRepository(deviceObjects, this.outLueRsAddressRepository);                
            }
        }

        /// <summary>
        /// The FillFunctionKeysGridView.
        /// </summary>
        /// <param name="functionKeys">The functionKeys<see cref="IList{MainModule.Entities.FunctionKey}"/>.</param>
        /// <param name="availableDeviceObjects">The availableDeviceObjects<see cref="IEnumerable{DeviceObject}"/>.</param>
        public void FillFunctionKeysGridView(IList<MainModule.Entities.FunctionKey> functionKeys, IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Same steps as FillCredentialDataInputsGridView, applied to the function key grid,
            // its group and the fkLue repositories.
            this.gridControlFunctionKey.DataSource = functionKeys;
            if (functionKeys.Count == 0)
            {
                this.groupFunctionKey.Visibility = LayoutVisibility.Never;
            }
            else
            {
                IList<DeviceObject> deviceObjects = availableDeviceObjects.ToList();
                functionKeyGridLookUpEdit.DataSource = deviceObjects.OrderBy(obj => obj.RSAddress).ThenBy(obj => obj.DeviceID).ToList();
                this.FillDeviceRepository(deviceObjects, this.fkLueDeviceRepository);
                this.FillRsAddressRepository(deviceObjects, this.fkLueRsAddressRepository);                
            }
        }

        /// <summary>
        /// The FillPowerSuppliesGridView.
        /// </summary>
        /// <param name="supplies">The supplies<see cref="IList{MainModule.Entities.PowerSupply}"/>.</param>
        /// <param name="availableDeviceObjects">The availableDeviceObjects<see cref="IEnumerable{DeviceObject}"/>.</param>
        public void FillPowerSuppliesGridView(IList<MainModule.Entities.PowerSupply> supplies, IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Same steps as FillCredentialDataInputsGridView, applied to the power supply grid,
            // its group and the psLue repositories.
            this.gridControlPowerSupply.DataSource = supplies;
            if (supplies.Count == 0)
            {
                this.groupPowerSupply.Visibility = LayoutVisibility.Never;
            }
            else
            {
                IList<DeviceObject> deviceObjects = availableDeviceObjects.ToList();
                powerSupplyGridLookUpEdit.DataSource = deviceObjects.OrderBy(obj => obj.RSAddress).ThenBy(obj => obj.DeviceID).ToList();
                this.FillDeviceRepository(deviceObjects, this.psLueDeviceRepository);
                this.FillRsAddressRepository(deviceObjects, this.psLueRsAddressRepository);                
            }
        }

        /// <summary>
        /// The FillDisplaysGridView.
        /// </summary>
        /// <param name="displays">The displays<see cref="IList{MainModule.Entities.Display}"/>.</param>
        /// <param name="availableDeviceObjects">The availableDeviceObjects<see cref="IEnumerable{DeviceObject}"/>.</param>
        public void FillDisplaysGridView(IList<MainModule.Entities.Display> displays, IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Same steps as FillCredentialDataInputsGridView, applied to the display grid, its
            // group and the displLue repositories.
            this.gridControlDisplay.DataSource = displays;
            if (displays.Count == 0)
            {
                this.groupDisplay.Visibility = LayoutVisibility.Never;
            }
            else
            {
                IList<DeviceObject> deviceObjects = availableDeviceObjects.ToList();
                displayGridLookUpEdit.DataSource = deviceObjects.OrderBy(obj => obj.RSAddress).ThenBy(obj => obj.DeviceID).ToList();
                this.FillDeviceRepository(deviceObjects, this.displLueDeviceRepository);
                this.FillRsAddressRepository(deviceObjects, this.displLueRsAddressRepository);                
            }
        }

        /// <summary>
        /// The GetCredentialDataInputAssignedDevices.
        /// </summary>
        /// <returns>The <see cref="Dictionary{int, int?}"/>.</returns>
        public Dictionary<int, int?> GetCredentialDataInputAssignedDevices()
        {
            // Maps each row's entity ID to its DeviceObjectID, where null means no device object
            // is assigned. Dictionary.Add throws ArgumentException if two rows share an ID.
            // Example: rows ID 3 holding 12 and ID 4 holding nothing give {3: 12, 4: null}; with
            // no rows the map is empty.
            Dictionary<int, int?> assignedDevices = new Dictionary<int, int?>();
            // Reads the bound entity objects, which receive the grid's edits once they are
            // committed, for example by ClosePopUp.
            for (int cdiIndex = 0; cdiIndex < this.gridViewCredentialDataInput.DataRowCount; cdiIndex++)
            {
                MainModule.Entities.CredentialDataInput credentialDataInput = this.gridViewCredentialDataInput.GetRow(cdiIndex) as MainModule.Entities.CredentialDataInput;
                assignedDevices.Add(credentialDataInput.ID, credentialDataInput.DeviceObjectID);
            }

            return assignedDevices;
        }

        /// <summary>
        /// The GetInputAssignedDevices.
        /// </summary>
        /// <returns>The <see cref="Dictionary{int, int?}"/>.</returns>
        public Dictionary<int, int?> GetInputAssignedDevices()
        {
            // Same mapping as GetCredentialDataInputAssignedDevices, read from the input grid's
            // rows.
            Dictionary<int, int?> assignedDevices = new Dictionary<int, int?>();
            for (int iIndex = 0; iIndex < this.gridViewInput.DataRowCount; iIndex++)
            {
                MainModule.Entities.Input input = this.gridViewInput.GetRow(iIndex) as MainModule.Entities.Input;
                assignedDevices.Add(input.ID, input.DeviceObjectID);
            }

            return assignedDevices;
        }

        /// <summary>
        /// The GetOutputAssignedDevices.
        /// </summary>
        /// <returns>The <see cref="Dictionary{int, int?}"/>.</returns>
        public Dictionary<int, int?> GetOutputAssignedDevices()
        {
            // Same mapping as GetCredentialDataInputAssignedDevices, read from the output grid's
            // rows.
            Dictionary<int, int?> assignedDevices = new Dictionary<int, int?>();
            for (int oIndex = 0; oIndex < this.gridViewOutput.DataRowCount; oIndex++)
            {
                MainModule.Entities.Output output = this.gridViewOutput.GetRow(oIndex) as MainModule.Entities.Output;
                assignedDevices.Add(output.ID, output.DeviceObjectID);
            }

            return assignedDevices;
        }

        /// <summary>
        /// The GetFunctionKeyAssignedDevices.
        /// </summary>
        /// <returns>The <see cref="Dictionary{int, int?}"/>.</returns>
        public Dictionary<int, int?> GetFunctionKeyAssignedDevices()
        {
            // Same mapping as GetCredentialDataInputAssignedDevices, read from the function key
            // grid's rows.
            Dictionary<int, int?> assignedDevices = new Dictionary<int, int?>();
            for (int fkIndex = 0; fkIndex < this.gridViewFunctionKey.DataRowCount; fkIndex++)
            {
                MainModule.Entities.FunctionKey functionKey = this.gridViewFunctionKey.GetRow(fkIndex) as MainModule.Entities.FunctionKey;
                assignedDevices.Add(functionKey.ID, functionKey.DeviceObjectID);
            }

            return assignedDevices;
        }

        /// <summary>
        /// The GetPowerSupplyAssignedDevices.
        /// </summary>
        /// <returns>The <see cref="Dictionary{int, int?}"/>.</returns>
        public Dictionary<int, int?> GetPowerSupplyAssignedDevices()
        {
            // Same mapping as GetCredentialDataInputAssignedDevices, read from the power supply
            // grid's rows.
            Dictionary<int, int?> assignedDevices = new Dictionary<int, int?>();
            for (int psIndex = 0; psIndex < this.gridViewPowerSupply.DataRowCount; psIndex++)
            {
                MainModule.Entities.PowerSupply powerSupply = this.gridViewPowerSupply.GetRow(psIndex) as MainModule.Entities.PowerSupply;
                assignedDevices.Add(powerSupply.ID, powerSupply.DeviceObjectID);
            }

            return assignedDevices;
        }

        /// <summary>
        ///  The GetDisplayAssignedDevices.
        /// </summary>
        /// <returns>The <see cref="Dictionary{int, int?}"/>.</returns>
        public Dictionary<int, int?> GetDisplayAssignedDevices()
        {
            // Same mapping as GetCredentialDataInputAssignedDevices, read from the display grid's
            // rows.
            Dictionary<int, int?> assignedDevices = new Dictionary<int, int?>();
            for (int dIndex = 0; dIndex < this.gridViewDisplay.DataRowCount; dIndex++)
            {
                MainModule.Entities.Display display = this.gridViewDisplay.GetRow(dIndex) as MainModule.Entities.Display;
                assignedDevices.Add(display.ID, display.DeviceObjectID);
            }

            return assignedDevices;
        }

        /// <summary>
        /// The FillDeviceRepository.
        /// </summary>
        /// <param name="availableDeviceObjects">The availableDeviceObjects<see cref="IList{DeviceObject}"/>.</param>
        /// <param name="repository">The repository<see cref="RepositoryItemLookUpEdit"/>.</param>
        private void FillDeviceRepository(IList<DeviceObject> availableDeviceObjects, RepositoryItemLookUpEdit repository)
        {
            // Distinct device names are wrapped in anonymous objects because the lookup binds to a
            // DeviceName property, which is both its DisplayMember and its ValueMember. Example:
            // device objects named A, A and B give two entries, A and B.
            var devices = availableDeviceObjects.Select(obj => obj.DeviceName).Distinct().Select(deviceName => new
            {
                DeviceName = deviceName,
            });

            // The LINQ query is assigned without being evaluated, so it runs when the lookup reads
            // its data source.
            repository.DataSource = devices;
        }

        /// <summary>
        /// The FillRsAddressRepository.
        /// </summary>
        /// <param name="availableDeviceObjects">The availableDeviceObjects<see cref="IList{DeviceObject}"/>.</param>
        /// <param name="repository">The repository<see cref="RepositoryItemLookUpEdit"/>.</param>
        private void FillRsAddressRepository(IList<DeviceObject> availableDeviceObjects, RepositoryItemLookUpEdit repository)
        {
            // Same pattern for RS addresses: one entry per distinct address, exposed as an
            // RSAddress property to match the lookup's display and value members.
            var rsAddresses = availableDeviceObjects.Select(obj => obj.RSAddress).Distinct().Select(rsAddress => new
            {
                RSAddress = rsAddress,
            });

            repository.DataSource = rsAddresses;
        }

        /// <summary>
        /// Sets the RsAddressColummnCaption.
        /// </summary>
        public string RsAddressColummnCaption
        {
            set
            {
                // The chained assignment gives one caption to the RS address column of all six
                // lookup popups; the property is set-only.
                this.gridColumnCredentialDataInputRsAddress.Caption =
                    this.gridColumnInputRsAddress.Caption = this.gridColumnOutputRsAddress.Caption =
                        this.gridColumnFunctionKeyRsAddress.Caption = this.gridColumnPowerSupplyRsAddress.Caption =
                            this.gridColumnDisplayRsAddress.Caption = value;
            }
        }

        /// <summary>
        /// Sets the TypeColumnCaption.
        /// </summary>
        public string TypeColumnCaption
        {
            set
            {
                // Applies one caption to the Type column of all six lookup popups.
                this.gridColumnCredentailDataInputType.Caption =
                    this.gridColumnInputType.Caption = this.gridColumnOutputType.Caption =
                        this.gridColumnFunctionKeyType.Caption = this.gridColumnPowerSupplyType.Caption =
                            this.gridColumnDisplayType.Caption = value;
            }
        }


        /// <summary>
        /// Sets the DescriptionColumnCaption.
        /// </summary>
        public string DescriptionColumnCaption
        {
            set
            {
                // Applies one caption to the Description column of all six lookup popups.
                this.gridColumnCredemtialDataInputDescription.Caption =
                    this.gridColumnInputDescription.Caption = this.gridColumnOutputDescription.Caption =
                        this.gridColumnFunctionKeyDescription.Caption = this.gridColumnPowerSupplyDescription.Caption =
                            this.gridColumnDisplayDescription.Caption = value;
            }
        }

        /// <summary>
        /// Sets the CommentColumnCaption.
        /// </summary>
        public string CommentColumnCaption
        {
            set
            {
                // Applies one caption to the Comment column of all six lookup popups.
                this.gridColumnCredentialDataInputComment.Caption =
                    this.gridColumnInputComment.Caption = this.gridColumnOutputComment.Caption =
                        this.gridColumnFunctionKeyComment.Caption = this.gridColumnPowerSupplyComment.Caption =
                            this.gridColumnDisplayComment.Caption = value;
            }
        }

        /// <summary>
        /// Sets the NameColumnCaption.
        /// </summary>
        public string NameColumnCaption
        {
            set
            {
                // Applies one caption to the Name column of all six main grids.
                this.cdiColumnName.Caption = this.inputColumnName.Caption = this.outputColumnName.Caption =
                                                 this.functionKeyColumnName.Caption =
                                                     this.powerSupplyColumnName.Caption =
                                                         this.displayColumnName.Caption = value;
            }
        }


        /// <summary>
        /// Sets the DeviceObjectColumnCaption.
        /// </summary>
        public string DeviceObjectColumnCaption
        {
            set
            {
                // Applies one caption to the main grids' DeviceObject columns, which are the cells
                // edited through the lookups.
                this.cdiColumnDeviceObjectId.Caption =
                    this.inputColumnDeviceObjectId.Caption = this.outputColumnDeviceObjectId.Caption =
                        this.functionKeyColumnDeviceObjectId.Caption = this.powerSupplyColumnDeviceObjectId.Caption =
                            this.displayColumnDeviceObjectId.Caption = value;
            }
        }        

        /// <summary>
        /// Sets the CredentialDataInputGroupText.
        /// </summary>
        public string CredentialDataInputGroupText
        {
            set
            {
                // Sets the header text of the credential data input group; each group property
                // below does the same for its own group.
                this.groupCredentialDataInput.Text = value;
            }
        }

        /// <summary>
        /// Sets the InputGroupText.
        /// </summary>
        public string InputGroupText
        {
            set
            {
                this.groupInput.Text = value;
            }
        }

        /// <summary>
        /// Sets the OutputGroupText.
        /// </summary>
        public string OutputGroupText
        {
            set
            {
                this.groupOutput.Text = value;
            }
        }

        /// <summary>
        /// Sets the FunctionKeyGroupText.
        /// </summary>
        public string FunctionKeyGroupText
        {
            set
            {
                this.groupFunctionKey.Text = value;
            }
        }

        /// <summary>
        /// Sets the DisplayGroupText.
        /// </summary>
        public string DisplayGroupText
        {
            set
            {
                this.groupDisplay.Text = value;
            }
        }

        /// <summary>
        /// Sets the PowerSupplyGroupText.
        /// </summary>
        public string PowerSupplyGroupText
        {
            set
            {
                this.groupPowerSupply.Text = value;
            }
        }

        /// <summary>
        /// Sets the NullValueText.
        /// </summary>
        public string NullValueText
        {
            set
            {
                // NullText is what each of the six lookups shows when its DeviceObjectID is null,
                // such as after the Delete button clears it or a duplicate pick is reset.
                this.credentialDataInputGridLookUpEdit.NullText = this.inputGridLookUpEdit.NullText = this.outputGridLookUpEdit.NullText = this.functionKeyGridLookUpEdit.NullText =  this.powerSupplyGridLookUpEdit.NullText = this.displayGridLookUpEdit.NullText = value;
            }
        }
    }
}
