/*
 * Shows a grid of access-door function key assignments and keeps the grid in step with a bound
 * AccessDoorFunctionKeyCollection. InitGridColumns builds the columns and creates two lookup
 * editors that turn stored IDs and codes into readable names; FillFunctionKeys and FillFunctions
 * then supply their lists, so InitGridColumns must run first. FillControls wraps the incoming
 * array in a new collection and binds it, and the row methods (update, add, remove, mark deleted)
 * all change that collection, so FillControls must be called before any of them. Rows whose
 * function key has no device object are tinted, and SetCommandState toggles the add, edit and
 * delete buttons on both toolbars.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Resources;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public class AccessDoorFunctionKeyListView : ListView, IAccessDoorFunctionKeyListView {
        /// <summary>
        /// Set by FillControls and bound as DataSource; null until then, so the row-editing methods
        /// need FillControls to have run.
        /// </summary>
        private AccessDoorFunctionKeyCollection _accessDoorFunctionKeyCollection;
        /// <summary>
        /// Created in InitGridColumns, so it is null until that method runs; FillFunctionKeys sets
        /// its data.
        /// </summary>
        protected RepositoryItemLookUpEdit FunctionKeyRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private System.ComponentModel.IContainer components;

        public AccessDoorFunctionKeyListView() {
            InitializeComponent();
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        /// <summary>
        /// Colours rows whose function key has no DeviceObjectID, for example a key with
        /// DeviceObjectID null, when not selected, gets the NotAllow colour. If that row is
        /// selected, the colour is reset to transparent so the selection highlight still shows.
        /// </summary>
        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e) {
            if (gridView.GetRow(e.RowHandle) is AccessDoorFunctionKey accessDoorFunctionKey) {
                if (!accessDoorFunctionKey.FunctionKey.DeviceObjectID.HasValue) {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.NotAllow);
                    if (gridView.GetSelectedRows().Contains(e.RowHandle)) {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
        }

        protected override void InitGridColumns() {
            // Header row height, set before columns are added.
            SetColumnPanelRowHeight(60);
            // The first of two columns bound to FunctionKeyID; this one shows the raw number.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 1).Caption("ID").Width(50));
            // Hidden, and kept out of the customization form; its field name is the one
            // GetPropertyNameForLink returns by default, which the link below refers to.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyName", 1).Visible(false).VisibleInCustomizationForm(false));

            // The lookup stores ID and displays Name, so the second FunctionKeyID column shows the
            // key's name for a matching ID.
            FunctionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnFunctionKeyRepositoryItemNameCaption, 75);
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 2).Caption(GridColumnFunctionKeyCaption).Width(75).RepositoryItem(FunctionKeyRepositoryItem).Link((short)PropertyID.FunctionKeyPropertyName, GetPropertyNameForLink(), "FunctionKeyID"));

            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayKeyCode", 3).Caption(GridColumnFunctionKeyNumberCaption).Width(50));

            // Single-column lookup with no header; the cell keeps the function Code and shows
            // CodeAndName.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0)
                .AddColumn("CodeAndName", "")
                .ShowHeader(false);
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 4).Caption(GridColumnFunctionCaption).HeaderHAlignment(HorzAlignment.Center).Width(275).RepositoryItem(_functionRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 5).Caption(GridColumnRaiseEventsCaption).Width(50).HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 6).Caption(GridColumnLogicFunctionCaption).Width(50).HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 7).Caption(GridColumnAuthenticationRequiredCaption).HeaderHAlignment(HorzAlignment.Center).Width(75).HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 8).Caption(GridColumnCheckAuthorizationForAccessPointCaption).HeaderHAlignment(HorzAlignment.Center).Width(75).HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 9).Caption(GridColumnCheckAuthorizationForObjectCaption).HeaderHAlignment(HorzAlignment.Center).Width(75).HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 10).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).HeaderHAlignment(HorzAlignment.Center).Width(75).HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyDescription", 11).Caption(GridColumnDescriptionCaption).HeaderHAlignment(HorzAlignment.Center).Width(75).HeaderWordWrap(WordWrap.NoWrap));
        }

        /// <summary>
        /// Virtual so a derived view can point the link column at another property.
        /// </summary>
        protected virtual string GetPropertyNameForLink() {
            return "FunctionKeyName";
        }

        /// <summary>
        /// Each UI button follows the command state only when its visibility property is Always;
        /// otherwise the command is accepted and ignored. Both the list toolbar button and the bar
        /// item are updated together so they agree.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState) {
            switch (command.CommandCode) {
                case CommandCodes.UiAdd:
                    if (AddButtonVisibility == BarItemVisibility.Always) {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        // Stores a bool flag that is true for any state other than Disabled.
                        barAdd.Tag = (commandState != CommandState.Disabled);
                    }

                    break;

                case CommandCodes.UiEdit: {
                    if (EditButtonVisibility == BarItemVisibility.Always) {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = (commandState != CommandState.Disabled);
                    }

                    break;
                }
                case CommandCodes.UiDelete: {
                    if (DeleteButtonVisibility == BarItemVisibility.Always) {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = (commandState != CommandState.Disabled);
                    }

                    break;
                }
                // Command code 1 is consumed here without any change, so it never reaches the base
                // handler.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused row's ID, or -7000 when no AccessDoorFunctionKey has focus.
        /// </summary>
        public override object GetSelectedRowId() {
            if (FocusedRow is AccessDoorFunctionKey fk) {
                return fk.ID;
            }

            return -7000;
        }

        /// <summary>
        /// Null input is ignored, while any other type throws. The match is by ID, not by focus,
        /// and Single throws if no entry or more than one entry has that ID. The matching item is
        /// then replaced at its index.
        /// </summary>
        public override void UpdateSelectedRow(object data) {
            if (data == null) {
                return;
            }

            if (!(data is AccessDoorFunctionKey)) {
                throw new ArgumentException("Invalid param type", "data");
            }

            var accessDoorFunctionKey = data as AccessDoorFunctionKey;

            var index = _accessDoorFunctionKeyCollection
                .IndexOf(_accessDoorFunctionKeyCollection.Single(ap => ap.ID == accessDoorFunctionKey.ID));
            _accessDoorFunctionKeyCollection[index] = accessDoorFunctionKey;
        }

        /// <summary>
        /// A null argument fails the type test too and throws ArgumentException. After the add,
        /// focus moves to the last row.
        /// </summary>
        public override void AddRowAndSelectIt(object data) {
            if (!(data is AccessDoorFunctionKey)) {
                throw new ArgumentException("Invalid param type", "data");
            }

            _accessDoorFunctionKeyCollection.Add(data as AccessDoorFunctionKey);
            MoveLast();
        }

        public override void RemoveSelectedRow() {
            // When no AccessDoorFunctionKey has focus, null is passed to Remove.
            _accessDoorFunctionKeyCollection.Remove(FocusedRow as AccessDoorFunctionKey);
        }

        /// <summary>
        /// Needs a focused AccessDoorFunctionKey, since the cast result is used without a check.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser() {
            (FocusedRow as AccessDoorFunctionKey).State = (byte) AccessDoorFunctionKeyState.DeletedByAnotherUser;
            // The state change alone may not refresh the grid; ResetBindings makes bound controls
            // re-read the collection so the new state shows.
            _accessDoorFunctionKeyCollection.ResetBindings();
        }

        /// <summary>
        /// Narrows the base handler by a direct cast, which throws InvalidCastException if the base
        /// holds a handler of another type.
        /// </summary>
        public IAccessDoorFunctionKeyListViewEvents EventsHandler {
            get => (IAccessDoorFunctionKeyListViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Each call replaces the collection, so earlier row edits are dropped from the grid.
        /// </summary>
        public void FillControls(AccessDoorFunctionKey[] accessDoorFunctionKeys) {
            _accessDoorFunctionKeyCollection = new AccessDoorFunctionKeyCollection(accessDoorFunctionKeys.ToList());
            DataSource = _accessDoorFunctionKeyCollection;
        }

        public void FillFunctionKeys(IList<FunctionKey> functionKeys) {
            FunctionKeyRepositoryItem.DataSource = functionKeys;
        }

        public void FillFunctions(IList<Function> functions) {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Forwards to the handler only when one is set; with none, nothing happens.
        /// </summary>
        public void OnTestCommand() {
            if (EventsHandler != null) {
                EventsHandler.OnTestCommand();
            }
        }

        /// <summary>
        /// These caption properties are read when InitGridColumns builds the columns, so they must
        /// be set before it runs to appear in the headers.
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


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Child components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

        }

        #endregion
    }
}
