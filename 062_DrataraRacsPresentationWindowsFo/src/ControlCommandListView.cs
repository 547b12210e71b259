/*
 * Shows control commands in a grid list view and adds a "Remote command" button to both the
 * toolbar and the popup menu. The constructor creates the two bar items, OnViewLoaded wires them
 * to one click handler, and SetCommandState keeps them in step. FillControls must run before the
 * row-editing methods, because they all work on the collection it creates and binds as the grid's
 * DataSource. User actions are passed on through the EventsHandler cast to
 * IControlCommandListViewEvents.
 */
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using System;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class ControlCommandListView : ListView, IControlCommandListView
    {
        /// <summary>
        /// Bound to the grid by FillControls, so changes made here show up as grid rows. It is null
        /// until FillControls runs.
        /// </summary>
        private ControlCommandCollection _controlCommandCollection;
        private BarButtonItem _toolbarItemRemoteCommand;
        private BarItem _popupMenuItemRemoteCommand;
        private System.ComponentModel.IContainer components;

        public ControlCommandListView()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the bar items exist before anything sets their
            // caption or subscribes to their ItemClick.
            CreateRemoteCommandItem();
        }

        private void CreateRemoteCommandItem()
        {
            _toolbarItemRemoteCommand = ListControlToolbar.AddBarButton("_toolbarItemRemoteCommand", 
                                                                        "Remote command", 
                                                                        4, 
                                                                        Resources.remote_command_color_16x16, 
                                                                        true, 
                                                                        BarItemLinkAlignment.Default);

            _popupMenuItemRemoteCommand = base.AddBarItemToPopUpMenu("_popupMenuItemRemoteCommand", 
                                                                     "Remote command", 
                                                                     4, 
                                                                     Resources.remote_command_color_16x16, 
                                                                     true);
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            // The toolbar button and the popup menu item share one handler, so both raise
            // OnExecuteRemoteCommand.
            _toolbarItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
            _popupMenuItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
        }

        private void BtnRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnExecuteRemoteCommand();
        }

        protected override void InitGridColumns()
        {
            // The second argument to CreateColumn gives each column's order, from 1 to 9, so the
            // columns appear in the order they are added.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(base.GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ActivityScheduleName", 3).Caption(GridColumnActivityScheduleCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("IsMultifunction", 4).Caption(GridColumnIsMultifunctionCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionLimit", 5).Caption(GridColumnFunctionLimitCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectUsageLimitIndicator", 6).Caption(GridColumnUsagesCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("LcdMessage", 7).Width(200).Caption(GridColumnLcdMessageCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("KeypadShortcut", 8).Caption(GridColumnKeypadShortcutCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 9).Caption(base.GridColumnDescriptionCaption).Width(200));
        }

        /// <summary>
        /// Method handling fact that list does not contain single row. For correct processing 
        /// situation that no row exists in list has to be overridden in descendants.
        /// </summary>
        protected override void OnEmptyRowSelected()
        {
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            short aCommandCode = command.CommandCode;

            // Command code 1 is ignored. Code 1154 drives the remote-command items. Every other
            // code goes to the base view.
            switch (aCommandCode)
            {
                case 1:
                    break;
                case 1154:
                    // The update runs only while the toolbar item is set to Always. Once a state
                    // makes it hidden, later calls for code 1154 skip both items, so the hidden
                    // state stays in place.
                    if (_toolbarItemRemoteCommand.Visibility == BarItemVisibility.Always)
                    {
                        _toolbarItemRemoteCommand.Enabled = IsEnabled(commandState);
                        _toolbarItemRemoteCommand.Visibility = IsVisible(commandState);

                        _popupMenuItemRemoteCommand.Enabled = IsEnabled(commandState);
                        _popupMenuItemRemoteCommand.Visibility = IsVisible(commandState);
                        // Tag records whether the command was not Disabled, for code that reads
                        // the popup item's Tag.
                        _popupMenuItemRemoteCommand.Tag = commandState != CommandState.Disabled;
                    }

                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // A null focused row, or one that is not a ControlCommand, gives null here and falls
            // through to the -7000 return value.
            ControlCommand aSelectedControlCommand = FocusedRow as ControlCommand;

            if (aSelectedControlCommand != null)
            {
                return aSelectedControlCommand.ID;
            }
            else
            {
                return -7000;
            }
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is ControlCommand))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            ControlCommand aControlCommand = data as ControlCommand;

            // Finds the row with the same ID and replaces it at that index, so its position in the
            // grid stays the same. Single throws InvalidOperationException if no row or more than
            // one row has that ID.
            _controlCommandCollection[_controlCommandCollection.IndexOf(_controlCommandCollection.Single((controlCommand) => controlCommand.ID == aControlCommand.ID))] = aControlCommand;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is ControlCommand))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            _controlCommandCollection.Add(data as ControlCommand);

            // The new item is appended at the end of the collection, so moving to the last row
            // selects it.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not a ControlCommand, null is passed to Remove.
            _controlCommandCollection.Remove(FocusedRow as ControlCommand);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as ControlCommand).State = (byte)RecordState.DeletedByAnotherUser;

            // Changing State on the item does not notify the grid, so ResetBindings makes it
            // redraw the rows with the new state.
            _controlCommandCollection.ResetBindings();
        }

        #region ControlCommandListView Members

        public IControlCommandListViewEvents EventsHandler 
        {
            get
            {
                // Stored in the base class. The getter casts, so it throws InvalidCastException if
                // the base holds a handler of some other type.
                return (IControlCommandListViewEvents)base.EventsHandler; 
            }
            set
            {
                base.EventsHandler = value; 
            }
        }

        public void FillControls(ControlCommand[] controlCommands)
        {
            // The array is copied into a new list, and the old collection is replaced. ToList
            // throws ArgumentNullException on a null array, and an empty array gives an empty
            // grid.
            _controlCommandCollection = new ControlCommandCollection(controlCommands.ToList());

            DataSource = _controlCommandCollection;
        }

        public string GridColumnActivityScheduleCaption { get; set; }

        public string GridColumnIsMultifunctionCaption { get; set; }

        public string GridColumnLcdMessageCaption { get; set; }

        public string GridColumnKeypadShortcutCaption { get; set; }

        public string GridColumnFunctionLimitCaption { get; set; }

        public string GridColumnUsagesCaption { get; set; }

        public string ButtonExecuteRemoteCommandText 
        { 
            // Sets one caption on both the toolbar and popup items, so the two labels always
            // match. This works any time after construction.
            set { _toolbarItemRemoteCommand.Caption = _popupMenuItemRemoteCommand.Caption = value; } 
        }

        public void OnTestCommand()
        {
            // The null-conditional call does nothing when no handler has been set.
            EventsHandler?.OnTestCommand();
        }

        public void OnExecuteRemoteCommand()
        {
            EventsHandler?.OnExecuteRemoteCommand();
        }

        #endregion ControlCommandListView Members

        protected override void Dispose(bool disposing)
        {
            // Disposes the container made in InitializeComponent before the base view disposes
            // itself.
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
