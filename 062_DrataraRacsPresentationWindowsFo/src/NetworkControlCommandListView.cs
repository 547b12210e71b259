/*
 * Shows network control commands in an editable grid and keeps that grid's data in step with the
 * presenter's calls. InitGridColumns builds the columns and creates the two lookup editors, which
 * FillControlCommands and FillFunctions later fill. FillControls wraps the incoming array in a
 * collection and binds it as the grid's data source. The row methods then change that same
 * collection. The lookup editors exist only after InitGridColumns runs, and the collection only
 * after FillControls, so the fill and row methods rely on that order. SetCommandState maps command
 * codes onto pairs of toolbar and bar buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using ControlCommand=Dratara.Racs.Domain.MainModule.Entities.ControlCommand;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// View for managing the control command list. 
    /// </summary>
    public class NetworkControlCommandListView : ListView, INetworkControlCommandListView
    {
        #region Private
        /// <summary>
        /// Collection bound to the grid. It is created only in FillControls and replaced on every
        /// call there, so the row methods below act on whatever was bound last.
        /// </summary>
        private NetworkControlCommandCollection _networkControlCommandCollection;
        /// <summary>
        /// Lookup editor for the second ControlCommandID column; it displays Name and stores ID,
        /// and its list comes from FillControlCommands.
        /// </summary>
        private RepositoryItemLookUpEdit _controlCommandRepositoryItem;
        /// <summary>
        /// Lookup editor for FunctionCode; it displays CodeAndName, stores Code, hides its dropdown
        /// header and gets its list from FillFunctions.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        #endregion Private

        #region Public
        public NetworkControlCommandListView()
        {
            InitializeComponent();
        }
        #endregion Public

        #region Protected

        protected override void InitGridColumns()
        {
            // The taller header panel goes with the HeaderWordWrap(Wrap) set on the 100-wide
            // columns below, giving wrapped captions room for more than one line.
            SetColumnPanelRowHeight(60);

            // ControlCommandID is bound twice: here as a plain 50-wide ID column, and again below
            // through the lookup editor that shows the command's name for the same value.
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 1).Caption("ID").Width(50));
            // Hidden column that keeps ControlCommandName in the grid; the Link on the function
            // column below names it.
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandName", 1).Visible(false));
            // Captions are read when this runs, so
            // GridColumnControlCommandRepositoryItemNameCaption and the other caption properties
            // must be set before InitGridColumns or the grid keeps their earlier values.
            _controlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0).AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 80);
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 2).Caption(GridColumnControlCommandCaption).Width(200).RepositoryItem(_controlCommandRepositoryItem));
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0).AddColumn("CodeAndName", "", 0).ShowHeader(false);
            // Link passes the fixed code 1082 together with the ControlCommandName and
            // ControlCommandID field names, tying the function column to the control command
            // fields.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3).Caption(GridColumnFunctionCaption).Width(200).RepositoryItem(_functionRepositoryItem).Link((short)1082, "ControlCommandName", "ControlCommandID"));
            // The three authorization flags, the authentication flag and the description share one
            // style: centered, wrapping header and width 100.
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 4).Caption(GridColumnAuthenticationRequiredCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 5).Caption(GridColumnCheckAuthorizationForAccessPointCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 6).Caption(GridColumnCheckAuthorizationForObjectCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 7).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandDescription", 8).Caption(GridColumnDescriptionCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
        }

        #endregion Protected

        #region ListView members
        #region ICommandSource members
        /// <summary>
        /// Commands support
        /// </summary>
        /// <param name="command">The command</param>
        /// <param name="commandState">The state of the command</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Each handled case updates both the list toolbar button and the matching bar item;
            // 1143 drives Add, 1144 Edit, and 1145 both Delete and Delete All. Code 1 is dropped,
            // and any other code goes to the base class.
            switch (command.CommandCode)
            {
                case 1143:
                    // Nothing changes when the configured visibility is not Always, so a button
                    // hidden by configuration stays hidden whatever state arrives.
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        // Tag is set to true for every state other than CommandState.Enabled.
                        barAdd.Tag = commandState != CommandState.Enabled;
                    }
                    break;
                case 1144:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Enabled;

                    }
                    break;
                case 1145:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Enabled;
                    }
                    // Delete All follows the same command as Delete, but is gated by its own
                    // visibility setting, so either pair can be updated without the other.
                    if (DeleteAllButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDeleteAll.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDeleteAll.Visibility = IsVisible(commandState);
                        barDeleteAll.Enabled = IsEnabled(commandState);
                        barDeleteAll.Visibility = IsVisible(commandState);
                        barDeleteAll.Tag = commandState != CommandState.Enabled;
                    }
                    break;
                // Code 1 is swallowed here rather than forwarded to base.SetCommandState.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion ICommandSource members

        #region IListView members
        public override object GetSelectedRowId()
        {
            // A missing focused row (null) or a row of another type yields null from the cast and
            // falls through to the fixed return value.
            var NetworkControlCommand = FocusedRow as Domain.MainModule.Entities.NetworkControlCommand;
            if (NetworkControlCommand != null)
                return NetworkControlCommand.ID;
            // Fixed value -7000 is returned in place of an ID when no NetworkControlCommand is
            // focused.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored silently, whereas an argument of the wrong type throws.
            if (data == null) return;
            if (!(data is NetworkControlCommand)) throw new ArgumentException("Invalid param type", "data");

            var networkControlCommand = data as NetworkControlCommand;
            // Replaces the item with the same ID at its existing index, so its position is kept.
            // For IDs [3, 7, 9] and data ID 7, index 1 is overwritten. Single throws
            // InvalidOperationException when no item or more than one item has that ID.
            _networkControlCommandCollection[_networkControlCommandCollection.IndexOf(_networkControlCommandCollection.Single(cud => cud.ID == networkControlCommand.ID))] = networkControlCommand;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is NetworkControlCommand)) throw new ArgumentException("Invalid param type", "data");

            // The new item is appended at the end, so MoveLast lands on it.
            _networkControlCommandCollection.Add(data as NetworkControlCommand);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removal goes by the focused object reference, not by ID.
            _networkControlCommandCollection.Remove(FocusedRow as NetworkControlCommand);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var networkControlCommand = FocusedRow as NetworkControlCommand;
            // The row stays in the list and only its State is set to 4; ResetBindings is then
            // called on the collection so the bound grid picks up the change.
            networkControlCommand.State = 4;
            _networkControlCommandCollection.ResetBindings();
        }
        #endregion IListView members
        #endregion ListView members

        #region INetworkControlCommandListView members
        /// <summary>
        /// Event handler
        /// </summary>
        public new INetworkControlCommandListViewEvents EventsHandler
        {
            // The getter casts whatever the base property holds, so a handler of another type
            // assigned through the base property makes this throw InvalidCastException.
            get { return (INetworkControlCommandListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(NetworkControlCommand[] networkControlCommands)
        {
            // Earlier collection and any changes made through the row methods are dropped; the
            // grid is rebound to the new list.
            _networkControlCommandCollection = new NetworkControlCommandCollection(networkControlCommands.ToList());            
            DataSource = _networkControlCommandCollection;
        }

        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            // Only the lookup list is swapped; the editor itself comes from InitGridColumns, which
            // must have run first.
            _controlCommandRepositoryItem.DataSource = controlCommands;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        public void OnTestCommand()
        {
            // Forwards straight to the handler without a null check, so a handler has to be
            // assigned first.
            EventsHandler.OnTestCommand();
        }
        #endregion INetworkControlCommandListView members

        #region INetworkControlCommandListViewLocalizableElements members
        /// <summary>
        /// Caption properties are plain storage, read when InitGridColumns builds the columns, not
        /// when they change.
        /// </summary>
        public string GridColumnControlCommandCaption { get; set; }
        public string GridColumnControlCommandRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCode { get; set; }
        public string GridColumnRaiseEventsCaption { get; set; }
        public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
        public string GridColumnAuthenticationRequiredCaption { get; set; }
        public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
        public string GridColumnCheckAuthorizationForObjectCaption { get; set; }
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }

        public string GridColumnLogicFunctionCaption { get; set; }
        #endregion INetworkControlCommandListViewLocalizableElements members

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer container is released only on explicit disposal; the base class is
            // disposed in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }            
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated Component Initialization Code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            // 
            // AutoScaleMode
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
