/*
 * Shows AccessUserAsset rows in a grid inherited from AssignView, reports the focused and selected
 * IDs back to the caller, and updates rows in place. FillControls must run first, because it
 * builds the collection that the grid binds to and that UpdateSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser later change. SetCommandState maps one command code onto
 * the OK button, ignores code 1 and passes every other code to the base class.
 */
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class AccessUserPersonAccessUserAssetAssignView : AssignView, IAccessUserPersonAccessUserAssetAssignView
    {
        /// <summary>
        /// Created by FillControls and shared with the update and deleted-flag methods; each
        /// FillControls call replaces it with a new collection.
        /// </summary>
        private AccessUserAssetCollection _accessUserAssetCollection;

        public AccessUserPersonAccessUserAssetAssignView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Enabled follows IsEnabled, while Visible stays true for every state except
                // NotAccessible.
                case 1027:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.NotAccessible;
                    break;
                // Code 1 is caught here so the base class never handles it.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public new IAccessUserPersonAccessUserAssetAssignViewEvents EventsHandler
        {
            // Casts whatever the base holds, so a handler of another type throws
            // InvalidCastException on read.
            get { return (IAccessUserPersonAccessUserAssetAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserAsset[] accessUserAssets)
        {
            _accessUserAssetCollection = new AccessUserAssetCollection(accessUserAssets.ToList());
            DataSource = _accessUserAssetCollection;
        }

        public override object GetSelectedRowId()
        {
            // With no focused AccessUserAsset row the result is null; a focused row with ID 7
            // yields a boxed 7.
            return FocusedRow is AccessUserAsset row ? row.ID : (object)null;
        }

        public override object[] GetSelectedRowIds()
        {
            return GetSelectedRowsHandles().Select(rowHandle => GetRow(rowHandle) as AccessUserAsset).Select(accessUserAsset => accessUserAsset.ID).Cast<object>().ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessUserAsset))
                throw new ArgumentException("Invalid param type", nameof(data));

            AccessUserAsset accessUserAsset = (data as AccessUserAsset);
            // Finds the one item with a matching ID and overwrites it at that index; Single throws
            // if no item or more than one item matches.
            _accessUserAssetCollection[_accessUserAssetCollection.IndexOf(_accessUserAssetCollection.Single(ap => ap.ID == accessUserAsset.ID))] = accessUserAsset;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserAsset).State = (byte)AccessUserAssetState.DeletedByAnotherUser;
            // The State change is made on the item itself, so the bindings are reset for the grid
            // to show the new value.
            _accessUserAssetCollection.ResetBindings();
        }

        #region Command Implementation
        public void OnTestCommand()
        {
        }
        #endregion
    }
}
