/*
 * Shows the credentials assigned to a global access zone, with buttons to assign and remove them.
 * FillControls wraps the records in a collection bound to the grid, and UpdateSelectedRow,
 * AddRowsAndSelectIt and RemoveSelectedRow then edit that collection in place. Removal takes two
 * steps: GetSelectedRowsIds records the selected records and returns their IDs, and
 * RemoveSelectedRow later removes exactly those records. The owner and status columns show names
 * taken from combo items filled by FillCredentialsOwnerList and FillStatuses. A tooltip appears on
 * notification cells whose status is 2 through 5.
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
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class GlobalAccessZoneAccessCredentialAssignedListView : AssignedListView, IGlobalAccessZoneAccessCredentialAssignedListView
    {
        private AccessCredentialInGlobalAccessZoneCollection _accessCredentialsCollection;
        /// <summary>
        /// Filled only by GetSelectedRowsIds and read by RemoveSelectedRow. It stays null until the
        /// first call.
        /// </summary>
        private List<AccessCredentialInGlobalAccessZone> _accessCredentialsToRemove;
        /// <summary>
        /// Created in InitGridColumns, so FillCredentialsOwnerList depends on that having run
        /// first.
        /// </summary>
        private RepositoryItemImageComboBox _ownerRepositoryItem;
        private IContainer components;
        /// <summary>
        /// Created along with the view, unlike the owner item, so FillStatuses does not depend on
        /// column setup.
        /// </summary>
        private readonly RepositoryItemImageComboBox _repositoryItemStatus = new RepositoryItemImageComboBox();

        public GlobalAccessZoneAccessCredentialAssignedListView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces whatever items the notification
            // editor already held.
            CustomizeNotificationColumnRepositoryEdit();
        }

        private void CustomizeNotificationColumnRepositoryEdit()
        {
            repositoryItemNotificationColumn.Items.Clear();
            // Status values 0 and 1 map to image index -1, so their cells show no icon.
            repositoryItemNotificationColumn.Items.Add(new ImageComboBoxItem(string.Empty, (byte)0, -1));
            repositoryItemNotificationColumn.Items.Add(new ImageComboBoxItem(string.Empty, (byte)1, -1));

            // Values 2 to 5 use image 0, which is the same range for which the tooltip handler
            // shows ToolTipObjectDeletedText.
            repositoryItemNotificationColumn.Items.Add(new ImageComboBoxItem(string.Empty, (byte)2, 0));
            repositoryItemNotificationColumn.Items.Add(new ImageComboBoxItem(string.Empty, (byte)3, 0));
            repositoryItemNotificationColumn.Items.Add(new ImageComboBoxItem(string.Empty, (byte)4, 0));
            repositoryItemNotificationColumn.Items.Add(new ImageComboBoxItem(string.Empty, (byte)5, 0));
        }


        protected override void InitGridColumns()
        {
            _ownerRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            // The text is copied at this moment, so GridColumnOwnerNullText must be set before the
            // columns are built. Later changes to the property do not reach the editor.
            _ownerRepositoryItem.NullText = GridColumnOwnerNullText;

            AddColumnToGrid(GridControlHelper.CreateColumn("AccessCredentialID", 1)
                .Caption("ID").Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn("AccessCredentialName", 2)
                .Caption(GridColumnNameCaption).Link(GridColumnLinkType.List, "AccessCredentialName", "AccessCredentialID").Width(300));

            // Binds to a nested property, and the cell value is looked up among the owner items by
            // ListID to show a name.
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessCredential.AccessUserGlobalID", 3)
                .Caption(GridColumnOwnerCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.NoWrap)
                .RepositoryItem(_ownerRepositoryItem)
                .Width(100));

            // The "G" format shows the general short date and long time pattern of the current
            // culture.
            AddColumnToGrid(GridControlHelper.CreateColumn("GlobalZoneEntranceDateTime", 4)
                .Caption(GridColumnGlobalZoneEntranceDateTimeCaption)
                .DisplayFormatString("G", FormatType.DateTime)
                .Width(400));

            AddColumnToGrid(GridControlHelper.CreateColumn("Status", 5)
                .Caption(GridColumnCredentialInZoneStatusCaption)
                .RepositoryItem(_repositoryItemStatus)
                .Width(250));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.AccessCredentialAssign:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    AssignButtonGlyph = Properties.Resources.add_16x16;
                    // Tag records whether the state is nonzero, separately from the visibility
                    // that IsVisible computes.
                    barAssign.Tag = commandState != 0;
                    break;
                case CommandCodes.AccessCredentialRemoveAssign:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    RemoveAssignButtonGlyph = Properties.Resources.remove_16x16;
                    barRemoveAssign.Tag = commandState != 0;
                    break;
                // Code 1 is ignored and not passed to the base view.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var accessCredential = FocusedRow as AccessCredentialInGlobalAccessZone;
            if (accessCredential != null)
                return accessCredential.AccessCredentialID;
            // With no focused record this returns -7000, whereas GetSelectedAccessCredentialId
            // returns 0 for the same case.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // Null is ignored here, while the assign dialog throws for it.
            if (data == null)
                return;
            if (!(data is AccessCredentialInGlobalAccessZone))
                throw new ArgumentException("Invalid param type", nameof(data));

            AccessCredentialInGlobalAccessZone accessCredentialInGlobalAccessZone = (AccessCredentialInGlobalAccessZone)data;
            // Single throws if no record or more than one record has this credential ID. The
            // match's position is then overwritten, so the grid row changes in place.
            _accessCredentialsCollection[_accessCredentialsCollection.IndexOf(_accessCredentialsCollection.Single(ap => ap.AccessCredentialID == accessCredentialInGlobalAccessZone.AccessCredentialID))] =
                accessCredentialInGlobalAccessZone;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List of exactly this element type is accepted, so an array or any other
            // collection throws.
            if (!(data is List<AccessCredentialInGlobalAccessZone>))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            foreach (var accesscredential in (List<AccessCredentialInGlobalAccessZone>)data)
            {
                _accessCredentialsCollection.Add(accesscredential);
            }
            // After the records are added, focus moves to the last grid row.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            int[] selectedRowsId = gridView.GetSelectedRows();
            List<int> accessCredentialInGlobalAccessZonesIds = new List<int>();
            // A new list is created on every call, so only the latest selection is kept for
            // removal.
            _accessCredentialsToRemove = new List<AccessCredentialInGlobalAccessZone>();

            foreach (int i in selectedRowsId)
            {
                var accessCredentialInGlobalAccessZone = gridView.GetRow(i) as AccessCredentialInGlobalAccessZone;
                if (accessCredentialInGlobalAccessZone != null)
                {
                    _accessCredentialsToRemove.Add(accessCredentialInGlobalAccessZone);
                    // Collects the assignment record's ID, not AccessCredentialID, and
                    // RemoveSelectedRow removes by this same ID.
                    accessCredentialInGlobalAccessZonesIds.Add(accessCredentialInGlobalAccessZone.ID);
                }
            }

            return accessCredentialInGlobalAccessZonesIds.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removes whatever the last GetSelectedRowsIds call recorded, not the grid's current
            // selection. If that method was never called, the list is null and the loop throws.
            foreach (var item in _accessCredentialsToRemove)
            {
                _accessCredentialsCollection.RemoveById(item.ID);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Unlike the assign dialog, no field of the focused record is changed here. The grid
            // is only refreshed, and nothing happens when no such record is focused.
            if (FocusedRow is AccessCredentialInGlobalAccessZone)
            {
                _accessCredentialsCollection.ResetBindings();
            }
        }

        protected override void ToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridControl)
                return;

            // Every exit path, including the early returns, passes through finally. So e.Info is
            // always assigned, and it is null when no tooltip applies.
            ToolTipControlInfo info = null;
            try
            {
                var view = gridControl.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null) return;
                var hi = view.CalcHitInfo(e.ControlMousePosition);
                // Only data cells of the notification column qualify, and negative handles such as
                // group rows are skipped.
                if (hi.InRowCell && hi.Column == notificationColumn && hi.RowHandle >= 0)
                {
                    // A null status becomes 255, which falls outside 2 to 5 and gives no tooltip,
                    // while status 3, for example, passes and shows the text. byte.Parse throws on
                    // anything that is not a number from 0 to 255.
                    var credentialStatus = byte.Parse((gridView.GetRowCellValue(hi.RowHandle, "Status") ?? 255).ToString());
                    if (credentialStatus < 2 ||
                        credentialStatus > 5)
                        return ;
                    info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), ToolTipObjectDeletedText);
                    // Shows the controller's image 0 alongside the tooltip text.
                    toolTipController.ImageIndex = 0;
                }
            }
            finally
            {
                e.Info = info;
            }
        }

        #region IGlobalAccessZoneAccessCredentialAssignedListView Members
        public new IGlobalAccessZoneAccessCredentialAssignedListViewEvents EventsHandler
        {
            get { return (IGlobalAccessZoneAccessCredentialAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessCredentialInGlobalAccessZone[] accessCredentials)
        {
            _accessCredentialsCollection = new AccessCredentialInGlobalAccessZoneCollection(accessCredentials.ToList());
            DataSource = _accessCredentialsCollection;
        }

        public void FillCredentialsOwnerList(IList<ListItem> listItems)
        {
            _ownerRepositoryItem.Items.Clear();
            foreach (ListItem listItem in listItems)
            {
                // Each owner item stores ListID as its value and uses no image, so owner cells
                // display listItem.Name.
                _ownerRepositoryItem.Items.Add(new ImageComboBoxItem(listItem.Name, listItem.ListID, -1));
            }
        }

        public void FillStatuses(IList<ListItem> statuses)
        {
            _repositoryItemStatus.Items.Clear();
            foreach (var status in statuses)
            {
                var name = status.Name;
                // Each value must parse as a byte, and non-numeric or out-of-range text throws.
                // Because Clear has already run, a failure leaves the status list only partly
                // filled.
                var value = byte.Parse(status.Value);
                _repositoryItemStatus.AddItem(name, value);
            }
        }

        public int GetSelectedAccessCredentialId()
        {
            var accessCredential = FocusedRow as AccessCredentialInGlobalAccessZone;
            if (accessCredential != null)
                return accessCredential.AccessCredentialID;
            // Returns 0 when nothing suitable is focused.
            return 0;
        }

        public string GridColumnGlobalZoneEntranceDateTimeCaption { get; set; }

        public string GridColumnCredentialInZoneStatusCaption { get; set; }

        public string ButtonAddCredentialText
        {
            // Write-only, passing the text straight to the assign button caption.
            set { AssignButtonCaption = value; }
        }

        public string ButtonRemoveCredentialText
        {
            set { RemoveAssignButtonCaption = value; }
        }

        public string GridColumnOwnerCaption { get; set; }

        public string GridColumnOwnerNullText { get; set; }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the container that Dispose later releases and sets font-based scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
