/*
 * Shows a board's inputs in a grid, with each row's input and function picked from lookup lists
 * and rows that have no device object shaded as inactive. The caption properties are read while
 * InitGridColumns builds the columns and both lookup editors. FillControls then binds a fresh
 * collection, and FillInputs and FillFunctions give the lookups their data. The row methods
 * (update, add, remove, mark) work on the collection FillControls last created, so it must run
 * before any of them. SetCommandState sets the Add, Edit and Delete buttons on both the toolbar
 * and the bar from the command state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Presentation.WindowsForms.Common.GridControls;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Drawing;
using DevExpress.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MainBoardInputListView :
        ListView,
        IMainBoardInputListView
    {
        /// <summary>
        /// Set only by FillControls and bound as the grid's DataSource, so the row methods change
        /// the grid by changing this collection.
        /// </summary>
        private MainBoardInputCollection _mainBoardInputCollection;
        /// <summary>
        /// Lookup editor for the input column, created in InitGridColumns; FillInputs assigns its
        /// list, so FillInputs must not run before the columns are built.
        /// </summary>
        protected RepositoryItemLookUpEdit InputRepositoryItem;
        /// <summary>
        /// Lookup editor for the function column, created in InitGridColumns and filled by
        /// FillFunctions under the same ordering rule.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;

        public MainBoardInputListView()
        {
            InitializeComponent();
            // Hooked once here, so every row paint after construction goes through
            // CustomRowCellStyle.
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        /// <summary>
        /// Sets the colour of a row whose input has no DeviceObjectID. For example, an unselected
        /// row with a null DeviceObjectID gets the inactive-objects colour, while the same row once
        /// selected is set back to Transparent. Rows that are not MainBoardInput objects are left
        /// alone.
        /// </summary>
        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (gridView.GetRow(e.RowHandle) is MainBoardInput mainBoardInput)
            {
                if (!mainBoardInput.Input.DeviceObjectID.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.InactiveObjects);
                    // Checked after the inactive colour is set so that selected rows don't keep
                    // it.
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
        }

        /// <summary>
        /// Captions come from the localizable properties at this moment, so they must be set before
        /// the base class calls this.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            // The first of two columns bound to InputID; this one shows the raw ID, and the lookup
            // column below shows the name for the same field.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("InputID", 1, false)
                .Caption("ID")
                .Width(50));

            // Hidden and kept out of the customization form. Its field name is the one
            // GetPropertyNameForLink returns by default for the link on the input column.
            AddColumnToGrid(GridControlHelper.CreateColumn(
                    "InputName", 1, false)
                .Visible(false)
                .VisibleInCustomizationForm(false));

            // The lookup displays Name and matches on ID, so a cell's InputID is shown as the name
            // of the Input with that ID in the list given to FillInputs.
            InputRepositoryItem = RepositoryItemHelper
                .CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 80);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("InputID", 2, false)
                .Caption(GridColumnInputCaption)
                .Width(200)
                .RepositoryItem(InputRepositoryItem)
                .Link(1049, GetPropertyNameForLink(), "InputID"));

            // Displays CodeAndName and matches on Code, so FunctionCode cells show the text of the
            // matching Function.
            _functionRepositoryItem = RepositoryItemHelper
                .CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "")
                .ShowHeader(false);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("FunctionCode", 3, false)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("RaiseEvents", 4, false)
                .Caption(GridColumnRaiseEventsCaption)
                .Width(70)
                .HeaderWordWrap());
            AddColumnToGrid(GridControlHelper
                .CreateColumn("LogicFunctionDisplayName", 5, false)
                .Caption(GridColumnLogicFunctionCaption)
                .Width(70)
                .HeaderWordWrap());
            AddColumnToGrid(GridControlHelper
                .CreateColumn("AuthenticationRequired", 6, false)
                .Caption(GridColumnAuthenticationRequiredCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap());
            AddColumnToGrid(GridControlHelper
                .CreateColumn("CheckAuthorizationForAccessPoint", 7, false)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap());
            AddColumnToGrid(GridControlHelper
                .CreateColumn("CheckAuthorizationForObject", 8, false)
                .Caption(GridColumnCheckAuthorizationForObjectCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap());
            AddColumnToGrid(GridControlHelper
                .CreateColumn("CheckAuthorizationForFunctionParameter", 9, false)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap());
            AddColumnToGrid(GridControlHelper
                .CreateColumn("InputDescription", 12, false)
                .Caption(GridColumnDescriptionCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap());
        }

        /// <summary>
        /// Virtual so a subclass can point the input column's link at another property; here it is
        /// the hidden InputName column.
        /// </summary>
        protected virtual string GetPropertyNameForLink()
        {
            return "InputName";
        }

        /// <summary>
        /// For the Add, Edit and Delete codes, both the toolbar button and the bar item change only
        /// when that button's visibility is Always. For example, with Add visibility Always and
        /// state Denied, both Add items take IsEnabled and IsVisible of Denied and the bar item's
        /// Tag becomes false. Code 1 is dropped without reaching the base, and every other code
        /// goes to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1124:
                    if (AddButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        barAdd.Tag = commandState != CommandState.Denied ? true : false;
                    }

                    break;
                case 1125:
                    if (EditButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Denied ? true : false;
                    }

                    break;
                case 1126:
                    if (DeleteButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Denied ? true : false;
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
        /// Returns the focused MainBoardInput's ID, or -7000 when no MainBoardInput row has focus.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is MainBoardInput record)
            {
                return record.ID;
            }

            return -7000;
        }

        /// <summary>
        /// Puts the given record in place of the collection item with the same ID. A null argument
        /// returns without change, any other type throws ArgumentException, and Single throws
        /// unless exactly one item has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is MainBoardInput))
                throw new ArgumentException("Invalid param type", "data");

            var powerSupplyInput = data as MainBoardInput;

            _mainBoardInputCollection[_mainBoardInputCollection.IndexOf(
                _mainBoardInputCollection.Single(ap => ap.ID == powerSupplyInput.ID))] = powerSupplyInput;
        }

        /// <summary>
        /// Appends the record and moves to the last row, which selects the new one when no sorting
        /// or grouping moves it. A null or wrong-type argument throws ArgumentException.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is MainBoardInput))
                throw new ArgumentException("Invalid param type", "data");

            _mainBoardInputCollection.Add(data as MainBoardInput);

            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _mainBoardInputCollection.Remove(FocusedRow as MainBoardInput);
        }


        /// <summary>
        /// Marks the focused record ModifiedByAnotherUser rather than removing it. ResetBindings
        /// runs even when no record has focus.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (FocusedRow is MainBoardInput record)
            {
                record.State = (byte)State.ModifiedByAnotherUser;
            }

            _mainBoardInputCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with the typed interface; the getter casts, so a base handler of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IMainBoardInputListViewEvents EventsHandler
        {
            get => (IMainBoardInputListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Builds a new collection from a copy of the array, so later changes to the array don't
        /// reach the grid, and replaces the DataSource.
        /// </summary>
        public void FillControls(MainBoardInput[] mainBoardInputs)
        {
            _mainBoardInputCollection = new MainBoardInputCollection(mainBoardInputs.ToList());
            DataSource = _mainBoardInputCollection;
        }

        public void FillInputs(IList<Input> inputs)
        {
            InputRepositoryItem.DataSource = inputs;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Does nothing when no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #region IInputAssignedListViewLocalizableElements Members

        /// <summary>
        /// These captions are read in InitGridColumns; changing them later doesn't rename existing
        /// columns.
        /// </summary>
        public string GridColumnInputCaption { get; set; }
        public string GridColumnInputRepositoryItemNameCaption { get; set; }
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
        #endregion IInputAssignedListViewLocalizableElements Members
    }
}
