/*
 * A grid view for assigning access rights: it lists KoneAccessRights rows with a status icon, ID,
 * name, type, description and a hidden Missed column. The presenter first calls InitColumns and
 * FillRightTypes, then FillControls, which wraps the rows in _koneRightsCollection and binds it to
 * the grid. Later updates replace or mark items in that same collection, so it must be filled
 * before UpdateSelectedRow or ShowSelectedRowInfoDeletedByAnotherUser run. Tooltips read the State
 * and Missed cell values to explain the notification and missed icons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserGroupKoneRightsAssignView : AssignView, IAccessUserGroupKoneRightsAssignView
    {
        private KoneAccessRightsCollection _koneRightsCollection;
        /// <summary>
        /// Shared editor for the KoneType column, so refilling its items in FillRightTypes changes
        /// how existing cells display.
        /// </summary>
        private readonly RepositoryItemImageComboBox _typeRepositoryItem;

        public AccessUserGroupKoneRightsAssignView()
        {
            InitializeComponent();
            // Created after InitializeComponent, so InitGridColumns must not run before the
            // constructor finishes.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
        }

        protected override void InitGridColumns()
        {
            // The designer-built icon column is placed first; its combo shows image 1 for the
            // value true, and other values show no image.
            missedColumn.VisibleIndex = 1;
            missedColumn.Visible = true;
            missedColumn.Width = 20;
            AddColumnToGrid(missedColumn);

            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 2, false).Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3, false).Caption(GridColumnNameCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("KoneType", 4, false).Caption(GridColumnTypeCaption).Width(150).RepositoryItem(_typeRepositoryItem));
            
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 5, false).Caption(GridColumnDescriptionCaption).Width(200));

            // A second Missed column kept out of view and out of the customization form.
            AddColumnToGrid(GridControlHelper.CreateColumn("Missed", 6, false).Visible(false).VisibleInCustomizationForm(false));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command 1 is ignored, 2213 drives only btnOK, and every other code falls back to the
            // base view.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2213:
                    btnOK.Enabled = IsEnabled(commandState);
                    // Only NotVisible hides the button; any other state keeps it shown and lets
                    // IsEnabled decide whether it can be clicked.
                    btnOK.Visible = commandState != CommandState.NotVisible;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public new IAccessUserGroupKoneRightsAssignViewEvents EventsHandler
        {
            get
            {
                // The explicit cast throws if a handler of another type was assigned through the
                // base property.
                return (IAccessUserGroupKoneRightsAssignViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(KoneAccessRights[] koneRightses)
        {
            // A null array makes ToList throw before the data source is touched.
            _koneRightsCollection = new KoneAccessRightsCollection(koneRightses.ToList());
            DataSource = _koneRightsCollection;
        }

        public void FillRightTypes(IList<ListItem> types)
        {
            // Items are cleared first so repeated calls replace rather than duplicate the type
            // list.
            _typeRepositoryItem.Items.Clear();
            foreach (ListItem listItem in types)
            {
                // Each Value must parse as a byte (0 to 255) or byte.Parse throws; -1 leaves the
                // item without an image.
                _typeRepositoryItem.Items.Add(new ImageComboBoxItem(listItem.Name, byte.Parse(listItem.Value), -1));
            }
        }

        public void InitColumns()
        {
            // Runs before InitGridColumns so the columns are rebuilt from a cleared state.
            ClearControls();

            InitGridColumns();
        }

        public override object GetSelectedRowId()
        {
            // Returns null when no row is focused or the focused row is not a KoneAccessRights.
            return (FocusedRow as KoneAccessRights)?.ID;
        }

        public override object[] GetSelectedRowIds()
        {
            // Assumes every selected handle resolves to a KoneAccessRights, since each ID is read
            // without a null check.
            return GetSelectedRowsHandles()
                .Select(rowHandle => GetRow(rowHandle) as KoneAccessRights)
                .Select(ar => (object)ar.ID).ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // Only a KoneAccessRights is accepted; any other type, including null, raises
            // ArgumentException.
            if (!(data is KoneAccessRights))
                throw new ArgumentException($"Invalid param type", nameof(data));
            KoneAccessRights koneRights = (KoneAccessRights)data;

            // Single throws unless exactly one row has the same ID, and the match is replaced in
            // place at its index.
            _koneRightsCollection[_koneRightsCollection.IndexOf(_koneRightsCollection.Single(ap => ap.ID == koneRights.ID))] =
                koneRights;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (FocusedRow is KoneAccessRights accessRights)
                accessRights.State = (byte)ModificationState.Deleted;
            // The bindings are reset so the grid re-reads State, and the notification cell can
            // show the deleted tooltip.
            _koneRightsCollection.ResetBindings();
        }

        protected override void OnToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (!ReferenceEquals(e.SelectedControl, gridControl))
                return;

            ToolTipControlInfo info = null;
            try
            {
                GridView view = gridControl.GetViewAt(e.ControlMousePosition) as GridView;
                // Returning here still runs the finally block, which sets e.Info to null.
                if (view == null)
                {
                    return;
                }

                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.InRowCell)
                {
                    if (hitInfo.Column == notificationColumn)
                    {
                        if (hitInfo.RowHandle >= 0)
                        {
                            // A null State becomes -1, whose text "-1" makes byte.Parse throw; the
                            // catch then leaves no tooltip.
                            byte stateValue = byte.Parse((gridView.GetRowCellValue(hitInfo.RowHandle, "State") ?? -1).ToString());
                            var itemState = (ModificationState)stateValue;
                            switch (itemState)
                            {
                                case ModificationState.Deleted:
                                    info = new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), ToolTipObjectDeletedText);
                                    // Image 0 of imageList goes with the deleted text.
                                    toolTipController.ImageIndex = 0;
                                    break;
                            }
                        }
                    }
                    else if (hitInfo.Column == missedColumn)
                    {
                        // A true Missed value shows the missing-right text with image 1; a false
                        // value shows nothing.
                        if (hitInfo.RowHandle >= 0 && bool.Parse(gridView.GetRowCellValue(hitInfo.RowHandle, "Missed").ToString()))
                        {
                            info = new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"),
                                TooltipKoneRightMissing);
                            toolTipController.ImageIndex = 1;
                        }
                    }
                }
            }
            catch
            {
                // Any failure during hit testing or parsing ends with whatever tooltip was built
                // so far, usually none.
                e.Info = info;
            }
            finally
            {
                e.Info = info;
            }
        }

        public void OnTestCommand()
        {
        }

        public string GridColumnTypeCaption { get; set; }
        public string TooltipKoneRightMissing { get; set; }
    }
}
