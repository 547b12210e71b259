using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
	/// <summary>
	/// Grid of composite commands. Rows are grouped by communication server unless that column has
	/// been removed with HideCommunicationServerColumn.
	/// </summary>
	public class CompositeCommandListView : ListView, ICompositeCommandListView
	{
		/// <summary>
		/// Имя поля интегрированного пульта доступа
		/// </summary>
		private const string COMMUNICATION_SERVER_ID_FIELD_NAME = "CommunicationServerID";

		/// <summary>
		/// Композитные команды.
		/// </summary>
		private CompositeCommandCollection _compositeCommandCollection;

		/// <summary>
		/// Элемент, отвечающий за выполнение команды.
		/// </summary>
		private readonly BarItem _executeCommandToolbarItem;
		/// <summary>
		/// Popup menu twin of the toolbar item. Both use the same click handler and are always
		/// enabled or disabled together.
		/// </summary>
		private readonly BarItem _executeCommandPopupMenuItem;

		/// <summary>
		/// Список доступных пультов
		/// </summary>
		private readonly RepositoryItemLookUpEdit _communicationServersRepositoryItem;
		
		/// <summary>
		/// Признак скрытия колонки "Пульт доступа".
		/// </summary>
		private bool _isCommunicationServerColumnHidden;

		private IContainer components;

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public CompositeCommandListView()
        {
            InitializeComponent();

	        // ButtonExecuteCommandText is still unset while the constructor runs, so both captions
	        // are assigned again in OnViewLoaded.
	        _executeCommandToolbarItem = ListControlToolbar.AddBarButtonWithSvgImage("executeCommandToolbarItem",
		        ButtonExecuteCommandText, (int) ToolBarImagesSmall.Execute, SystemImageService["execute"], true);
	        _executeCommandToolbarItem.ItemClick += ExecuteCommandItemClick;

	        _executeCommandPopupMenuItem = AddBarItemWithSvgImageToPopUpMenu("executeCommandPopupMenuItem",
		        ButtonExecuteCommandText, (int)ToolBarImagesSmall.Execute, SystemImageService["execute"], true);
	        _executeCommandPopupMenuItem.ItemClick += ExecuteCommandItemClick;

	        // The lookup shows a server's Name and stores its ID, so the CommunicationServerID
	        // column displays names. Its single dropdown column has an empty header.
	        _communicationServersRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
	        _communicationServersRepositoryItem.Columns.Add(new LookUpColumnInfo("Name") {Caption = string.Empty});
        }

	    /// <summary>
		/// Bыполняется после загрузки поведения представления 
		/// </summary>
		protected override void OnViewLoaded()
		{
			base.OnViewLoaded();

			// Reapplied here because the localized text is only available after the constructor
			// has created the items.
			_executeCommandToolbarItem.Caption = ButtonExecuteCommandText;
			_executeCommandPopupMenuItem.Caption = ButtonExecuteCommandText;
		}

		private void ExecuteCommandItemClick(object sender, ItemClickEventArgs e)
		{
			OnExecuteCommand();
		}

		/// <summary>
		/// Инициализирует коллекцию колонок грида
		/// </summary>
		protected override void InitGridColumns()
        {
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
			AddColumnToGrid(
				GridControlHelper.CreateColumn("Name", 2).
				Caption(GridColumnNameCaption).
				Width(300));
			// Field name must match the constant, because the show and hide methods find the
			// column by that name.
			AddColumnToGrid(
				GridControlHelper.CreateColumn(COMMUNICATION_SERVER_ID_FIELD_NAME, 3).
				Caption(GridColumnCommunicationServerCaption).
				Width(200).
				RepositoryItem(_communicationServersRepositoryItem));
			AddColumnToGrid(
				GridControlHelper.CreateColumn("Description", 4).
				Caption(GridColumnDescriptionCaption).
				Width(550));
		}

	    /// <summary>
	    /// The base rebuilds the columns, which brings back a removed server column. It is removed
	    /// again before ShowCommunicationServerColumn runs, so it is not regrouped.
	    /// </summary>
	    public override void ReInitColumns()
	    {
		    base.ReInitColumns();

            if (_isCommunicationServerColumnHidden)
            {
                HideCommunicationServerColumnProc();
            }

            ShowCommunicationServerColumn();
	    }

		#region ICompositeCommandListView Members

        /// <summary>
        /// Возвращает или устанавливает обработчик (презентер) списка (представления).
        /// </summary>
        public new ICompositeCommandListViewEvents EventsHandler
        {
            get { return (ICompositeCommandListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Заполняет контролы представления данными.
        /// </summary>
        /// <param name="compositeCommands">Список композитных команд.</param>
        public void FillControls(System.Collections.Generic.IList<CompositeCommand> compositeCommands)
        {
            // Rows are copied into a new collection. Later row updates, adds and removals all go
            // through this collection.
            _compositeCommandCollection = new CompositeCommandCollection(compositeCommands.ToList());
            DataSource = _compositeCommandCollection;
        }

		/// <summary>
		/// заполняет справочник серверов
		/// </summary>
		/// <param name="communicationServers">Список серверов</param>
	    public void FillCommunicationServers(System.Collections.Generic.IList<CommunicationServer> communicationServers)
	    {
		    _communicationServersRepositoryItem.DataSource = communicationServers;
	    }

		/// <summary>
		/// Отображает колонку "Пульт доступа"
		/// </summary>
	    public void ShowCommunicationServerColumn()
	    {
		    // Checked first because HideCommunicationServerColumn may have removed the column
		    // altogether.
		    if (gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
		    {
			    // Group index 0 makes the server the outermost grouping level.
			    gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].GroupIndex = 0;
			    gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].Visible = true;
		    }
	    }


		/// <summary>
		/// Скрывает колонку "Пульт доступа"
		/// </summary>
	    public void HideCommunicationServerColumn()
	    {
		    // Remembered so that ReInitColumns removes the column again after each rebuild.
		    _isCommunicationServerColumnHidden = true;
            HideCommunicationServerColumnProc();
	    }

        private void HideCommunicationServerColumnProc()
        {
            if (!gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
		    {
                return;
            }

            var column = gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME];
            // Removed rather than made invisible, so ShowCommunicationServerColumn can no longer
            // bring it back.
            gridView.Columns.Remove(column);
        }

        /// <summary>
        /// Выполняет тестирование команды.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// Запускает на выполнение команду, связанную с данным элементом обобщенного списка.
        /// </summary>
        public void OnExecuteCommand()
        {
            // With no handler the request does nothing.
            EventsHandler?.OnExecuteCommand();
        }

        #endregion

        #region ICompositeCommandListViewLocalizableElements Members

		/// <summary>
		/// Устанавливает значение текста кнопки Выполнить команду.
		/// </summary>
		public string ButtonExecuteCommandText { get; set; }

		/// <summary>
		/// Устанавливает значение текста колонки Пульт доступа.
		/// </summary>
		public string GridColumnCommunicationServerCaption { get; set; }

		#endregion

		/// <summary>
		/// Устанавливает состояние команды.
		/// </summary>
		/// <param name="command">Ссылка на команду.</param>
		/// <param name="commandState">Состояние команды.</param>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				// Help is ignored, and the base handling is skipped for it.
				case (short) StandardCommands.Help:
					break;
				// The execute items are handled here instead of in the base, and both follow the
				// same state.
				case (short) Commands.PublicCompositeCommands.ExecuteCompositeCommand:
					_executeCommandToolbarItem.Enabled = IsEnabled(commandState);
					_executeCommandPopupMenuItem.Enabled = IsEnabled(commandState);
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}
		/// <summary>
		/// Возвращает состояние видимости кнопок в зависимости от переданного состояния доступности команд
		/// </summary>
		/// <param name="commandState">Состояние доступности команд</param>
		/// <returns>Состояние видимости кнопок</returns>
		protected override BarItemVisibility IsVisible(CommandState commandState)
		{
			// A disabled command hides its button completely. Every other state shows it.
			if (commandState == CommandState.Disabled)
				return BarItemVisibility.Never;
			else
				return BarItemVisibility.Always;
		}

		/// <summary>
		/// Получение идентификатора текущей композитной команды
		/// </summary>
		/// <returns></returns>
		public override object GetSelectedRowId()
		{
			CompositeCommand currentCompositeCommand = FocusedRow as CompositeCommand;
			// When no row is focused, or the focused row is not a CompositeCommand, -7000 is
			// returned in place of an identifier.
			return (currentCompositeCommand != null) ? currentCompositeCommand.ID : -7000;
		}

		/// <summary>
		/// Обновляет представление измененной композитной команды.
		/// </summary>
		/// <param name="data">Измененная композитная команда.</param>
		public override void UpdateSelectedRow(object data)
		{
			// A null argument also fails this check and throws.
			if (!(data is CompositeCommand))
				throw new ArgumentException(@"Invalid param type", "data");

			CompositeCommand compositeCommand = data as CompositeCommand;

			// The row is replaced at its current index, so it keeps its position. Single throws if
			// no row, or more than one row, has this ID.
			_compositeCommandCollection[
				_compositeCommandCollection.IndexOf(
					_compositeCommandCollection.Single(
						ap => ap.ID == compositeCommand.ID))] = compositeCommand;

		}

		/// <summary>
		/// Показывает в представлении только что добавленную композитную команду с ее выделением. 
		/// </summary>
		/// <param name="data">Добавленная композитная команда.</param>
		public override void AddRowAndSelectIt(object data)
		{
			if (!(data is CompositeCommand))
				throw new ArgumentException(@"Invalid param type", "data");

			_compositeCommandCollection.Add(data as CompositeCommand);
			// The new row is appended at the end, and the last row is then focused.
			MoveLast();
		}

		/// <summary>
		/// Удаляет выбранную композитную команду из представления.
		/// </summary>
		public override void RemoveSelectedRow()
		{
			_compositeCommandCollection.Remove(FocusedRow as CompositeCommand);
		}

		/// <summary>
		/// The row stays in the list and is only marked as deleted by another user.
		/// </summary>
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as CompositeCommand).State = (byte) StateTypes.DeletedByAnotherUser;
			// Changing a property of a row does not refresh the grid, so the bindings are reset to
			// show the new state.
			_compositeCommandCollection.ResetBindings();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
	}
}
