/*
 * Shows the inputs of an alarm zone in a grid and keeps the grid's data in step with a presenter
 * that calls into it. FillControls wraps the given entities in an AlarmZoneInputCollection and
 * binds that collection as the grid's DataSource. UpdateSelectedRow, AddRowAndSelectIt,
 * RemoveSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser then change that same collection,
 * so FillControls must run before any of them. The lookup lists for inputs and functions are built
 * in InitGridColumns and filled later through FillInputs and FillFunctions. SetCommandState turns
 * command states into the enabled state and visibility of the add, edit and delete buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Представление списка шлейфов зоны тревоги
    /// </summary>
    public class AlarmZoneInputListView : ListView, IAlarmZoneInputListView
    {
        /// <summary>
        /// Holds the collection bound to the grid. It is null until FillControls runs, and each row
        /// method reads it without a null check.
        /// </summary>
        private AlarmZoneInputCollection _alarmZoneInputCollection;
        /// <summary>
        /// RepositoryItem с перечнем Шлейфов
        /// </summary>
        protected RepositoryItemLookUpEdit InputRepositoryItem;
        /// <summary>
        /// RepositoryItem с перечнем Команд
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;

        /// <summary>
        /// Owned components, released in Dispose.
        /// </summary>
        private IContainer components;

        public AlarmZoneInputListView()
        {
            InitializeComponent();
            // The handler is attached once, in the constructor, so every cell paint goes through
            // CustomRowCellStyle for the life of the view.
            gridView.RowCellStyle += CustomRowCellStyle;
        }
        /// <summary>
        /// Определяет внешний вид ячеек таблицы
        /// </summary>
        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Rows that are not AlarmZoneInput entities keep the grid's default look.
            if (!(gridView.GetRow(e.RowHandle) is AlarmZoneInput row)) return;
            if (!row.Input.DeviceObjectID.HasValue)
            {
                //серый цвет для шлейфов зоны доступа, шлейфы, которые были привязаны напрямую, без объекта-устройства
                e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.DeaktivierteReaderkoerperBackground);

                //если этот шлейф еще и выбран, то цвет как у выбранных
                if (gridView.GetSelectedRows().Contains(e.RowHandle))
                {
                    // Transparent drops the gray override, so a selected row without a device
                    // object looks like any other selected row.
                    e.Appearance.BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Инициализация колонок в гриде представления
        /// </summary>
        protected override void InitGridColumns()
        {
            // The header panel gets a height of 60 so that the wrapped headers set below have
            // room.
            SetColumnPanelRowHeight(60);

            // InputID is bound twice. This column shows the raw number, and the column at index 2
            // shows the same value through the lookup as a name.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputID", 1).Caption("ID").Width(50)
                );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputName", 1)
                    .Visible(false)
                    .VisibleInCustomizationForm(false));

            // The lookup stores ID and displays Name. FillInputs fills its rows later, and that
            // call needs this method to have run first, or InputRepositoryItem is still null.
            InputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 150);

            // The caption strings are read here, when the columns are created. They must be set
            // before this method runs, because changing them afterwards does not change the
            // headers.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputID", 2).Caption(GridColumnInputCaption).Width(100).RepositoryItem(InputRepositoryItem)
                    .Link(1049, GetPropertyNameForLink(), "InputID"));

            // Functions are matched by Code and shown as CodeAndName. The single column is hidden
            // from view because its header is turned off.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "", 0)
                .ShowHeader(false);

            AddColumnToGrid(
                GridControlHelper.CreateColumn("FunctionCode", 3).Caption(GridColumnFunctionCaption).Width(200).RepositoryItem(_functionRepositoryItem)
                );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("RaiseEvents", 4).Caption(GridColumnRaiseEventsCaption).Width(50).HeaderWordWrap());

            AddColumnToGrid(
                GridControlHelper.CreateColumn("LogicFunctionDisplayName", 5).Caption(GridColumnLogicFunctionCaption).Width(50).HeaderWordWrap());

            AddColumnToGrid(
                GridControlHelper.CreateColumn("AuthenticationRequired", 6).Caption(GridColumnAuthenticationRequiredCaption).Width(50).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap());

            AddColumnToGrid(
                GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 7).Caption(GridColumnCheckAuthorizationForAccessPointCaption).Width(50).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap());

            AddColumnToGrid(
                GridControlHelper.CreateColumn("CheckAuthorizationForObject", 8).Caption(GridColumnCheckAuthorizationForObjectCaption).Width(50).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap());

            AddColumnToGrid(
                GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 9).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).Width(50).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap());

            AddColumnToGrid(
                GridControlHelper.CreateColumn("ParameterTypeDisplayText", 10).Caption(GridColumnParameterTypeCaption).Width(50));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("ParameterValueDisplayText", 11).Caption(GridColumnParameterValueCaption).Width(50));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputDescription", 12).Width(100).Caption(GridColumnDescriptionCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap());
        }

        /// <summary>
        /// Gives the property name passed to the Link of the input column, "InputName" by default.
        /// A subclass can override it to link through another property.
        /// </summary>
        protected virtual string GetPropertyNameForLink()
        {
            return "InputName";
        }

        /// <summary>
        /// Устанавливает состояние команд
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Each of the three alarm-zone-input commands is handled here and returns without
            // calling the base class. Every other code goes on to base.SetCommandState.
            switch (command.CommandCode)
            {
                case CommandCodes.AddAlarmZoneInput:
                    // When the add button is not set to be always visible, the command state is
                    // ignored and the button and bar item stay as they are.
                    if (AddButtonVisibility != BarItemVisibility.Always)
                        return;

                    ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnAdd.Visibility = this.IsVisible(commandState);
                    barAdd.Enabled = IsEnabled(commandState);
                    barAdd.Visibility = this.IsVisible(commandState);
                    // Tag records whether the command is anything other than Disabled. A state
                    // that hides the button still stores true here.
                    barAdd.Tag = commandState != CommandState.Disabled;
                    return;
                case CommandCodes.EditAlarmZoneInput:
                    if (EditButtonVisibility != BarItemVisibility.Always)
                        return;

                    ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnEdit.Visibility = this.IsVisible(commandState);
                    barEdit.Enabled = IsEnabled(commandState);
                    barEdit.Visibility = this.IsVisible(commandState);
                    barEdit.Tag = commandState != CommandState.Disabled;
                    return;
                case CommandCodes.RemoveAlarmZoneInput:
                    if (DeleteButtonVisibility != BarItemVisibility.Always)
                        return;

                    ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnDelete.Visibility = this.IsVisible(commandState);
                    barDelete.Enabled = IsEnabled(commandState);
                    barDelete.Visibility = this.IsVisible(commandState);
                    barDelete.Tag = commandState != CommandState.Disabled;
                    return;
                case 1:
                    return;
            }

            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Возвращает ID выделенной в гриде записи
        /// </summary>
        public override object GetSelectedRowId()
        {
            // The ID comes from the focused row. If that row is not an AlarmZoneInput, -7000 is
            // returned instead.
            if (FocusedRow is AlarmZoneInput dataRow)
                return dataRow.ID;
            return -7000;
        }

        /// <summary>
        /// Обновляет запись
        /// </summary>
        /// <param name="data">
        /// Данные, на которые нужно обновить, 
        /// должна быть сущность типа <see cref="Dratara.Racs.Domain.MainModule.Entities.AlarmZoneInput"/>.
        /// </param>
        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored without an error, while an argument of the wrong type
            // throws.
            if (data == null)
                return;

            if (!(data is AlarmZoneInput))
                throw new ArgumentException("Invalid param type", nameof(data));
            var  alarmZoneInput = data as AlarmZoneInput;
            // The row is matched by ID and replaced at the same index, so the row keeps its place
            // in the grid. Single throws if no row, or more than one row, has that ID.
            _alarmZoneInputCollection[_alarmZoneInputCollection.IndexOf(
                _alarmZoneInputCollection.Single(ap => ap.ID == alarmZoneInput.ID))] = alarmZoneInput;
        }

        /// <summary>
        /// Добавляет запись
        /// </summary>
        /// <param name="data">Данные добавляемой записи, должны быть сущностью <see cref="Dratara.Racs.Domain.MainModule.Entities.AlarmZoneInput"/></param>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AlarmZoneInput))
                throw new ArgumentException("Invalid param type", nameof(data));

            // The new entity is appended to the bound collection, and MoveLast then moves the
            // focus to the end, where the new row is.
            _alarmZoneInputCollection.Add(data as AlarmZoneInput);
            MoveLast();
        }

        /// <summary>
        /// Удаляет текущую запись
        /// </summary>
        public override void RemoveSelectedRow()
        {
            // Whatever row has focus is removed. If that row is not an AlarmZoneInput, null is
            // passed to Remove.
            _alarmZoneInputCollection.Remove(FocusedRow as AlarmZoneInput);
        }

        /// <summary>
        /// Показывает сообщение что запись была удалена другим пользователем
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AlarmZoneInput).State = RowState.Deleted;
            // No message is shown here. The row is marked Deleted, and ResetBindings makes the
            // grid read the rows again and repaint them in their new state.
            _alarmZoneInputCollection.ResetBindings();
        }

        public new IAlarmZoneInputListViewEvents EventsHandler
        {
            // The handler stored in the base class is cast to the alarm-zone type. Assigning any
            // other handler type makes this getter throw InvalidCastException.
            get { return (IAlarmZoneInputListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AlarmZoneInput[] AlarmZoneInputs)
        {
            // Each call builds a new collection from a copy of the array, which replaces the
            // earlier binding and any changes made to it.
            _alarmZoneInputCollection = new AlarmZoneInputCollection(AlarmZoneInputs.ToList());
            DataSource = _alarmZoneInputCollection;
        }

        public void FillInputs(IList<Input> inputs)
        {
            InputRepositoryItem.DataSource = inputs;
        }
        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        public void OnTestCommand()
        {
            // The call is forwarded only when a handler is attached. Otherwise nothing happens.
            EventsHandler?.OnTestCommand();
        }


        #region Implementation of IInputAssignedListViewLocalizableElements
        /// <summary>
        /// These caption properties are plain storage. Only the ones used in InitGridColumns affect
        /// the grid, and only when they are set before it runs.
        /// </summary>
        public string GridColumnInputCaption
        {
            get; set;
        }

        public string GridColumnInputRepositoryItemNameCaption
        {
            get; set;
        }

        public string GridColumnFunctionCaption
        {
            get; set;
        }

        public string GridColumnFunctionRepositoryItemNameCaption
        {
            get; set;
        }

        public string GridColumnFunctionRepositoryItemNameCode
        {
            get; set;
        }

        public string GridColumnRaiseEventsCaption
        {
            get; set;
        }

        public string GridColumnCheckAuthorizationForAccessPointCaption
        {
            get; set;
        }

        public string GridColumnAuthenticationRequiredCaption
        {
            get; set;
        }

        public string GridColumnCheckAuthorizationForFunctionParameterCaption
        {
            get; set;
        }

        public string GridColumnCheckAuthorizationForObjectCaption
        {
            get; set;
        }

        public string GridColumnParameterTypeCaption
        {
            get; set;
        }

        public string GridColumnParameterValueCaption
        {
            get; set;
        }

        public string GridColumnLogicFunctionCaption
        {
            get;
            set;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components created in InitializeComponent are disposed only on an explicit dispose,
            // and not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the component container that Dispose releases, and sets font-based scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
