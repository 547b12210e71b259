using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Представление "Params GUI": Представление формы Списка элементов, отображающее коллекцию сущностей-элементов
    /// </summary>
    public class AccessUserGroupListView : ListView, IAccessUserGroupListView
    {
        /// <summary>
        /// Коллекция объектов типа "Params GUI": Элемент сущности "Группа пользователей ОСН" ( List<AccessUserGroup>)
        /// </summary>
        AccessUserGroupCollection _accessUserGroupCollection;
        /// <summary>
        /// Элемент Лукап для колонки Родитель
        /// </summary>
        private readonly RepositoryItemLookUpEdit _groupParentRepositoryItem;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
	    /// <summary>
        /// Нужно ли создавать колонку для группы. Изменяется в презентере.
        /// </summary>
        public bool ShouldGenerateGroupColumn { get; set; } = true;

        /// <summary>
        /// Заголовок колонки Группа верхнего уровня
        /// </summary>
        public string GridColumnParentCaption { get; set; }
        /// <summary>
        /// Заголовок для репозитория Группа верхнего уровня
        /// </summary>
        public string GridColumnParentRepositoryCaption { get; set; }
        /// <summary>
        /// Текст для отоброжения в строка репозитория, если значение не установлено
        /// Например Нет родителя
        /// </summary>
        public string GridColumnParentNullText { get; set; }
        /// <summary>
        /// Конструктор
        /// </summary>
        public AccessUserGroupListView()
        {
            // The property initializer has already run here, so the flag is still true and the
            // lookup item is created for every instance. A readonly field can be assigned only in
            // the constructor.
            InitializeComponent();
            if (ShouldGenerateGroupColumn)
			{ 
                _groupParentRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID", 0);
            }
		}

        /// <summary>
        /// Инициализация колонок в гриде
        /// </summary>
        protected override void InitGridColumns()
        {
            //колонка "Params GUI": Идентификатор для элементов коллекции типа "Группа пользователей ОСН" ( List<AccessUserGroup>)
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            // колонка "Params GUI": Имя для элементов коллекции типа "Группа пользователей ОСН" ( List<AccessUserGroup>)
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300));

            // The flag is read again when columns are built. Clearing it has an effect on the grid
            // only if done before this runs.
            if (ShouldGenerateGroupColumn)
			{
				// The null text and caption strings are passed by value at this point. They must
				// be set before columns are built, and later changes to the properties are not
				// picked up.
				_groupParentRepositoryItem
					.NullText(GridColumnParentNullText)
					.AddColumn("DisplayName", GridColumnParentRepositoryCaption, 0);
				// The column is bound to ParentID and shows it through the lookup item, whose rows
				// come from FillParentGroups.
				var column = GridControlHelper.CreateColumn("ParentID", 3)
					.Caption(GridColumnParentCaption)
					.Width(300)
					.RepositoryItem(_groupParentRepositoryItem);

				// Filtering matches the text the lookup displays rather than the raw ParentID
				// number.
				column.FilterMode = ColumnFilterMode.DisplayText;
				AddColumnToGrid(column);
			}

			//колонка "Params GUI": Описание для элементов коллекции типа "Группа пользователей ОСН" ( List<AccessUserGroup>)
			AddColumnToGrid(
                    GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(350));


        }

        /// <summary>
        /// Установить состояние команды (доступна\не доступна)
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // AddGroup state changes are dropped here and never reach the base view.
            if (command.CommandCode == Dratara.Racs.Application.Commands.CommandIds.AddGroup) return;
            base.SetCommandState(command, commandState);
        }
        /// <summary>
        /// Чтение выбранного(текущего) id 
        /// </summary>
        /// <returns>Выбранный Id</returns>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is AccessUserGroup entity)
                return entity.ID;
            // When no group row is focused, this fixed value is returned instead of null, so
            // callers must test for it.
            return -7000;
        }

        /// <summary>
        /// Обновить выбранную строку для отображения новых данных
        /// </summary>
        /// <param name="data"></param>
        public override void UpdateSelectedRow(object data)
        {
            // Проверка корректности данных.
            if (!(data is AccessUserGroup))
            {
                // A null argument also fails the type check and lands here.
                throw new ArgumentException("Invalid param type", "data");
            }

            var item = data as AccessUserGroup;
            // Single throws unless exactly one row carries item.ID. Assigning by index keeps the
            // row at its position.
            _accessUserGroupCollection[_accessUserGroupCollection.IndexOf(_accessUserGroupCollection.Single(ap => ap.ID == item.ID))] = item;
        }
        /// <summary>
        /// Добавить строку
        /// </summary>
        /// <param name="data"></param>
        public override void AddRowAndSelectIt(object data)
        {
            // Проверка корректности данных.
            if (!(data is AccessUserGroup))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var item = data as AccessUserGroup;

            //Не проверяется Id так как id сгенерируется только после сохранения и будет неуникальный
            _accessUserGroupCollection.Add(item);
            // This relies on Add placing the new row last, so focus lands on it.
            MoveLast();
        }
        /// <summary>
        /// Удаление выбранной строки
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _accessUserGroupCollection.Remove(FocusedRow as AccessUserGroup);
        }
        /// <summary>
        /// Обновить выбранную строку как удаленную
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserGroup).State = (byte)DictionaryState.DeleteByAnotherUser;
            // Changing State alone does not refresh the grid. ResetBindings makes it re-read every
            // row.
            _accessUserGroupCollection.ResetBindings();
        }
        /// <summary>
        /// Доступ к реализации интерфейса обработчика событий  Params GUI динамически втсавляемые комменты
        /// </summary>
        public new IAccessUserGroupListViewEvents EventsHandler
        {
            // This throws InvalidCastException if the stored handler does not implement this
            // interface.
            get { return (IAccessUserGroupListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        /// <summary>
        /// Заполнить контролы информацией  Params GUI динамически втсавляемые комменты
        /// </summary>
        public void FillControls(AccessUserGroup[] accessUserGroups)
        {
            // The array is copied into a new collection that replaces the old one. Rows held in
            // the previous collection are no longer shown, and a null array throws.
            _accessUserGroupCollection = new AccessUserGroupCollection(accessUserGroups.ToList());
            DataSource = _accessUserGroupCollection;
        }
        /// <summary>
        /// Задать коллекцию групп
        /// </summary>
        /// <param name="groups"></param>
        public void FillParentGroups(IList<AccessUserGroup> groups)
        {
            if (ShouldGenerateGroupColumn)
			{
                // The list is used as given, so it should already contain every group that can
                // appear as a parent.
                _groupParentRepositoryItem.DataSource = groups;
            }
        }

        /// <summary>
        /// Добавить элемент в коллекцию без выбора в представлении
        /// </summary>
        /// <param name="accessUserGroup"></param>
        public void AddRowWithoutSelectingIt(AccessUserGroup accessUserGroup)
        {
            // List change events are off during Add so the grid does not react to the new row and
            // move focus. If Add throws, they stay off.
            _accessUserGroupCollection.RaiseListChangedEvents = false;
            _accessUserGroupCollection.Add(accessUserGroup);
            _accessUserGroupCollection.RaiseListChangedEvents = true;
            // Turning events back on raises nothing, so the grid has to be refreshed explicitly.
            RefreshGridViewData();
        }

        /// <summary>
        /// Query execution of 'Тест' command
        /// </summary>
        public void OnTestCommand()
        {
            // Nothing happens when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        #region IDisposable Support

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion

    }
}
