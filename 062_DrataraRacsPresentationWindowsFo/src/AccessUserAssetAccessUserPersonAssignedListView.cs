/*
 * A Windows Forms assigned-list view that shows AccessUserPerson records in a grid with ID, Name
 * and Description columns, and maps command states onto its Assign and Remove Assign buttons. The
 * records live in an AccessUserPersonCollection that becomes the grid's data source. FillControls
 * must run first, because the update, add, remove and deleted-marking overrides all work on that
 * collection. Removal takes two steps: SetLastRemovedPersonsIds stores IDs, and RemoveSelectedRow
 * later removes exactly those IDs. Grid selection is reported back to callers as record IDs.
 */
using DevExpress.Xpf.CodeView;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Communication.Valnerio;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core.CommandHandlers;
using Dratara.Presentation.WindowsForms.Core.Routers.Common;
using Dratara.Presentation.WindowsForms.Core.Routers.Common.ResultProcessors;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core.ViewInjectionParameters;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.ViewInjectionParameters;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enums;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Domain.MainModule.PopUpFilterBuilder;
using Dratara.Racs.Domain.MainModule.QueryObject;
using Dratara.Racs.Domain.MainModule.QueryObject.SearchField;
using Dratara.Racs.Domain.MainModule.QueryObject.SortField;
using Dratara.Racs.Domain.MainModule.QueryObjectTranslators;
using Dratara.Racs.Presentation.WindowsForms.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views;
using Dratara.Presentation.Utils.Helpers.Grid;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessUserAssetAccessUserPersonAssignedListView : AssignedListView,
                                                                  IAccessUserAssetAccessUserPersonAssignedListView,
                                                                  IAccessUserAssetAccessUserPersonAssignedListViewEvents
    {
        #region Fields

        /// <summary>
        /// Stays null until FillControls creates it and binds it to the grid.
        /// </summary>
        AccessUserPersonCollection _accessUserPersonCollection;

        /// <summary>
        /// Set by SetLastRemovedPersonsIds and read only by RemoveSelectedRow. Stays null until
        /// set.
        /// </summary>
        int[] _accessUserPersonIdsToRemove;

        private System.ComponentModel.IContainer components;

        #endregion
        #region Constructors

        /// <summary>
        ///     constructor
        /// </summary>
        public AccessUserAssetAccessUserPersonAssignedListView() : base()
        {
            InitializeComponent();
        }

        #endregion

        #region IAssignedListView Members

        /// <summary>
        /// Columns are added in positions 1 to 3. Only the Name column gets a link, built from the
        /// code 1027 and the Name and ID fields.
        /// </summary>
        protected override void InitGridColumns()
        {
            //gridColumnId
            base.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .Width(50));

            //gridColumnName
            base.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                                                  .Caption(base.GridColumnNameCaption)
                                                  .Width(300)
                                                  .Link((short)1027, "Name", "ID"));

            //gridColumnDescription
            base.AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3)
                                                  .Caption(base.GridColumnDescriptionCaption)
                                                  .Width(650));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1028 drives the Assign button, code 1048 drives the Remove Assign button, code
            // 1 is dropped, and any other code goes to the base class. Each button's Tag holds
            // true for every state except Disabled.
            switch (command.CommandCode)
            {
                case 1028:
                    this.AssignButtonEnabled = this.IsEnabled(commandState);
                    this.AssignButtonVisibility = this.IsVisible(commandState);
                    this.barAssign.Tag = commandState != CommandState.Disabled;
                    break;

                case 1048:
                    this.RemoveAssignButtonEnabled = this.IsEnabled(commandState);
                    this.RemoveAssignButtonVisibility = this.IsVisible(commandState);
                    this.barRemoveAssign.Tag = commandState != CommandState.Disabled;
                    break;

                // Code 1 is consumed here and never reaches the base handler.
                case 1:
                    break;

                default: base.SetCommandState(command, commandState); break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Yields the focused record's ID. If nothing is focused, or the focused row is not an
            // AccessUserPerson, it returns -7000 rather than null.
            AccessUserPerson Selected_AccessUserPerson = this.FocusedRow as AccessUserPerson;
            if (Selected_AccessUserPerson != null)
                return (object)Selected_AccessUserPerson.ID;

            return -7000;
        }
        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored. Any non-null value that is not an AccessUserPerson
            // throws ArgumentException.
            if (data == null)
            {
                return;
            }

            if (!(data is AccessUserPerson))
                throw new ArgumentException("Invalid param type", nameof(data));

            AccessUserPerson updatedAccessUserAsset = data as AccessUserPerson;
            // Replaces the stored entry that has the same ID, at its current index. For example,
            // an update with ID 5 overwrites the element holding ID 5. Single throws if no entry,
            // or more than one entry, has that ID.
            _accessUserPersonCollection[_accessUserPersonCollection.IndexOf(_accessUserPersonCollection.Single(ap => ap.ID == updatedAccessUserAsset.ID))] = updatedAccessUserAsset;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<AccessUserPerson> passes this check; null also throws. The new rows are
            // appended to the end of the collection before MoveLast is called.
            if (!(data is List<AccessUserPerson>))
                throw new ArgumentException("Invalid param type", nameof(data));

            _accessUserPersonCollection.AddRange(data as List<AccessUserPerson>);
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // GetSelectedRows returns grid row handles. Each handle is resolved to its
            // AccessUserPerson, and the IDs are collected in the order the handles come back.
            int[] selectedItemsIndexArray = this.gridView.GetSelectedRows();
            List<int> selectedContentItemIds = new List<int>();

            foreach (int index in selectedItemsIndexArray)
            {
                var data = this.gridView.GetRow(index) as AccessUserPerson;
                selectedContentItemIds.Add(data.ID);
            }

            return selectedContentItemIds.ToArray();
        }

        public void SetLastRemovedPersonsIds(int[] ids)
        {
            _accessUserPersonIdsToRemove = ids;
        }

        public override void RemoveSelectedRow()
        {
            // Removes the IDs stored by the last SetLastRemovedPersonsIds call, not the current
            // grid selection, so that call must come first.
            foreach (int id in _accessUserPersonIdsToRemove)
            {
                _accessUserPersonCollection.RemoveById(id);
            }
        }

        /// <summary>
        /// Marks the focused record by setting its State to 0x04, then calls ResetBindings so the
        /// bound grid picks up the change.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserPerson).State = (byte)0x04;
            _accessUserPersonCollection.ResetBindings();
        }
        #endregion

        #region IAccessUserAssetAccessUserPersonAssignedListView

        /// <summary>
        /// Hides the base property and exposes the handler typed as
        /// IAccessUserAssetAccessUserPersonAssignedListViewEvents. The getter casts whatever the
        /// base holds, and the setter stores into the base.
        /// </summary>
        public new IAccessUserAssetAccessUserPersonAssignedListViewEvents EventsHandler
        {
            get { return (IAccessUserAssetAccessUserPersonAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserPerson[] accessUserAssests)
        {
            // Replaces any earlier collection, so rows from a previous fill are dropped. Passing a
            // null array makes ToList throw ArgumentNullException.
            _accessUserPersonCollection = new AccessUserPersonCollection(accessUserAssests.ToList());
            base.DataSource = _accessUserPersonCollection;
        }

        public void OnTestCommand()
        {
            // Forwards the call only when a handler is attached; otherwise it does nothing.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release its own resources.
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
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion
    }
}
