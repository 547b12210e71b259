/*
 * Lists the persons assigned to a user group and raises add, assign and remove commands through
 * its events handler. The toolbar Add button and the bar Add item both call OnAddPersonCommand,
 * which passes the request on to the handler. Rows are removed in two steps. GetSelectedRowsIds
 * records the selected persons and returns their IDs, then RemoveSelectedRow drops every
 * collection row whose ID was recorded. FillControls must run first, because the add, update and
 * remove methods all work on the collection it creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common.ExtensionMethods;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessUserGroupAccessUserPersonAssignedListView : AssignedListView, IAccessUserGroupAccessUserPersonAssignedListView
    {
        private AccessUserPersonCollection _accessUserPersonCollection;
        /// <summary>
        /// Snapshot filled by GetSelectedRowsIds and read by RemoveSelectedRow; it is null until
        /// the first call and is replaced on each later one.
        /// </summary>
        private List<AccessUserPerson> _accessUserPersonsToRemove;
        private System.ComponentModel.IContainer components;

        public AccessUserGroupAccessUserPersonAssignedListView()
        {
            InitializeComponent();
            // Add is always visible; command 1078 only changes whether it is enabled.
            AddButtonVisibility = BarItemVisibility.Always;
            // Both Add entry points share one handler.
            AssignedListControlToolbar.btnAdd.ItemClick += AddPersonButtonClick;
            barAdd.ItemClick += AddPersonButtonClick;
        }

        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300).Link((short)1027, "Name", "ID"));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(650));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Codes 1028 and 1048 set both enablement and visibility. They also store in the
                // bar item's Tag whether the state is anything but Hidden.
                case 1078:
                    AddButtonEnabled = IsEnabled(commandState);
                    break;
                case 1028:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = this.IsVisible(commandState);
                    barAssign.Tag = (commandState != CommandState.Hidden);
                    break;
                case 1048:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = this.IsVisible(commandState);
                    barRemoveAssign.Tag = (commandState != CommandState.Hidden);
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
            var selected = FocusedRow as AccessUserPerson;
            // With no AccessUserPerson focused this returns -7000, not null.
            return selected?.ID ?? -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is silently ignored; any other type that is not an AccessUserPerson
            // throws.
            if (data == null)
            {
                return;
            }
            if (!(data is AccessUserPerson))
                throw new ArgumentException("Invalid param type", "data");
            var userPerson = data as AccessUserPerson;
            // Single throws unless exactly one row has this ID; the match is replaced at its
            // index.
            _accessUserPersonCollection[_accessUserPersonCollection.IndexOf(_accessUserPersonCollection.Single(ap => ap.ID == userPerson.ID))] =
                userPerson;
        }


        public override void AddRowsAndSelectIt(object data)
        {
            try
            {
                // The try/finally pairs every BeginDataUpdate with EndDataUpdate, even if the cast
                // or an Add throws. The data must be an IEnumerable<AccessUserPerson>.
                gridView.BeginDataUpdate();
                foreach (AccessUserPerson accessUserPerson in (IEnumerable<AccessUserPerson>) data)
                {
                    _accessUserPersonCollection.Add(accessUserPerson);
                }
            }
            finally
            {
                gridView.EndDataUpdate();
            }
            // After the rows are added, focus moves to the last row.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // Each selected row handle is read back as an AccessUserPerson. The IDs go to the
            // caller and the objects are kept for RemoveSelectedRow.
            var rowIds = gridView.GetSelectedRows();
            var accessUserPersonIds = new List<int>(rowIds.Length);
            _accessUserPersonsToRemove = new List<AccessUserPerson>(rowIds.Length);
            foreach (var rowId in rowIds)
            {
                var accessUserPerson = (AccessUserPerson) gridView.GetRow(rowId);
                accessUserPersonIds.Add(accessUserPerson.ID);
                _accessUserPersonsToRemove.Add(accessUserPerson);
            }
            return accessUserPersonIds.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            try
            {
                gridView.BeginDataUpdate();
                // The IDs go into a set so each row check is a single lookup. Matching is by ID,
                // so every row with a recorded ID is removed, duplicates included.
                var accessUserPersonIds = _accessUserPersonsToRemove.Select(p => p.ID).ToHashSet();
                // The loop runs backwards so that RemoveAt never shifts indexes still to be
                // visited. For example, with 5 rows, removing index 3 leaves indexes 0 to 2 where
                // they were.
                for (var i = _accessUserPersonCollection.Count - 1; i >= 0; i--)
                {
                    AccessUserPerson person = _accessUserPersonCollection[i];
                    if (accessUserPersonIds.Contains(person.ID))
                    {
                        _accessUserPersonCollection.RemoveAt(i);                        
                    }
                }
            }
            finally
            {
                gridView.EndDataUpdate();
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserPerson).State = (byte) EntityState.Deleted;
            _accessUserPersonCollection.ResetBindings();
        }

        public IAccessUserGroupAccessUserPersonAssignedListViewEvents EventsHandler
        {
            get { return (IAccessUserGroupAccessUserPersonAssignedListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserPerson[] accessUserPersons)
        {
            _accessUserPersonCollection = new
                AccessUserPersonCollection(accessUserPersons.ToList());
            DataSource = _accessUserPersonCollection;
        }

        public void OnTestCommand()
        {
            // Without a handler, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        private void AddPersonButtonClick(object sender, ItemClickEventArgs e)
        {
            OnAddPersonCommand();
        }

        public void OnAddPersonCommand()
        {
            EventsHandler?.OnAddPersonCommand();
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
