/*
 * Lists VirtualTerminalFunctionKey rows in the inherited grid, bound to a
 * VirtualTerminalFunctionKeyCollection that FillControls creates. UpdateSelectedRow,
 * AddRowAndSelectIt, RemoveSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser change that
 * collection in place, so FillControls must run before them. SetCommandState maps three command
 * codes onto the add, edit and delete buttons and passes the rest to the base view.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class VirtualTerminalFunctionKeyListView : ListView, IVirtualTerminalFunctionKeyListView
    {
        /// <summary>
        /// Set only by FillControls and used as the grid's DataSource, so changes made to it show
        /// up in the grid.
        /// </summary>
        private VirtualTerminalFunctionKeyCollection _virtualTerminalFunctionKeyCollection;

        public VirtualTerminalFunctionKeyListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defines the ID, key, function and description columns in that order. Only the ID caption
        /// is fixed; the others come from caption properties that must be set before this runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            this.SetColumnPanelRowHeight(60);

            this.AddColumnToGrid(GridControlHelper.CreateColumn(nameof(VirtualTerminalFunctionKey.ID), 1, false, 0, "", -1).Caption("ID").Width(40));

            this.AddColumnToGrid(GridControlHelper.CreateColumn(nameof(VirtualTerminalFunctionKey.KeyCodeDisplayName), 2, false, 0, "", -1).Caption(GridColumnKeyCodeCaption).Width(100));
            this.AddColumnToGrid(GridControlHelper.CreateColumn(nameof(VirtualTerminalFunctionKey.FunctionDisplayName), 3, false, 0, "", -1).Caption(GridColumnFunctionCaption).Width(300));
            this.AddColumnToGrid(GridControlHelper.CreateColumn(nameof(VirtualTerminalFunctionKey.Description), 4, false, 0, "", -1).Caption(GridColumnDescriptionCaption).Width(300));
        }

        /// <summary>
        /// For codes 1130, 1131 and 1132, the toolbar button and the bar item get the same enabled
        /// and visible state, but only when the matching button visibility is Always. Tag records
        /// whether the state is anything but Hidden. Code 1 is ignored, and all other codes go to
        /// the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1130:
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        this.ListControlToolbar.btnAdd.Enabled = this.IsEnabled(commandState);
                        this.ListControlToolbar.btnAdd.Visibility = this.IsVisible(commandState);
                        this.barAdd.Enabled = this.IsEnabled(commandState);
                        this.barAdd.Visibility = this.IsVisible(commandState);
                        this.barAdd.Tag = commandState != CommandState.Hidden;
                    }

                    break;
                case 1131:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        this.ListControlToolbar.btnEdit.Enabled = this.IsEnabled(commandState);
                        this.ListControlToolbar.btnEdit.Visibility = this.IsVisible(commandState);
                        this.barEdit.Enabled = this.IsEnabled(commandState);
                        this.barEdit.Visibility = this.IsVisible(commandState);
                        this.barEdit.Tag = commandState != CommandState.Hidden;
                    }

                    break;
                case 1132:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        this.ListControlToolbar.btnDelete.Enabled = this.IsEnabled(commandState);
                        this.ListControlToolbar.btnDelete.Visibility = this.IsVisible(commandState);
                        this.barDelete.Enabled = this.IsEnabled(commandState);
                        this.barDelete.Visibility = this.IsVisible(commandState);
                        this.barDelete.Tag = commandState != CommandState.Hidden;
                    }

                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused key's ID, or -7000 when no row is focused or the row is not a
        /// VirtualTerminalFunctionKey.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var item = FocusedRow as VirtualTerminalFunctionKey;

            if (item != null)
            {
                return item.ID;
            }

            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is VirtualTerminalFunctionKey))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var item = data as VirtualTerminalFunctionKey;

            // Single throws InvalidOperationException unless exactly one row has the item's ID.
            // The match is then replaced at its index, so the row keeps its position.
            _virtualTerminalFunctionKeyCollection[_virtualTerminalFunctionKeyCollection.IndexOf(_virtualTerminalFunctionKeyCollection.Single(fk => fk.ID == item.ID))] = item;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is VirtualTerminalFunctionKey))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // The new item is appended and focus then moves to the last grid row.
            _virtualTerminalFunctionKeyCollection.Add(data as VirtualTerminalFunctionKey);
            this.MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _virtualTerminalFunctionKeyCollection.Remove(FocusedRow as VirtualTerminalFunctionKey);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as VirtualTerminalFunctionKey).State = (byte)4;

            // Makes bound controls reread every item, so the State just set on the focused row is
            // redrawn.
            _virtualTerminalFunctionKeyCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with a typed view; the getter throws InvalidCastException if the
        /// base handler does not implement IVirtualTerminalFunctionKeyListViewEvents.
        /// </summary>
        public new IVirtualTerminalFunctionKeyListViewEvents EventsHandler
        {
            get { return (IVirtualTerminalFunctionKeyListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<VirtualTerminalFunctionKey> virtualTerminalFunctionKeys)
        {
            // ToList copies the incoming list, so later changes to the caller's list do not reach
            // the grid.
            _virtualTerminalFunctionKeyCollection = new VirtualTerminalFunctionKeyCollection(virtualTerminalFunctionKeys.ToList());
            this.DataSource = _virtualTerminalFunctionKeyCollection;
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Caption for the key-code column, read when InitGridColumns builds the grid.
        /// </summary>
        public string GridColumnKeyCodeCaption { get; set; }

        public string GridColumnFunctionCaption { get; set; }
    }
}
