/*
 * Shows main board function keys in a grid built on the shared ListView base and keeps that grid
 * in step with edits made elsewhere. InitGridColumns defines the columns and creates two lookup
 * editors. FillFunctionKeys and FillFunctions later give those editors their lists, so both need
 * InitGridColumns to have run first. FillControls wraps the given rows in a collection that
 * becomes the grid's data source. The update, add, remove and deleted-by-another-user methods then
 * change that same collection in place, so they need FillControls to have run before them.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView;
using System.Linq;
using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MainBoardFunctionKeyListView : ListView, IMainBoardFunctionKeyListView
    {
        /// <summary>
        /// Lookup editor for the second FunctionKeyID column. It shows Name and stores ID, and
        /// FillFunctionKeys supplies its rows. It is null until InitGridColumns creates it.
        /// </summary>
        protected RepositoryItemLookUpEdit FunctionKeyRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        /// <summary>
        /// Holds the rows bound to the grid. It is null until FillControls runs, and each row
        /// operation below edits this instance.
        /// </summary>
        private MainBoardFunctionKeyCollection _mainBoardFunctionKeyCollection;

        public MainBoardFunctionKeyListView()
        {
            InitializeComponent();
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        /// <summary>
        /// Shades rows whose function key has no DeviceObjectID with the disabled colour. If such a
        /// row is also selected, its back colour is set to Transparent instead. For example, a
        /// selected row handle 3 without a device id ends up Transparent, while unselected handle 4
        /// gets the disabled colour.
        /// </summary>
        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Rows that are not a MainBoardFunctionKey, including handles for which GetRow yields
            // null, keep their default appearance.
            if (gridView.GetRow(e.RowHandle) is MainBoardFunctionKey functionKey)
            {
                if (!functionKey.FunctionKey.DeviceObjectID.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.Disabled);

                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
        }

        /// <summary>
        /// Captions are read from the localization properties when this runs, so those properties
        /// must be set beforehand. Changing them later does not relabel existing columns.
        /// FunctionKeyID is bound twice: once as a plain ID column and once through the lookup
        /// editor.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 1)
                .Caption("ID")
                .Width(50));

            // Kept in the grid but hidden from both the view and the customization form. Its
            // property name is the default link property returned by GetPropertyNameForLink.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyName", 1)
                .Visible(false)
                .VisibleInCustomizationForm(false));

            // The dropdown lists ID and Name with widths 20 and 80. It displays Name, while the
            // cell value stays the ID.
            FunctionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnFunctionKeyRepositoryItemNameCaption, 80);

            // Gets the link property from the virtual GetPropertyNameForLink, so a subclass can
            // change it without rewriting the column list.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 2)
                .Caption(GridColumnFunctionKeyCaption)
                .Width(200)
                .RepositoryItem(FunctionKeyRepositoryItem)
                .Link(1076, GetPropertyNameForLink(), "FunctionKeyID"));

            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayKeyCode", 3)
                .Caption(GridColumnFunctionKeyNumberCaption)
                .Width(100));

            // Single-column dropdown without a header that displays CodeAndName and stores Code as
            // the FunctionCode value.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
               .AddColumn("CodeAndName", "", 0)
               .ShowHeader(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 4)
               .Caption(GridColumnFunctionCaption)
               .Width(400)
               .RepositoryItem(_functionRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 5)
               .Caption(GridColumnRaiseEventsCaption)
               .Width(70)
               .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 6)
              .Caption(GridColumnLogicFunctionCaption)
              .Width(70)
              .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 7)
               .Width(100)
               .Caption(GridColumnAuthenticationRequiredCaption)
               .HeaderHAlignment(HorzAlignment.Center)
               .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 8)
               .Width(100)
               .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
               .HeaderHAlignment(HorzAlignment.Center)
               .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 9)
               .Width(100)
               .Caption(GridColumnCheckAuthorizationForObjectCaption)
               .HeaderHAlignment(HorzAlignment.Center)
               .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 10)
               .Width(100)
               .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
               .HeaderHAlignment(HorzAlignment.Center)
               .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyDescription", 13)
                .Caption(GridColumnDescriptionCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));
        }

        /// <summary>
        /// Override point for the property used by the FunctionKeyID column link.
        /// </summary>
        protected virtual string GetPropertyNameForLink()
        {
            return "FunctionKeyName";
        }

        #region IView members

        /// <summary>
        /// The add, edit and delete commands are applied here to both the toolbar button and the
        /// bar item, but only when that button's visibility is Always. Otherwise the state is
        /// dropped and never reaches the base class. Command code 1 is swallowed as well, and every
        /// other code goes to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1130:
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        // Tag stores false only for CommandState.Disabled and true for every other
                        // state.
                        barAdd.Tag = commandState != CommandState.Disabled;
                    }
                    break;

                case 1131:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Disabled;
                    }
                    break;

                case 1132:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Disabled;
                    }
                    break;
                // Ignored on purpose so that base.SetCommandState never sees this code.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IListView members

        /// <summary>
        /// Returns the focused row's ID. When focus is not on a MainBoardFunctionKey, for example
        /// when no row is focused, it returns -7000.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is MainBoardFunctionKey functionKey)
            {
                return functionKey.ID;
            }
            return -7000;
        }

        /// <summary>
        /// A null argument does nothing, and any other type throws ArgumentException. The matching
        /// row is found by ID and the stored object is replaced by the new one. For example, with
        /// IDs [4, 7, 9] and incoming ID 7, the item at index 1 is swapped.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }
            if (!(data is MainBoardFunctionKey))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            MainBoardFunctionKey powerSupplyFunctionKey = data as MainBoardFunctionKey;
#pragma warning disable CS8604 // Possible null reference argument.
            // Single throws InvalidOperationException if no row, or more than one row, has this
            // ID.
            _mainBoardFunctionKeyCollection[_mainBoardFunctionKeyCollection.IndexOf(_mainBoardFunctionKeyCollection.Single(ap => ap.ID == powerSupplyFunctionKey.ID))] = powerSupplyFunctionKey;
#pragma warning restore CS8604 // Possible null reference argument.
        }

        /// <summary>
        /// Appends the row to the bound collection, then MoveLast moves focus to the last grid row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is MainBoardFunctionKey))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            _mainBoardFunctionKeyCollection.Add(data as MainBoardFunctionKey);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes whatever object is focused. The as-cast yields null when focus is not on a
            // MainBoardFunctionKey.
            _mainBoardFunctionKeyCollection.Remove(FocusedRow as MainBoardFunctionKey);
        }

        /// <summary>
        /// Marks the focused row as deleted by another user. ResetBindings runs whether or not a
        /// row was marked, so the grid re-reads the collection.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            MainBoardFunctionKey functionKey = FocusedRow as MainBoardFunctionKey;
            if (functionKey != null)
            {
                functionKey.State = Dratara.Racs.Domain.MainModule.Entities.EntityState.DeletedByAnotherUser;
            }
            _mainBoardFunctionKeyCollection.ResetBindings();
        }

        #endregion

        #region IMainBoardFunctionKeyListView members

        /// <summary>
        /// Hides the base property with the typed interface. The getter's cast throws
        /// InvalidCastException if the base handler is of another type.
        /// </summary>
        public new IMainBoardFunctionKeyListViewEvents EventsHandler
        {
            get { return (IMainBoardFunctionKeyListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Each call replaces the previous collection and data source, so earlier row edits on the
        /// old collection are not carried over. The array is copied into a new list, and a null
        /// array makes ToList throw ArgumentNullException.
        /// </summary>
        public void FillControls(MainBoardFunctionKey[] mainBoardFunctionKeys)
        {
            _mainBoardFunctionKeyCollection = new MainBoardFunctionKeyCollection(mainBoardFunctionKeys.ToList());
            DataSource = _mainBoardFunctionKeyCollection;
        }

        /// <summary>
        /// Feeds the dropdown of the linked FunctionKeyID column. It throws NullReferenceException
        /// if InitGridColumns has not created the editor yet.
        /// </summary>
        public void FillFunctionKeys(IList<FunctionKey> functionKeys)
        {
            FunctionKeyRepositoryItem.DataSource = functionKeys;
        }

        /// <summary>
        /// Feeds the FunctionCode dropdown. Like FillFunctionKeys, it depends on the editor created
        /// in InitGridColumns.
        /// </summary>
        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Forwards to the events handler and does nothing when none is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Localization

        /// <summary>
        /// Caption texts set from outside. The ones used as column or dropdown captions are read
        /// only inside InitGridColumns.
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
    }
}
