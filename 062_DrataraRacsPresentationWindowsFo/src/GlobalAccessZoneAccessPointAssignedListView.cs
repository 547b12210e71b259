/*
 * Lists the access points already assigned to a global access zone and keeps the bound
 * AccessPointCollection in step as rows are added, replaced, removed or flagged as deleted by
 * another user. FillControls builds that collection and must come before the other data methods.
 * Removal takes two steps: GetSelectedRowsIds records the selected rows in _accessPointToRemove,
 * and RemoveSelectedRow later deletes those rows by ID. SetCommandState maps command codes to the
 * assign and remove buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class GlobalAccessZoneAccessPointAssignedListView : AssignedListView, IGlobalAccessZoneAccessPointAssignedListView
    {
        public GlobalAccessZoneAccessPointAssignedListView()
        {
            InitializeComponent();
        }
        private AccessPointCollection _accessPointCollection;
        /// <summary>
        /// Holds the rows captured by the last GetSelectedRowsIds call. It is null until that call
        /// and is not cleared by RemoveSelectedRow.
        /// </summary>
        private List<AccessPoint> _accessPointToRemove;
        private System.ComponentModel.IContainer components;
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50)); //setuju se kao posledja cetiri parametra
            // The Name column's link uses code 1031, the same code that SetCommandState routes to
            // the assign button.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300).Link(1031, "Name", "ID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(650));
        }
        /// <summary>
        /// Codes 1031 and 1051 set the enabled and visible flags of the assign and remove buttons.
        /// Each also stores in its bar item's Tag a bool that is false only for Invisible. Code 1
        /// is absorbed, and other codes go to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1031:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Invisible;
                    break;
                case 1051:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Invisible;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        public override object GetSelectedRowId()
        {
            AccessPoint accessPoint = FocusedRow as AccessPoint;
            // When no AccessPoint row has focus, the method returns -7000 instead of null.
            return accessPoint?.ID ?? -7000;
        }
        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored silently, while any other non-AccessPoint argument
            // throws.
            if (data == null)
            {
                return;
            }
            if (!(data is AccessPoint))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            AccessPoint newData = (AccessPoint)data;
            // Single throws unless exactly one row has the same ID. The match is overwritten at
            // its current index.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == newData.ID))] = newData;
        }
        public override void AddRowsAndSelectIt(object data)
        {
            // Both null and other types throw. The rows are appended in list order, and MoveLast
            // then moves focus to the end of the grid.
            if (!(data is List<AccessPoint>))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            foreach (AccessPoint ap in (List<AccessPoint>)data){
                _accessPointCollection.Add(ap);
            }
            MoveLast();
        }
        public override int[] GetSelectedRowsIds()
        {
            int[] selectedRows = gridView.GetSelectedRows();
            List<int> selectedIds = new List<int>();
            // Each call replaces the previous snapshot. Rows are added before the null check, so a
            // handle without an AccessPoint still gets an entry here even though its ID is left
            // out of the result.
            _accessPointToRemove = new List<AccessPoint>();
            foreach (int i in selectedRows)
            {
                AccessPoint ap = gridView.GetRow(i) as AccessPoint;
                _accessPointToRemove.Add(ap);
                if(ap != null)
                {
                    selectedIds.Add(ap.ID);
                }
            }
            return selectedIds.ToArray();

        }
        public override void RemoveSelectedRow()
        {
            // Rows are removed by ID rather than by position, so index shifts since
            // GetSelectedRowsIds ran do not change which rows go.
            foreach (AccessPoint ap in _accessPointToRemove)
            {
                _accessPointCollection.RemoveById(ap.ID);
            }
        }
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AccessPoint row = FocusedRow as AccessPoint;
            if(row != null)
            {
                row.State = (byte)EntityState.DeletedByAnotherUser;
            }
            _accessPointCollection.ResetBindings();
        }
        public new IGlobalAccessZoneAccessPointAssignedListViewEvents EventsHandler
        {
            get
            {
                return (IGlobalAccessZoneAccessPointAssignedListViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AccessPoint[] accessUserAssets)
        {
            _accessPointCollection = new AccessPointCollection(accessUserAssets.ToList());
            this.DataSource = _accessPointCollection;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
