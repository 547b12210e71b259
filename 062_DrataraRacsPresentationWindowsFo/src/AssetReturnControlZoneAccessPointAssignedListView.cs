/*
 * Lists the access points already assigned to an asset return zone and keeps that list in step
 * with assign and remove actions. FillControls binds an AccessPointCollection to the grid.
 * AddRowsAndSelectIt appends newly assigned points and focuses the last row. Removal takes two
 * calls in a set order: GetSelectedRowsIds records the selected rows in _accessPointToRemove, and
 * RemoveSelectedRow then deletes those rows by ID. Command states switch the assign and remove
 * buttons and store a flag in each bar item's Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Commands;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// View definuje prezentacnu logiku priradenych pristupovych bodov zony navratu majetku
    /// </summary>
    public class AssetReturnControlZoneAccessPointAssignedListView : AssignedListView, IAssetReturnControlZoneAccessPointAssignedListView
    {
        #region private properties
        private AccessPointCollection _accessPointCollection;
        /// <summary>
        /// Filled by each call to GetSelectedRowsIds and read by RemoveSelectedRow. It stays null
        /// until the first selection query, so the removal depends on that query having run first.
        /// </summary>
        private List<AccessPoint> _accessPointToRemove;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region constructors
        /// <summary>
        /// Konstruktor view
        /// </summary>
        public AssetReturnControlZoneAccessPointAssignedListView()
        {
            InitializeComponent();
        }
        #endregion

        #region methods

        #region IView Implementation

        /// <summary>
        /// Inicializacia stlpcov v grid control
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50)); 
            // The Name column carries a link tied to the assign command, given the Name and ID
            // fields.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300).Link(GridColumnCommandID.AssignAccessPointToAssetReturnZoneCommandID, "Name", "ID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(650));
        }

        /// <summary>
        /// Aktualizuje stav commandu
        /// </summary>
        /// <param name="commandState">stav commandu na aktualizovanie</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case GridColumnCommandID.AssignAccessPointToAssetReturnZoneCommandID:
                    this.AssignButtonEnabled = IsEnabled(commandState);
                    this.AssignButtonVisibility = IsVisible(commandState);
                    // The Tag holds true unless the command is Excluded. This is separate from the
                    // visibility that IsVisible sets on the line before.
                    barAssign.Tag = ((commandState != CommandState.Excluded) ? true : false);
                    break;
                case GridColumnCommandID.RemoveAccessPointFromAsetReturnZoneCommandID:
                    this.RemoveAssignButtonEnabled = IsEnabled(commandState);
                    this.RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = ((commandState != CommandState.Excluded) ? true : false);
                    break;
                // The test command is ignored here. Codes not listed in this switch go to the base
                // view.
                case (short)Dratara.Presentation.WindowsForms.Core.CommandID.TestCommandID:

                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            AccessPoint row = this.FocusedRow as AccessPoint;

            // With no AccessPoint focused this returns the fixed value -7000 rather than null,
            // unlike the assign view.
            return (row != null) ? row.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored quietly, whereas any other type that is not an
            // AccessPoint throws.
            if (data == null)
            {
                return;
            }

            if (!(data is AccessPoint))
                throw new ArgumentException("Invalid param type", "data");

            AccessPoint apWithChagedData = data as AccessPoint;
            // Single requires exactly one row with the incoming ID. The found row is swapped for
            // the new object at the same index.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == apWithChagedData.ID))] = apWithChagedData;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<AccessPoint> is accepted, so an array or any other sequence throws.
            if (!(data is List<AccessPoint>)) throw new ArgumentException("Invalid param type", "data");

            foreach (var ap in (List<AccessPoint>)data)
            {
                _accessPointCollection.Add(ap);
            }

            // MoveLast runs even when the list was empty, so focus still moves to the last row.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // The row handles come straight from gridView. For handles [0, 2], the IDs of those
            // two rows are returned in that order.
            int[] rows = gridView.GetSelectedRows();
            List<int> retVal = new List<int>();

            // A new list is started on each call, so only the latest selection is kept for
            // RemoveSelectedRow.
            _accessPointToRemove = new List<AccessPoint>();

            foreach (int row in rows)
            {
                AccessPoint ap = gridView.GetRow(row) as AccessPoint;
                _accessPointToRemove.Add(ap);
                if (ap != null)
                {
                    retVal.Add(ap.ID);
                }
            }

            return retVal.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            //aj ked je collection nastavena ako indexovana podla ID, jednoduchy remove nefungoval
            foreach (var ap in _accessPointToRemove)
            {
                // Each recorded row is removed by its ID and not by object reference.
                _accessPointCollection.RemoveById(ap.ID);
            }
        }
        
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AccessPoint ap = this.FocusedRow as AccessPoint;
            if (ap != null)
                ap.State = (byte)AccessPoint.StateEnum.DeletedByAnotherUser;
            // The State change on the focused item becomes visible only after ResetBindings
            // refreshes the bound grid.
            _accessPointCollection.ResetBindings();
        }

        #endregion IView Implementation

        #region IMiniStateView Implementation

        /// <summary>
        /// Zadefinovanie eventu spracovania
        /// </summary>
        public IAssetReturnControlZoneAccessPointAssignedListViewEvents EventsHandler
        {
            // The getter casts whatever handler the base view holds to this view's events
            // interface.
            get { return (IAssetReturnControlZoneAccessPointAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Naplni View datami.
        /// </summary>
        /// <param name="accessUserAssets">Pole pristupovych bodov</param>
        public void FillControls(AccessPoint[] accessUserAssets)
        {
            // Each call builds a fresh collection, replacing any rows added earlier through
            // AddRowsAndSelectIt.
            _accessPointCollection = new AccessPointCollection(accessUserAssets.ToList());
            this.DataSource = _accessPointCollection;
        }

        #endregion IMiniStateView Implementation

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        #endregion methods

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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

        #endregion Component Designer generated code
    }
}
