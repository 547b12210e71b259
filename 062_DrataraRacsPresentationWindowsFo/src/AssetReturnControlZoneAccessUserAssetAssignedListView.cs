/*
 * Grid of access-user assets already assigned, with commands to assign more and to remove
 * assignments. FillControls binds a collection kept in a field; AddRowsAndSelectIt appends to it
 * and UpdateSelectedRow replaces a row by ID. Removal takes two calls in order: GetSelectedRowsIds
 * records the selected rows and returns their IDs, then RemoveSelectedRow deletes exactly those
 * recorded rows by ID. The components container made in InitializeComponent is released in
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class AssetReturnControlZoneAccessUserAssetAssignedListView : AssignedListView, IAssetReturnControlZoneAccessUserAssetAssignedListView
    {
	    /// <summary>
	    /// Null until FillControls runs; every method that adds, replaces, removes or marks rows
	    /// works on this instance.
	    /// </summary>
	    private AccessUserAssetCollection _accessUserAssetCollection;
        /// <summary>
        /// Rows captured by the last GetSelectedRowsIds call and consumed by RemoveSelectedRow.
        /// </summary>
        private List<AccessUserAsset> _accessUserAssetToRemove;
        private System.ComponentModel.IContainer components;
	    
	    
		public AssetReturnControlZoneAccessUserAssetAssignedListView()
		{
			InitializeComponent();
		}

        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessUserAsset.ID), 1, false, 0, "", -1)
                                 .Width(50));
            // The Name column links to the asset edit command, passing the row's Name and ID.
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessUserAsset.Name), 2, false, 0, "", -1)
                                 .Caption(GridColumnNameCaption)
                                 .Width(300)
                                 .Link(EntityFormCommandCodes.AssetReturnControlZoneAccessUserAssetEdit, nameof(AccessUserAsset.Name), nameof(AccessUserAsset.ID)));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessUserAsset.Description), 3, false, 0, "", -1)
                                 .Caption(GridColumnDescriptionCaption)
                                 .Width(650));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.AssetReturnControlZoneAccessUserAssetAssign:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // Besides button state, the bar item's Tag holds whether the command is not
                    // Hidden.
                    barAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case CommandCodes.AssetReturnControlZoneAccessUserAssetRemoveAssign:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Hidden;
                    break;
                // Code 1 stops here and is not passed to the base class.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// With no focused asset row this returns the boxed int -7000 rather than null.
        /// </summary>
        public override Object GetSelectedRowId()
        {
            AccessUserAsset row = FocusedRow as AccessUserAsset;

            return row != null ? row.ID : -7000;
        }

        #region IAssetReturnControlZoneAccessUserAssetAssignedListView Members

        public IAssetReturnControlZoneAccessUserAssetAssignedListViewEvents EventsHandler
        {
            get { return (IAssetReturnControlZoneAccessUserAssetAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserAsset[] accessUserAssets)
        {
            // A null array makes ToList throw ArgumentNullException; each call replaces the bound
            // collection.
            _accessUserAssetCollection = new AccessUserAssetCollection(accessUserAssets.ToList());
            DataSource = _accessUserAssetCollection;
        }

	    /// <summary>
	    /// Null is ignored here, while any other non-asset object throws ArgumentException.
	    /// </summary>
	    public override void UpdateSelectedRow(Object data)
	    {
		    if (data == null)
		    {
			    return;
		    }

		    if (!(data is AccessUserAsset))
		    {
			    throw new ArgumentException("Invalid param type", "data");
		    }

		    AccessUserAsset accessUserAsset = (AccessUserAsset)data;

		    // Single throws InvalidOperationException unless exactly one row has this ID; that
		    // slot is overwritten with the new object.
		    _accessUserAssetCollection[_accessUserAssetCollection.IndexOf(_accessUserAssetCollection.Single(ap => ap.ID == accessUserAsset.ID))] = accessUserAsset;
	    }

	    /// <summary>
	    /// Only List&lt;AccessUserAsset&gt; or a subclass passes; an array of assets still throws.
	    /// </summary>
	    public override void AddRowsAndSelectIt(Object data)
        {
            if (!(data is List<AccessUserAsset>))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            foreach (AccessUserAsset accessUserAsset in (List<AccessUserAsset>)data)
            {
				_accessUserAssetCollection.Add(accessUserAsset);
            }

            // Called once after all rows are appended, even when the list was empty.
            MoveLast();
        }


        /// <summary>
        /// Handles come straight from gridView. The capture list is rebuilt on each call, so it
        /// reflects the selection now, not when RemoveSelectedRow later runs.
        /// </summary>
        public override Int32[] GetSelectedRowsIds()
        {
            int[] selectedRowHandles = gridView.GetSelectedRows();

            List<Int32> identifiers = new List<Int32>();

            _accessUserAssetToRemove = new List<AccessUserAsset>();
            foreach (Int32 selectedRowHandle in selectedRowHandles)
            {
                AccessUserAsset row = gridView.GetRow(selectedRowHandle) as AccessUserAsset;
                // Every handle's row is recorded, but only non-null rows yield an ID.
                _accessUserAssetToRemove.Add(row);
                if (row != null)
                {
                    identifiers.Add(row.ID);
                }
            }

            return identifiers.ToArray();
        }

        /// <summary>
        /// Needs an earlier GetSelectedRowsIds call; before it the capture list is null and this
        /// throws NullReferenceException. Rows match by ID, so a row replaced via UpdateSelectedRow
        /// is still removed.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            foreach (var accessUserAsset in _accessUserAssetToRemove)
            {
                _accessUserAssetCollection.RemoveById(accessUserAsset.ID);
            }
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AccessUserAsset accessUserAsset = FocusedRow as AccessUserAsset;

            if (accessUserAsset != null)
                accessUserAsset.State = EntityState.DeletedByAnotherUser;

            // Runs even when no row is focused, so the grid is refreshed either way.
            _accessUserAssetCollection.ResetBindings();
        }

        #endregion

        /// <summary>
        /// When disposing is false the container is left alone and only the base is called.
        /// </summary>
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
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
