/*
 * Shows network function key records in an editable grid built on the shared ListView base.
 * InitGridColumns builds the columns and creates two lookup editors; FillFunctionKeys and
 * FillFunctions then give those editors their lists, and FillControls binds the records. The row
 * methods (update, add, remove, mark deleted) all work on the collection that FillControls
 * creates, so they rely on it having run first. SetCommandState turns command states into the
 * enabled and visible flags of paired toolbar and bar buttons, and the test command is sent on
 * through EventsHandler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.Utils;
using Dratara.Presentation.Utils.Extensions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using DevExpress.XtraBars;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class NetworkFunctionKeyListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, INetworkFunctionKeyListView, IFunctionKeyAssignedListViewLocalizableElements, INetworkFunctionKeyListViewEvents
    {
        #region Fields & constants

        /// <summary>
        /// These codes are matched against command.CommandCode in SetCommandState; each one drives
        /// its own pair of toolbar and bar buttons, and any code not listed here goes to the base
        /// class.
        /// </summary>
        private const int AddSelectedObjectCommandCode = 1130;
        private const int EditSelectedObjectCommandCode = 1131;
        private const int DeleteSelectedObjectCommandCode = 1132;
        /// <summary>
        /// SetCommandState catches this code and does nothing with it, so the base class never
        /// receives its state.
        /// </summary>
        private const int TestCommandCode = 1;

        /// <summary>
        /// Null until FillControls runs; every row method below reads it without a null check.
        /// </summary>
        private NetworkFunctionKeyCollection _networkFunctionKeyCollection;
        /// <summary>
        /// Both lookup editors are created in InitGridColumns; FillFunctionKeys and FillFunctions
        /// set their DataSource, so those calls need the columns to be built first.
        /// </summary>
        private RepositoryItemLookUpEdit _functionKeyRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;

        private IContainer components = null;

        #endregion


        #region NetworkFunctionKeyListView()

        public NetworkFunctionKeyListView()
        {
            InitializeComponent();
        }

        #endregion


        #region InitGridColumns()

        protected override void InitGridColumns()
        {
            // The taller header panel gives room to the captions below that use WordWrap.Wrap.
            base.SetColumnPanelRowHeight(60);
            // FunctionKeyID is added twice: here as a plain ID column and again below with a
            // lookup editor. The hidden FunctionKeyName column is the one named in that second
            // column's Link call.
            AddColumnToGrid("FunctionKeyID".CreateColumn(1)
                .Caption("ID")
                .Width(50));
            AddColumnToGrid("FunctionKeyName".CreateColumn(1)
                .Visible(false));
           
           // The editor shows Name and stores ID, and its drop-down lists ID and Name at widths 20
           // and 80.
           _functionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnFunctionKeyRepositoryItemNameCaption, 80);
           AddColumnToGrid("FunctionKeyID".CreateColumn(2)
               .Caption(GridColumnFunctionKeyCaption)
               .Width(200)
               .RepositoryItem(_functionKeyRepositoryItem)
               .Link(1076, "FunctionKeyName", "FunctionKeyID"));


            AddColumnToGrid("KeyCode".CreateColumn(3)
                .Caption(GridColumnFunctionKeyNumberCaption)
                .Width(100));
            // Shows CodeAndName but stores Code; with one column and the header hidden, that
            // column needs no caption.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code").AddColumn("CodeAndName", "", 0).ShowHeader(false);
            AddColumnToGrid("FunctionCode".CreateColumn(4)
                .Caption(GridColumnFunctionCaption)
                .Width(200)
                .RepositoryItem(_functionRepositoryItem));

            AddColumnToGrid("AuthenticationRequired".CreateColumn(5)
                .Caption(GridColumnAuthenticationRequiredCaption)
                .Width(100)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid("CheckAuthorizationForAccessPoint".CreateColumn(6)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                .Width(100)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid("CheckAuthorizationForObject".CreateColumn(7)
                .Caption(GridColumnCheckAuthorizationForObjectCaption)
                .Width(100)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid("CheckAuthorizationForFunctionParameter".CreateColumn(8)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .Width(100)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid("FunctionKeyDescription".CreateColumn(9)
                .Caption(GridColumnDescriptionCaption)
                .Width(100)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap));

        }

        #endregion


        #region SetCommandState()

        /// <summary>
        /// For add, edit and delete, state is applied only when the matching button visibility is
        /// Always; otherwise the command is ignored. Each case sets the toolbar button and the bar
        /// item to the same Enabled and Visibility values.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case AddSelectedObjectCommandCode:
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        // Tag holds whether the state differs from the default CommandState value;
                        // the same is done for the edit and delete items.
                        barAdd.Tag = commandState != default(CommandState);
                    }
                    break;
                case EditSelectedObjectCommandCode:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != default(CommandState);
                    }
                    break;

                case DeleteSelectedObjectCommandCode:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != default(CommandState);
                    }
                    // Delete All has no code of its own and follows the state of the delete
                    // command.
                    if (DeleteAllButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDeleteAll.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDeleteAll.Visibility = IsVisible(commandState);

                        barDeleteAll.Enabled = IsEnabled(commandState);
                        barDeleteAll.Visibility = IsVisible(commandState);
                        barDeleteAll.Tag = commandState != default(CommandState);
                    }
                    break;

                case TestCommandCode:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion


        #region GetSelectedRowId

        /// <summary>
        /// Gives the ID of the focused record, or the sentinel -7000 when the focused row is
        /// missing or is not a NetworkFunctionKey.
        /// </summary>
        public override object GetSelectedRowId()
        {
            NetworkFunctionKey currentRow = FocusedRow as NetworkFunctionKey;

            if(currentRow != null)
                return currentRow.ID;
            else
                return -7000;
        }
        #endregion


        #region UpdateSelectedRow()

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored without error, while a non-null argument of another type
            // throws.
            if (data == null)
                return;
            if (!(data is NetworkFunctionKey))
                throw new ArgumentException("Invalid param type", "data");

            NetworkFunctionKey networkFunctionKey = data as NetworkFunctionKey;
            // Single throws unless exactly one row has this ID. For example, with IDs 5, 7 and 9
            // and incoming ID 7, rowIndex is 1 and that slot is replaced, so the row keeps its
            // position.
            var rowIndex = _networkFunctionKeyCollection.IndexOf(_networkFunctionKeyCollection.Single(ap => ap.ID == networkFunctionKey.ID));
            _networkFunctionKeyCollection[rowIndex] = networkFunctionKey;
        }
       #endregion


        #region AddRowAndSelectIt()

        public override void AddRowAndSelectIt(object data)
        {
            // A null argument also fails this test and throws.
            if (!(data is NetworkFunctionKey))
                throw new ArgumentException("Invalid param type", "data");

            // The new record goes to the end of the collection, so MoveLast puts the focus on it.
            _networkFunctionKeyCollection.Add(data as NetworkFunctionKey);
            MoveLast();
        }
        #endregion


        #region RemoveSelectedRow()

        public override void RemoveSelectedRow()
        {
            // Removes the focused record; if no NetworkFunctionKey is focused, null is passed to
            // Remove.
            _networkFunctionKeyCollection.Remove((FocusedRow as NetworkFunctionKey));
        }
        #endregion


        #region ShowSelectedRowInfoDeletedByAnotherUser()

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            NetworkFunctionKey selRow = FocusedRow as NetworkFunctionKey;
            // Sets State on the focused record and then calls ResetBindings so the grid redraws
            // it; with no focused NetworkFunctionKey this throws NullReferenceException.
            selRow.State = 4;
            _networkFunctionKeyCollection.ResetBindings();
        }
        #endregion


        #region Properties

        /// <summary>
        /// Hides the base property with the narrower type. The getter casts, so it throws
        /// InvalidCastException if the stored handler does not implement
        /// INetworkFunctionKeyListViewEvents.
        /// </summary>
        public new INetworkFunctionKeyListViewEvents EventsHandler
        {
            get { return (INetworkFunctionKeyListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IListViewEvents)value; }
        }
        #endregion


        #region FillControls()

        public void FillControls(NetworkFunctionKey[] networkFunctionKeys)
        {
            // Copies the array into a new list and replaces the old collection and binding; a null
            // array makes ToList throw.
            _networkFunctionKeyCollection = new NetworkFunctionKeyCollection(networkFunctionKeys.ToList());
            DataSource = _networkFunctionKeyCollection;
        }
        #endregion


        #region FillFunctionKeys()

        public void FillFunctionKeys(IList<FunctionKey> functionKeys)
        {
            // The list is assigned as it is and becomes the lookup source for the function key
            // column.
            _functionKeyRepositoryItem.DataSource = functionKeys;
        }
        #endregion


        #region FillFunctions()

        public void FillFunctions(IList<Function> functions)
        {
            // Gives the function column's editor the list it picks Code values from.
            _functionRepositoryItem.DataSource = functions;
        }
        #endregion


        #region OnTestCommand()

        public void OnTestCommand()
        {
            // Sends the test command to the handler; nothing here checks whether EventsHandler has
            // been set.
            EventsHandler.OnTestCommand();
        }
        #endregion


        #region INetworkFunctionKeyListView Members

        /// <summary>
        /// InitGridColumns reads these captions when it builds the columns, so they must be set
        /// before then, or the headers stay empty.
        /// </summary>
        public string GridColumnFunctionKeyCaption { get; set; }
        public string GridColumnFunctionKeyRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionKeyNumberCaption { get; set; }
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
        
        #endregion


        #region Dispose()

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, then the base
            // class releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region InitializeComponent()

        /// <summary>
        /// Creates the container that Dispose releases and sets font-based scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
        #endregion
    }
}
