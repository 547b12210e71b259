/*
 * Lists the access credentials that are already assigned, with Add, Assign and Remove toolbar
 * actions whose state follows the matching commands. Both Add buttons raise one credential-add
 * event on the events handler. Rows come in through FillControls and AddRowsAndSelectIt and change
 * through UpdateSelectedRow. Removal takes two steps: GetSelectedRowsIds records the selected
 * credentials, and RemoveSelectedRow later deletes exactly those by ID, so the ID call must come
 * first. The Disable column shows values through a combo editor that FillCredentialDisabledList
 * fills after the columns exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class AccessUserGroupAccessCredentialAssignedListView : AssignedListView, IAccessUserGroupAccessCredentialAssignedListView
	{
        #region Data Declaration

        /// <summary>
        /// Bound collection behind the grid; FillControls replaces it, and the add, update and
        /// remove methods change it in place.
        /// </summary>
        private AccessCredentialCollection _accessCredentialCollection;
        /// <summary>
        /// Snapshot of the rows selected at the last GetSelectedRowsIds call; null until that first
        /// call.
        /// </summary>
        private List<AccessCredential> _accessCredentialToRemove;

        #endregion

        #region Constructors

        public AccessUserGroupAccessCredentialAssignedListView()
        {
            InitializeComponent();

            // Forces the Add button visible; its enabled state still comes from the
            // AccessCredentialAssign command.
            AddButtonVisibility = BarItemVisibility.Always;
            // The bar item and the toolbar button share one handler, so a click on either raises
            // the same credential-add event.
            barAdd.ItemClick += AddCredentialButtonClick;
            AssignedListControlToolbar.btnAdd.ItemClick += AddCredentialButtonClick;
        }

        #endregion

        #region Local Events Handlers

        void AddCredentialButtonClick(object sender, ItemClickEventArgs e)
        {
            OnCredentialAddCommand();
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Combo editor for the Disable column, created in InitGridColumns and refilled by
        /// FillCredentialDisabledList.
        /// </summary>
        private RepositoryItemImageComboBox _statusRepositoryItem;


        protected override void InitGridColumns()
        {
            // The editor is created before the columns so the Disable column can be given it
            // below.
            _statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();

            AddColumnToGrid(GridControlHelper
                               .CreateColumn("ID", 1)
                               .Width(35));

            // The Name cell is linked to the Assign command with the Name and ID fields.
            AddColumnToGrid(
                            GridControlHelper
                                .CreateColumn("Name", 2)
                                .Caption(GridColumnNameCaption)
                                .Width(350)
                                .Link(CommandCodes.Assign, "Name", "ID"));

            // Disable values are shown through the combo editor, which displays the text of the
            // item whose value matches the cell.
            AddColumnToGrid(
                           GridControlHelper
                               .CreateColumn("Disable", 3)
                               .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                               .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                               .Caption(GridColumnStatusCaption)
                               .Width(100)
                               .RepositoryItem(_statusRepositoryItem)
                           );
            AddColumnToGrid(
                           GridControlHelper
                               .CreateColumn("Description", 4)
                               .Caption(GridColumnDescriptionCaption)
                               .Width(1300)
                           );
        }

        /// <summary>
        /// AccessCredentialAssign only toggles whether Add is enabled. Assign and RemoveAssign also
        /// set visibility and store in their bar item's Tag whether the state is not Hidden. Test
        /// is consumed; other commands go to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.AccessCredentialAssign:
                    AddButtonEnabled = IsEnabled(commandState);
                    break;
                case CommandCodes.Assign:
                    {
                        AssignButtonEnabled = IsEnabled(commandState);
                        AssignButtonVisibility = IsVisible(commandState);
                        barAssign.Tag = commandState != CommandState.Hidden;
                    }
                    break;
                case CommandCodes.RemoveAssign:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case CommandCodes.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the constant -7000 when the focused row is not an AccessCredential.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var accessCredential = FocusedRow as AccessCredential;
            if (accessCredential != null)
                return accessCredential.ID;
            return -7000;
        }

        /// <summary>
        /// A null argument is ignored, while a wrong type throws. Otherwise the single item with
        /// the same ID is replaced at its index, e.g. IDs [4, 9, 12] with data ID 12 replace index
        /// 2.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
                return;
            if (!(data is AccessCredential))
                throw new ArgumentException(@"Invalid param type", nameof(data));

            var accessCredential = data as AccessCredential;

            _accessCredentialCollection[_accessCredentialCollection.IndexOf(_accessCredentialCollection.Single(ap => ap.ID == accessCredential.ID))] = accessCredential;
        }

        /// <summary>
        /// Only a List&lt;AccessCredential&gt; is accepted, so an array throws. Each credential is
        /// appended, then MoveLast moves focus to the last row, which is the last one added; an
        /// empty list adds nothing but still moves focus.
        /// </summary>
        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<AccessCredential>))
                throw new ArgumentException(@"Invalid param type", nameof(data));

            foreach (var accessCredential in data as List<AccessCredential>)
            {
                _accessCredentialCollection.Add(accessCredential);
            }
            
            MoveLast();
        }

        /// <summary>
        /// Reads selected handles straight from gridView and rebuilds the removal snapshot on each
        /// call, so a later RemoveSelectedRow removes whatever this call saw.
        /// </summary>
        public override int[] GetSelectedRowsIds()
        {
            var rows = gridView.GetSelectedRows();

            var ids = new List<int>();

            _accessCredentialToRemove = new List<AccessCredential>();

            foreach (var row in rows)
            {
                var selected = gridView.GetRow(row) as AccessCredential;
                _accessCredentialToRemove.Add(selected);
                ids.Add(selected.ID);
            }

            return ids.ToArray();
        }

        /// <summary>
        /// Uses the snapshot from GetSelectedRowsIds rather than the current selection, and removes
        /// each credential by ID.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            foreach (var accessCredential in _accessCredentialToRemove)
            {
                _accessCredentialCollection.RemoveById(accessCredential.ID);
            }
        }

        #endregion

        #region IAccessUserGroupAccessCredentialAssignedListView interface implementation

        /// <summary>
        /// Marks the focused credential, then ResetBindings redraws the grid so the state shows.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var accessUserPersonCredential = FocusedRow as AccessCredential;
            accessUserPersonCredential.State = EntityState.DeletedByAnotherUser;
            _accessCredentialCollection.ResetBindings();
        }

        /// <summary>
        /// Casts the base handler to this view's events interface; the setter stores it in the
        /// base.
        /// </summary>
        public new IAccessUserGroupAccessCredentialAssignedListViewEvents EventsHandler
        {
            get => (IAccessUserGroupAccessCredentialAssignedListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Copies the array into a new bound collection, replacing all earlier rows.
        /// </summary>
        public void FillControls(AccessCredential[] accessCredentials)
        {
            _accessCredentialCollection = new AccessCredentialCollection(accessCredentials.ToList());
            DataSource = _accessCredentialCollection;
        }

        /// <summary>
        /// Clears the items, then adds one per ListItem with Name as text, int.Parse(Value) as
        /// value and image index -1 for no image. Example: Name "Off", Value "1" shows "Off" for
        /// editor value 1. Non-integer Value text throws FormatException.
        /// </summary>
        public void FillCredentialDisabledList(IList<ListItem> listItems)
        {
            _statusRepositoryItem.Items.Clear();
            foreach (var item in listItems)
            {
                _statusRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Name, int.Parse(item.Value), -1));
            }
        }

        /// <summary>
        /// Does nothing without an events handler.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Called by both Add buttons; does nothing without an events handler.
        /// </summary>
        public void OnCredentialAddCommand()
        {
            EventsHandler?.OnCredentialAddCommand();
        }

        #endregion

        #region Localization

        /// <summary>
        /// Caption read by InitGridColumns for the Disable column.
        /// </summary>
        public string GridColumnStatusCaption { get; set; }

        #endregion
    }
}
