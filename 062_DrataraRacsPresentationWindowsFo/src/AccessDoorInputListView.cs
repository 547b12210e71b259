/*
 * Shows a grid of door inputs (`AccessDoorInput`) that is bound to an `AccessDoorInputCollection`
 * and keeps that collection in step with row edits, toolbar command states and lookup lists.
 * `InitGridColumns` builds the columns and creates the two lookup editors. `FillInputs` and
 * `FillFunctions` then give those editors their lists, so `InitGridColumns` must run first or
 * those editors are still null. `FillControls` creates the collection, which `UpdateSelectedRow`,
 * `AddRowAndSelectIt`, `RemoveSelectedRow` and `ShowSelectedRowInfoDeletedByAnotherUser` then
 * change in place, so it has to be called before any of them. Rows whose input has no device
 * object are tinted by a cell-style handler.
 */
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessDoorInputListView : ListView, IAccessDoorInputListView
    {
        /// <summary>
        /// These caption properties are read only inside `InitGridColumns`, so values set after the
        /// columns are built do not change the grid headers.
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


        /// <summary>
        /// Stays null until `FillControls` runs; every row method below indexes or changes it
        /// without checking for null.
        /// </summary>
        private AccessDoorInputCollection _accessDoorInputCollection;

        /// <summary>
        /// Created in `InitGridColumns`, where it shows `Name` and stores `ID`. `FillInputs` fills
        /// it later, and it is protected so derived views can reach it.
        /// </summary>
        protected RepositoryItemLookUpEdit InputRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;

        public AccessDoorInputListView()
        {
            InitializeComponent();
            // The handler is hooked up once here, so it runs for every cell the grid paints during
            // the life of the view.
            gridView.RowCellStyle += new RowCellStyleEventHandler(CustomRowCellStyle);
        }

        /// <summary>
        /// Tints every cell of a row whose input has no `DeviceObjectID` with the `NotAccessable`
        /// colour. If that row is among the selected handles, it switches to `Transparent` so the
        /// tint does not cover the selection. Rows that are not `AccessDoorInput` keep their
        /// default look.
        /// </summary>
        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = gridView.GetRow(e.RowHandle) as AccessDoorInput;
            if (row != null)
            {
                if (!row.Input.DeviceObjectID.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.NotAccessable);
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Transparent;
                    }
                }
            }
        }

        protected override void InitGridColumns()
        {
            // Sets a tall header panel so the long, unwrapped headers of the narrow flag columns
            // have room.
            SetColumnPanelRowHeight(60);

            // The first of two columns bound to `InputID` shows the raw number under the fixed
            // caption "ID".
            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputID", 1)
                        .Caption("ID")
                        .Width(50));

            // The hidden `InputName` column is kept out of the customization form as well, so
            // users cannot turn it back on. By default it is the property named in the link on the
            // next `InputID` column.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputName", 1)
                        .Visible(false)
                        .VisibleInCustomizationForm(false));

            // Shows the input's `Name` in the cell but stores its `ID`, so this second `InputID`
            // column displays a readable name for the same value.
            InputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 100);
            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputID", 2)
                        .Caption(GridColumnInputCaption)
                        .Width(150)
                        .RepositoryItem(InputRepositoryItem)
                        .Link(1049, GetPropertyNameForLink(), "InputID"));

            // The function lookup displays `CodeAndName` but stores `Code`, in a single drop-down
            // column with no header.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0)
                .AddColumn("CodeAndName", "", 0)
                .ShowHeader(false);
            AddColumnToGrid(
                GridControlHelper.CreateColumn("FunctionCode", 3)
                    .Caption(GridColumnFunctionCaption)
                    .Width(250)
                    .RepositoryItem(_functionRepositoryItem));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("RaiseEvents", 4)
                    .Caption(GridColumnRaiseEventsCaption)
                    .Width(50)
                    .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("LogicFunctionDisplayName", 5)
                    .Caption(GridColumnLogicFunctionCaption)
                    .Width(50)
                    .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("AuthenticationRequired", 6)
                    .Caption(GridColumnAuthenticationRequiredCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .Width(50)
                    .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 7)
                    .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .Width(50)
                    .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("CheckAuthorizationForObject", 8)
                    .Caption(GridColumnCheckAuthorizationForObjectCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .Width(50)
                    .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 9)
                    .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .Width(50)
                    .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputDescription", 10)
                    .Caption(GridColumnDescriptionCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .Width(150)
                    .HeaderWordWrap(WordWrap.NoWrap));

        }

        /// <summary>
        /// Virtual so a derived view can make the input column's link use a different property than
        /// the hidden `InputName`.
        /// </summary>
        protected virtual string GetPropertyNameForLink()
        {
            return "InputName";
        }

        /// <summary>
        /// Add, Edit and Delete each update both the toolbar button and the matching bar item, but
        /// only while that button's visibility property is `Always`; in any other case the state is
        /// ignored. `Tag` records whether the state differs from the default `CommandState`.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case RacsSystemCommands.Add:
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        barAdd.Tag = commandState != default(CommandState);
                    }
                    break;
                case RacsSystemCommands.Edit:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != default(CommandState);
                    }
                    break;
                case RacsSystemCommands.Delete:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != default(CommandState);
                    }
                    break;
                // A command with code 1 is dropped here and never reaches the base handling.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Returns -7000 when nothing is focused or the focused row is not an
            // `AccessDoorInput`.
            return (FocusedRow as AccessDoorInput)?.ID ?? -7000;
        }

        /// <summary>
        /// A null argument is ignored and any other type throws. The row is found by `ID`, not by
        /// focus, and replaced at the same index. For example, with IDs [4, 9, 12] and incoming ID
        /// 9, index 1 is replaced. `Single` throws if no row, or more than one row, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }
            if (!(data is AccessDoorInput))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            AccessDoorInput accessDoorInput = data as AccessDoorInput;

            _accessDoorInputCollection[(_accessDoorInputCollection.IndexOf(_accessDoorInputCollection.Single(ap => ap.ID == accessDoorInput.ID)))] = accessDoorInput;
        }

        public override void AddRowAndSelectIt(object data) //AccessDoorInput
        {
            if (!(data is AccessDoorInput))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            // Appends to the bound collection, then `MoveLast` puts focus on the last row so the
            // new entry is selected.
            _accessDoorInputCollection.Add(data as AccessDoorInput);

            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not an `AccessDoorInput`, the cast yields null and null is
            // what is passed to `Remove`.
            _accessDoorInputCollection.Remove(FocusedRow as AccessDoorInput);
        }

        /// <summary>
        /// The row is kept and only marked `Deleted`. `ResetBindings` makes the grid re-read the
        /// collection so the new state is shown.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessDoorInput).State = (byte)EntityStates.Deleted;
            _accessDoorInputCollection.ResetBindings();
        }


        /// <summary>
        /// Hides the base property with a typed version that uses the same storage. Reading it
        /// casts, so a handler that does not implement `IAccessDoorInputListViewEvents` throws
        /// `InvalidCastException`.
        /// </summary>
        public new IAccessDoorInputListViewEvents EventsHandler
        {
            get => (IAccessDoorInputListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Each call replaces the collection and the grid's `DataSource`, discarding rows added or
        /// changed earlier; a null array throws at `ToList`.
        /// </summary>
        public void FillControls(AccessDoorInput[] accessDoorInputs)
        {
            _accessDoorInputCollection = new AccessDoorInputCollection(accessDoorInputs.ToList());
            DataSource = _accessDoorInputCollection;
        }

        /// <summary>
        /// Supplies the values the input lookup column resolves `InputID` against;
        /// `InitGridColumns` must already have created `InputRepositoryItem`.
        /// </summary>
        public void FillInputs(IList<Input> inputs)
        {
            InputRepositoryItem.DataSource = inputs;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Forwards the test command to the events handler; when no handler is set, nothing
        /// happens.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
    }
}
