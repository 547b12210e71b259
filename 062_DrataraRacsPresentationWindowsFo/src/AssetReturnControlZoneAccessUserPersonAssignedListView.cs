/*
 * Grid of access-user persons already assigned, with commands to assign more and to remove
 * assignments. FillControls binds a person collection kept in a field; AddRowsAndSelectIt appends
 * to it and UpdateSelectedRow replaces a row by ID. Removing is a two-call sequence:
 * GetSelectedRowsIds records the selected rows and returns their IDs, then RemoveSelectedRow
 * deletes those recorded rows by ID. InitializeComponent creates the components container that
 * Dispose releases.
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
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class AssetReturnControlZoneAccessUserPersonAssignedListView : AssignedListView, IAssetReturnControlZoneAccessUserPersonAssignedListView
    {
	    /// <summary>
	    /// Null until FillControls runs; adding, replacing, removing and marking rows all use this
	    /// instance.
	    /// </summary>
	    private AccessUserPersonCollection _accessUserPersonCollection;
        /// <summary>
        /// Rows captured by the latest GetSelectedRowsIds call, read later by RemoveSelectedRow.
        /// </summary>
        private List<AccessUserPerson> _accessUserPersonToRemove;
        private System.ComponentModel.IContainer components;
	    
	    
		public AssetReturnControlZoneAccessUserPersonAssignedListView()
		{
			InitializeComponent();
		}

        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessUserPerson.ID), 1, false, 0, "", -1)
                                 .Width(50));
            // The Name column links to the person edit command, passing the row's Name and ID.
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessUserPerson.Name), 2, false, 0, "", -1)
                                 .Caption(GridColumnNameCaption)
                                 .Width(300)
                                 .Link(EntityFormCommandCodes.AssetReturnControlZoneAccessUserPersonEdit, nameof(AccessUserPerson.Name), nameof(AccessUserPerson.ID)));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessUserPerson.Description), 3, false, 0, "", -1)
                                 .Caption(GridColumnDescriptionCaption)
                                 .Width(650));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.AssetReturnControlZoneAccessUserPersonAssign:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // The bar item's Tag keeps whether the command is anything but Hidden.
                    barAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case CommandCodes.AssetReturnControlZoneAccessUserPersonRemoveAssign:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Hidden;
                    break;
                // Code 1 is swallowed here and never reaches the base class.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// With no focused person row the result is the boxed int -7000, not null.
        /// </summary>
        public override Object GetSelectedRowId()
        {
            AccessUserPerson row = FocusedRow as AccessUserPerson;

            return row != null ? row.ID : -7000;
        }

        #region IAssetReturnControlZoneAccessUserPersonAssignedListView Members

        public IAssetReturnControlZoneAccessUserPersonAssignedListViewEvents EventsHandler
        {
            get { return (IAssetReturnControlZoneAccessUserPersonAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Each call discards the previous collection; a null array makes ToList throw
        /// ArgumentNullException.
        /// </summary>
        public void FillControls(AccessUserPerson[] accessUserAssets)
        {
            _accessUserPersonCollection = new AccessUserPersonCollection(accessUserAssets.ToList());
            DataSource = _accessUserPersonCollection;
        }

        /// <summary>
        /// A null argument is silently ignored; any other non-person object throws
        /// ArgumentException.
        /// </summary>
        public override void UpdateSelectedRow(Object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is AccessUserPerson))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            AccessUserPerson accessUserPerson = (AccessUserPerson)data;

            // Single throws InvalidOperationException when zero or several rows share the ID;
            // otherwise that row's slot gets the new object.
            _accessUserPersonCollection[_accessUserPersonCollection.IndexOf(_accessUserPersonCollection.Single(ap => ap.ID == accessUserPerson.ID))] = accessUserPerson;
        }

        /// <summary>
        /// The type test admits only List&lt;AccessUserPerson&gt; or a subclass, so arrays throw.
        /// </summary>
        public override void AddRowsAndSelectIt(Object data)
        {
            if (!(data is List<AccessUserPerson>))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            foreach (AccessUserPerson accessUserAsset in (List<AccessUserPerson>)data)
            {
				_accessUserPersonCollection.Add(accessUserAsset);
            }

            // MoveLast runs once after the whole batch, even for an empty list.
            MoveLast();
        }


        /// <summary>
        /// Reads handles from gridView and rebuilds the capture list each time, so removal later
        /// acts on the selection as it was at this call.
        /// </summary>
        public override Int32[] GetSelectedRowsIds()
        {
            int[] selectedRowHandles = gridView.GetSelectedRows();

            List<Int32> identifiers = new List<Int32>();

            _accessUserPersonToRemove = new List<AccessUserPerson>();
            foreach (Int32 selectedRowHandle in selectedRowHandles)
            {
                AccessUserPerson row = gridView.GetRow(selectedRowHandle) as AccessUserPerson;
                // Every handle's row is kept for removal, while only non-null rows add an ID.
                _accessUserPersonToRemove.Add(row);
                if (row != null)
                {
                    identifiers.Add(row.ID);
                }
            }

            return identifiers.ToArray();
        }

        /// <summary>
        /// Must follow GetSelectedRowsIds; otherwise the capture list is null and the loop throws
        /// NullReferenceException. Removal is by ID, so rows replaced in the meantime still go.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            foreach (var accessUserAsset in _accessUserPersonToRemove)
            {
                _accessUserPersonCollection.RemoveById(accessUserAsset.ID);
            }
        }

        public void OnTestCommand()
        {
            // Skipped when no events handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AccessUserPerson accessUserAsset = FocusedRow as AccessUserPerson;

            if (accessUserAsset != null)
                accessUserAsset.State = EntityState.DeletedByAnotherUser;

            // Called whether or not a row was focused, so the grid re-reads the collection each
            // time.
            _accessUserPersonCollection.ResetBindings();
        }

        #endregion

        /// <summary>
        /// Only an explicit dispose releases the container; with disposing false just the base
        /// runs.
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
