/*
 * Lists the port profiles assigned to an access credential, including inherited ones, and forwards
 * toolbar commands to the events handler. Rows live in _assignedPortProfileCollection, which is
 * bound to the grid and is where rows are added, replaced and removed. Removal takes two steps:
 * GetSelectedRowsIds snapshots the selected profiles, then RemoveSelectedRow drops the
 * non-inherited ones from that snapshot. The inheritance-type column uses a combo item created in
 * InitGridColumns and filled by FillTypes, so that order matters. Each grid paint outlines the
 * focused row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessCredentialPortProfileAssignedListView : AssignedListView, IAccessCredentialPortProfileAssignedListView
    {
        private PortProfileCollection _assignedPortProfileCollection;
        /// <summary>
        /// Set by GetSelectedRowsIds and read by RemoveSelectedRow. It is null until
        /// GetSelectedRowsIds has run at least once.
        /// </summary>
        private List<PortProfile> _portProfilesToRemove;
        /// <summary>
        /// Shared by InitGridColumns, which creates it, and by InitColumns and FillTypes, which
        /// reuse it.
        /// </summary>
        private RepositoryItemImageComboBox _typeRepositoryItem;

        public AccessCredentialPortProfileAssignedListView()
        {
            InitializeComponent();
            // The paint handler draws a border around the focused row. Invalidating on each focus
            // change erases the old border and draws the new one.
            gridControl.Paint += GridControlPaint;
            gridView.FocusedRowChanged += RowFocusedChanged;
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .Caption(GridColumnNameCaption)
                .Width(300));

            // Created with no items; FillTypes supplies the items and images later.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper.CreateColumn("InheritedFromObjectType", 4)
                .Caption(GridColumnInheritedFromObjectTypeCaption)
                .Width(100)
                .RepositoryItem(_typeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("InheritedFrom", 5)
                .Caption(GridColumnInheritedFromCaption)
                .Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6)
                .Caption(GridColumnDescriptionCaption)
                .Width(450));
        }

        /// <summary>
        /// Rebuilds the same columns with narrower Name (150) and Description (200) widths. It
        /// reuses the existing _typeRepositoryItem, so items already added by FillTypes stay in
        /// place.
        /// </summary>
        public void InitColumns()
        {
            ClearGridColumns();
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .Caption(GridColumnNameCaption)
                .Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("InheritedFromObjectType", 4)
                .Caption(GridColumnInheritedFromObjectTypeCaption)
                .Width(100)
                .RepositoryItem(_typeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("InheritedFrom", 5)
                .Caption(GridColumnInheritedFromCaption)
                .Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6)
                .Caption(GridColumnDescriptionCaption)
                .Width(200));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.AccessCredential_PortProfiles_Assign:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // Tag stores true unless the state is Disabled.
                    barAssign.Tag = commandState != CommandState.Disabled;
                    break;
                case CommandCodes.AccessCredential_PortProfiles_RemoveAssign:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Disabled;
                    break;
                // Commands with code 1 are ignored here instead of going to the base handler.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public IAccessCredentialPortProfileAssignedListViewEvents EventsHandler
        {
            get { return (IAccessCredentialPortProfileAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region IAccessCredentialPortProfileAssignedListView Members

        public void FillControls(PortProfile[] portProfiles)
        {
            // Replaces the bound collection. A removal snapshot taken earlier still refers to
            // objects from the old collection.
            _assignedPortProfileCollection = new PortProfileCollection(portProfiles.ToList());
            DataSource = _assignedPortProfileCollection;
        }

        public override object GetSelectedRowId()
        {
            var item = FocusedRow as PortProfile;
            // Returns -7000 when no PortProfile row has focus.
            return item == null ? -7000 : item.ID;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored silently, while any other non-PortProfile argument
            // throws.
            if (data == null) return;
            if (!(data is PortProfile))
                throw new ArgumentException("Invalid param type", "data");
            var address = (data as PortProfile);
            // Only the own (non-inherited) row with the ID is replaced, so an inherited row with
            // the same ID is left alone. Single throws if there is no such own row.
            _assignedPortProfileCollection[_assignedPortProfileCollection.IndexOf(_assignedPortProfileCollection
                .Single(pp => pp.ID == address.ID && pp.Inherited == false))] = address;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<PortProfile>))
                throw new ArgumentException("Invalid param type", "data");
            // Profiles are appended in list order, then MoveLast moves focus to the grid's last
            // row.
            foreach (var relayInput in data as List<PortProfile>)
            {
                _assignedPortProfileCollection.Add(relayInput);
            }
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            var ids = new List<int>();
            var rowHandles = gridView.GetSelectedRows();
            // The snapshot is rebuilt on every call, so RemoveSelectedRow acts on the most recent
            // selection.
            _portProfilesToRemove = new List<PortProfile>();
            foreach (var rowHandle in rowHandles)
            {
                var portProfile = gridView.GetRow(rowHandle) as PortProfile;
                _portProfilesToRemove.Add(portProfile);
                ids.Add(portProfile.ID);
            }
            return ids.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Inherited profiles stay in the list. Example: selecting own ID 4 and inherited ID 9
            // returns [4, 9] from GetSelectedRowsIds, but only 4 is removed here.
            foreach (var portProfile in _portProfilesToRemove)
            {
                if (!portProfile.Inherited)
                    _assignedPortProfileCollection.Remove(portProfile);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as PortProfile).State = (byte)Dratara.Application.Presenters.Core.OperationState.DataHasBeenModifiedByAnotherUser;
            _assignedPortProfileCollection.ResetBindings();
        }

        public string GridColumnPortProfileNameCaption { set; get; }

        public string GridColumnInheritedFromCaption { set; get; }

        public string GridColumnEnableCaption { set; get; }

        public string GridColumnInheritedFromObjectTypeCaption { set; get; }

        public string OwnProfileCaption { set; get; }

        public bool IsSelectedRowInherited
        {
            get
            {
                var portProfile = FocusedRow as PortProfile;
                // Returns false when no PortProfile row has focus.
                return (portProfile == null) ? false : portProfile.Inherited;
            }
        }

        #endregion

        #region Events

        public override void OnReportCommand()
        {
            // Clears the grid selection before the base report runs.
            gridView.ClearSelection();;
            base.OnReportCommand();
        }

        public void OnTestCommand()
        {
            // Commands are forwarded only when an events handler is attached; otherwise they do
            // nothing.
            if (EventsHandler == null) return;
            EventsHandler.OnTestCommand();
        }

        public void OnEnableCommand()
        {
            if (EventsHandler == null) return;
            EventsHandler.OnEnableCommand();
        }

        public void OnDisableCommand()
        {
            if (EventsHandler == null) return;
            EventsHandler.OnDisableCommand();
        }
        #endregion

        public void FillTypes(IList<SystemObject> objectTypes)
        {
            // Clears any earlier items before refilling, so repeated calls do not stack
            // duplicates. HTML drawing is switched on for the item captions. This needs
            // InitGridColumns to have created _typeRepositoryItem.
            _typeRepositoryItem.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            _typeRepositoryItem.Items.Clear();
            _typeRepositoryItem.SmallImages = ColoredRightsInheritanceTypeItemsCreator.GetImageCollection(SystemImageService);
            _typeRepositoryItem.Items.AddRange(ColoredRightsInheritanceTypeItemsCreator.CreateColoredItems(SystemColorService, objectTypes, CommandCodes.AccessCredential_PortProfilesMapping_InheritedFrom));
        }

        private void RowFocusedChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gridView.Invalidate();
        }

        private void GridControlPaint(object sender, PaintEventArgs e)
        {
            var viewInfo = gridView.GetViewInfo() as GridViewInfo;
            var handle = gridView.FocusedRowHandle;
            // Only data rows get the border. GetGridRowInfo returns null for a row that is not
            // currently laid out, such as one scrolled out of view, so nothing is drawn then.
            if (gridView.IsDataRow(handle))
            {
                var rowInfo = viewInfo.GetGridRowInfo(handle);
                if (rowInfo == null)
                    return;

                var rectangle = rowInfo.DataBounds;
                // Draws a 2-pixel black outline around the row's data bounds.
                var blueLine = new Pen(Brushes.Black, 2);

                e.Graphics.DrawRectangle(blueLine, rectangle);
            }
        }
    }
}
