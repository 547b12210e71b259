/*
 * A DevExpress grid list view for access point inputs, whose rows come from an in-memory
 * collection that is bound as the grid's data source. FillControls must run before
 * UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow or
 * ShowSelectedRowInfoDeletedByAnotherUser, since each of these works on that collection.
 * FillInputs and FillFunctions need InitGridColumns to have run first, because the lookup editors
 * they fill are null until then. Rows whose input has no device object ID are painted gray. Three
 * command codes switch both the toolbar and bar buttons, and most other codes fall through to the
 * base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Function = Dratara.Racs.Domain.MainModule.Entities.Function;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class AccessPointInputListView : ListView, IAccessPointInputListView, IAccessPointInputListViewEvents
    {
        /// <summary>
        /// Null until FillControls runs; each FillControls call replaces it with a new instance and
        /// rebinds the grid to it.
        /// </summary>
        private AccessPointInputCollection _accessPointInputCollection;

        /// <summary>
        /// Created in InitGridColumns; its list of choices is set later by FillInputs.
        /// </summary>
        protected RepositoryItemLookUpEdit InputRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;

        private IContainer components;

        public AccessPointInputListView()
        {
            InitializeComponent();
            // Every cell's appearance passes through CustomRowCellStyle, so its per-cell cost adds
            // up over the whole grid.
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The as cast yields null for rows that are not AccessPointInput, and those rows keep
            // their default style.
            var input = gridView.GetRow(e.RowHandle) as AccessPointInput;
            if (input != null)
            {
                var test = input.Input.DeviceObjectID;
                // Inputs with a null DeviceObjectID turn gray, but a selected row is reset to
                // Transparent, so the gray shows only on unselected rows.
                if (!test.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.Gray);
                    // GetSelectedRows returns an array and Contains scans it, so this check runs
                    // once for every cell painted.
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
        }

        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            // Two columns bind InputID: this one shows the raw number, and the second shows it
            // through the input lookup editor.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputID", 1).Caption("ID").Width(50));

            // This hidden column is not offered in the customization form; the lookup column below
            // names InputName in its Link call.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputName", 1).Visible(false).VisibleInCustomizationForm(false));

            // The editor displays Name and stores ID, and its dropdown lists ID (width 20) and
            // Name (width 150).
            InputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 150);

            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputID", 2)
                    .Caption(GridColumnInputCaption)
                    .Width(50)
                    .RepositoryItem(InputRepositoryItem)
                    .Link(1049, "InputName", "InputID")
                );

            // The editor displays CodeAndName but stores Code, so FunctionCode holds the code. Its
            // header is hidden because the dropdown has one column with an empty caption.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0)
                .AddColumn("CodeAndName", "")
                .ShowHeader(false);

            AddColumnToGrid(
                GridControlHelper.CreateColumn("FunctionCode", 3)
                .Caption(GridColumnFunctionCaption)
                .Width(150)
                .RepositoryItem(_functionRepositoryItem)
                );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("RaiseEvents", 4)
                .Caption(GridColumnRaiseEventsCaption)
                .Width(75)
                .HeaderWordWrap(WordWrap.NoWrap)
                );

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
               .HeaderWordWrap(WordWrap.NoWrap)
                );

            AddColumnToGrid(
               GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 7)
              .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
              .HeaderHAlignment(HorzAlignment.Center)
              .Width(50)
              .HeaderWordWrap(WordWrap.NoWrap)
               );

            AddColumnToGrid(
               GridControlHelper.CreateColumn("CheckAuthorizationForObject", 8)
              .Caption(GridColumnCheckAuthorizationForObjectCaption)
              .HeaderHAlignment(HorzAlignment.Center)
              .Width(50)
              .HeaderWordWrap(WordWrap.NoWrap)
               );

            AddColumnToGrid(
               GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 9)
              .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
              .HeaderHAlignment(HorzAlignment.Center)
              .Width(50)
              .HeaderWordWrap(WordWrap.NoWrap)
               );

            AddColumnToGrid(
               GridControlHelper.CreateColumn("ParameterTypeDisplayText", 10)
                .Caption(GridColumnParameterTypeCaption)
                .Width(75));

            AddColumnToGrid(
               GridControlHelper.CreateColumn("ParameterValueDisplayText", 11)
               .Caption(GridColumnParameterValueCaption)
               .Width(75));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputDescription", 12)
                .Caption(GridColumnDescriptionCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(125)
                .HeaderWordWrap(WordWrap.NoWrap));
        }

        protected virtual string GetPropertyNameForLink() { return "InputName"; }

        /// <summary>
        /// Commands 1124, 1125 and 1126 update both the toolbar button and the bar item, but only
        /// when the matching visibility property is Always; in any other case the command is
        /// ignored and not passed to the base class.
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
                        // Tag is true for every state except Hidden.
                        barAdd.Tag = commandState != CommandState.Hidden;
                    }
                    break;

                case 1125:
                    if (EditButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Hidden;
                    }
                    break;

                case 1126:
                    if (DeleteButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Hidden;
                    }
                    break;

                // Command code 1 is consumed here and never reaches base.SetCommandState.
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the ID of the focused row, or -7000 when FocusedRow is null or not an
        /// AccessPointInput.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is AccessPointInput input)
            {
                return input.ID;
            }

            return -7000;
        }

        /// <summary>
        /// A null argument is ignored and a wrong type throws ArgumentException. The matching row
        /// is found by ID, not by reference.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is AccessPointInput))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var inputData = data as AccessPointInput;

            // Single throws InvalidOperationException if no row, or more than one row, has this
            // ID. The new object is written back at the old index, so the row keeps its position;
            // for example, if ID 5 sits at index 3, index 3 now holds inputData.
            _accessPointInputCollection[_accessPointInputCollection.IndexOf(_accessPointInputCollection.Single(ap => ap.ID == inputData.ID))]
                = inputData;
        }

        /// <summary>
        /// A null argument also fails the type test and throws. MoveLast focuses the last row, on
        /// the basis that Add appended the new row at the end.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessPointInput))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            _accessPointInputCollection.Add(data as AccessPointInput);

            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _accessPointInputCollection.Remove(FocusedRow as AccessPointInput);
        }

        /// <summary>
        /// Marks the focused row as deleted by another user without removing it. ResetBindings then
        /// has bound controls re-read the rows, so the new state can be seen.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPointInput).State = (byte)RecordState.DeletedByAnotherUser;
            _accessPointInputCollection.ResetBindings();
        }

        #region IAccessPointInputListView

        /// <summary>
        /// The setter takes only the interface type. The getter casts whatever the base class holds
        /// and throws InvalidCastException if a handler of another type was stored there through
        /// the base class.
        /// </summary>
        public IAccessPointInputListViewEvents EventsHandler
        {
            get => (IAccessPointInputListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The array is copied into a new list, so later changes to the collection do not write
        /// back to the caller's array; a null array throws from ToList.
        /// </summary>
        public void FillControls(AccessPointInput[] accessPointInputs)
        {
            _accessPointInputCollection = new AccessPointInputCollection(accessPointInputs.ToList());
            DataSource = _accessPointInputCollection;
        }

        /// <summary>
        /// Sets the choices of the InputID lookup column; it throws NullReferenceException if
        /// InitGridColumns has not yet created InputRepositoryItem.
        /// </summary>
        public void FillInputs(IList<Input> inputs)
        {
            InputRepositoryItem.DataSource = inputs;
        }

        /// <summary>
        /// Sets the choices for FunctionCode; each Function must expose Code and CodeAndName for
        /// the editor to resolve values.
        /// </summary>
        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Forwards to the events handler; when no handler is set, nothing happens.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IAccessPointInputListViewLocalizableElements

        /// <summary>
        /// InitGridColumns reads these captions when it builds the columns, so they must be set
        /// before it runs to appear in the headers.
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

        public string GridColumnParameterValueCaption { get; set; }

        public string GridColumnLogicFunctionCaption { get; set; }

        public string GridColumnParameterTypeCaption { get; set; }

        #endregion

        /// <summary>
        /// Disposes the designer container before the base class's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases; AutoScaleMode Font scales the control with
        /// the system font size.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
