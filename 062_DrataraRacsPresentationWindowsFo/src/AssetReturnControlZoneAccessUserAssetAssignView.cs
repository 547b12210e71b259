/*
 * Grid dialog that lists access-user assets to pick for assignment. FillControls must run first:
 * it wraps the given array in a collection that becomes the grid's data source and stays in a
 * field, so UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser can change rows in
 * place. Selection is read back as IDs, and SetCommandState maps the assign command onto the OK
 * button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AssetReturnControlZoneAccessUserAssetAssignView : AssignView, IAssetReturnControlZoneAccessUserAssetAssignView
    {
        /// <summary>
        /// Null until FillControls runs, so the row-changing methods need that call first.
        /// </summary>
        private AccessUserAssetCollection _AccessUserAssetCollection;

		public AssetReturnControlZoneAccessUserAssetAssignView()
		{
			InitializeComponent();
		}

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessUserAsset.ID), 1, false, 0, "", -1)
                .Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessUserAsset.Name), 2, false, 0, "", -1)
                .Caption(GridColumnNameCaption)
                .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessUserAsset.Description), 3, false, 0, "", -1)
                .Caption(GridColumnDescriptionCaption)
                .Width(400));
        }

        #region IAssetReturnControlZoneAccessUserAssetAssignView Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Hidden hides the OK button; IsEnabled decides whether it can be clicked.
                case CommandCodes.AssetReturnControlZoneAccessUserAssetAssign:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                // Code 1 is absorbed here and not passed to the base class.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public IAssetReturnControlZoneAccessUserAssetAssignViewEvents EventsHandler
        {
            get { return (IAssetReturnControlZoneAccessUserAssetAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A null array makes ToList throw ArgumentNullException; each call replaces the previous
        /// collection.
        /// </summary>
        public void FillControls(AccessUserAsset[] accessUserAssets)
        {
            _AccessUserAssetCollection = new AccessUserAssetCollection(accessUserAssets.ToList());
            DataSource = _AccessUserAssetCollection;
        }

        /// <summary>
        /// Gives null when nothing is focused or the focused row is not an AccessUserAsset.
        /// </summary>
        public override Object GetSelectedRowId()
        {
            AccessUserAsset row = FocusedRow as AccessUserAsset;

            return row != null ? (Object) row.ID : null;
        }


        /// <summary>
        /// Rows that are not AccessUserAsset are skipped, so handles {0, 3} with both rows valid
        /// give two IDs, and no selection gives an empty array.
        /// </summary>
        public override Object[] GetSelectedRowIds()
        {
            int[] selectedRowHandles = GetSelectedRowsHandles();

            List<Object> identifiers = new List<Object>();

            foreach (int selectedRowHandle in selectedRowHandles)
            {
                AccessUserAsset row = GetRow(selectedRowHandle) as AccessUserAsset;

                if (row != null)
                {
                    identifiers.Add(row.ID);
                }
            }

            return identifiers.ToArray();

        }

        /// <summary>
        /// Null fails the type test too and throws ArgumentException.
        /// </summary>
        public override void UpdateSelectedRow(Object data)
        {
            if (!(data is AccessUserAsset))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            AccessUserAsset AccessUserAsset = (AccessUserAsset)data;

            // Single throws InvalidOperationException unless exactly one row has this ID; that
            // slot is then overwritten with the new object.
            _AccessUserAssetCollection[_AccessUserAssetCollection.IndexOf(_AccessUserAssetCollection.Single(ap => ap.ID == AccessUserAsset.ID))] = AccessUserAsset;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AccessUserAsset accessUserAsset = FocusedRow as AccessUserAsset;

            if (accessUserAsset != null)
                accessUserAsset.State = EntityState.DeletedByAnotherUser;

            // Runs even when no row is focused, so the grid is refreshed either way.
            _AccessUserAssetCollection.ResetBindings();
        }

        /// <summary>
        /// Empty here; the assigned list views forward this call to their events handler.
        /// </summary>
        public void OnTestCommand()
        {
        }

        #endregion
    }
}
