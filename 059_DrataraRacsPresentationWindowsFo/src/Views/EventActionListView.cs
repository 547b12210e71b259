/*
 * Shows a list of event actions in a grid and keeps the bound collection in step with row edits.
 * FillControls wraps the given actions in a new collection and binds it to the grid;
 * FillActionsInfo and FillFilters fill the editors used by the action-name and filter columns.
 * UpdateSelectedRow, AddRowAndSelectIt and RemoveSelectedRow all work on that collection, so
 * FillControls must run first. Column captions are read when InitGridColumns runs, so they need
 * values by then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Domain.EventActionLog.Collections;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Actions.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class EventActionListView : ListView, IEventActionListView
	{
		/// <summary>
		/// Grid data source. It is null until FillControls runs, and it is replaced on each call.
		/// </summary>
		private EventActionCollection _eventActionCollection;

		private readonly RepositoryItemImageComboBox _repositoryItemImageComboBoxAction;

		private readonly RepositoryItemLookUpEdit _repositoryItemLookUpEditFilter;

		public EventActionListView()
		{
			InitializeComponent();
			_repositoryItemImageComboBoxAction = RepositoryItemHelper.CreateItemImageComboBox();
			// Shows a filter's DisplayName in the cell but stores its ID, so the FilterID column
			// matches on ID. The dropdown has one Name column and no header.
			_repositoryItemLookUpEditFilter = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID").AddColumn("DisplayName", "Name").ShowHeader(false);
		}

		protected override void InitGridColumns()
		{
			// Hooked here so every column's display text passes through the handler, which only
			// rewrites EventValidityTime.
			gridView.CustomColumnDisplayText += GridViewCustomColumnDisplayText;
			AddColumnToGrid(GridControlHelper.CreateColumn("ActionName", 2, isSortColumn: false, 0, "", -1).Width(150).Caption(GridColumnActionNameCaption)
				.RepositoryItem(_repositoryItemImageComboBoxAction));
			AddColumnToGrid(GridControlHelper.CreateColumn("DisplayDescription", 4, isSortColumn: false, 0, "", -1).Width(300).Caption(GridColumnActionParametersCaption));
			AddColumnToGrid(GridControlHelper.CreateColumn("FilterID", 5, isSortColumn: false, 0, "", -1).Width(200).Caption(GridColumnFilterCaption)
				.RepositoryItem(_repositoryItemLookUpEditFilter));
			AddColumnToGrid(GridControlHelper.CreateColumn("IsActive", 6, isSortColumn: false, 0, "", -1).Width(50).Caption(GridColumnIsActiveCaption));
			AddColumnToGrid(GridControlHelper.CreateColumn("EventValidityTime", 7, isSortColumn: false, 0, "", -1).Width(100).Caption(GridColumnEventValidityTimeCaption));
			AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 8, isSortColumn: false, 0, "", -1).Width(50).ShowCaption(showCaption: false));
		}

		private void GridViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "EventValidityTime")
			{
				// A value that AsIntValue reads as 0 shows NoneText. A value of 15 shows "15"
				// followed by a space and AbbreviationMinuteText.
				e.DisplayText = ((ConversionHelper.AsIntValue(e.Value) == 0) ? NoneText : $"{e.Value} {AbbreviationMinuteText}");
			}
		}

		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			// Commands with code 1 are ignored here, so their state never reaches the base view.
			if (command.CommandCode != 1)
			{
				base.SetCommandState(command, commandState);
			}
		}

		public override object GetSelectedRowId()
		{
			// When the focused row is not an EventAction, such as when nothing is focused, this
			// returns -7000 instead of an ID.
			if (!(FocusedRow is EventAction { ID: var iD }))
			{
				return -7000;
			}
			return iD;
		}

		public override void UpdateSelectedRow(object data)
		{
			if (data != null)
			{
				if (!(data is EventAction))
				{
					throw new ArgumentException("Invalid param type", "data");
				}
				EventAction rhs = data as EventAction;
				// Null data is ignored. Single throws unless exactly one item has the same ID. The
				// match is replaced at the same index, so row order is kept.
				_eventActionCollection[_eventActionCollection.IndexOf(_eventActionCollection.Single((EventAction ap) => ap.ID == rhs.ID))] = rhs;
			}
		}

		public override void AddRowAndSelectIt(object data)
		{
			if (!(data is EventAction))
			{
				throw new ArgumentException("Invalid param type", "data");
			}
			_eventActionCollection.Add(data as EventAction);
			// The new item goes to the end of the collection, so MoveLast focuses it.
			MoveLast();
		}

		public override void RemoveSelectedRow()
		{
			// If the focused row is not an EventAction, Remove is passed null.
			_eventActionCollection.Remove(FocusedRow as EventAction);
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
		}

		public new IEventActionListViewEvents EventsHandler
		{
			get
			{
				return (IEventActionListViewEvents)base.EventsHandler;
			}
			set
			{
				base.EventsHandler = value;
			}
		}

		public void FillControls(IList<EventAction> actions)
		{
			// ToList copies the list, so later changes to the caller's list do not reach the grid.
			_eventActionCollection = new EventActionCollection(actions.ToList());
			gridControl.DataSource = _eventActionCollection;
		}

		public void FillActionsInfo(IList<IActionInfo> actionsInfo)
		{
			// AddRange appends, so calling this twice leaves duplicate items. Each item shows
			// DisplayName and stores Name as its value.
			_repositoryItemImageComboBoxAction.Items.AddRange(actionsInfo.Select((IActionInfo action) => new ImageComboBoxItem(action.DisplayName, action.Name)).ToArray());
		}

		public void FillFilters(IList<EventLogFilter> filters)
		{
			_repositoryItemLookUpEditFilter.DataSource = filters;
		}

		public void OnTestCommand()
		{
			// Nothing happens when no handler is set.
			EventsHandler?.OnTestCommand();
		}

		public string GridColumnActionNameCaption { get; set; }

		public string GridColumnFilterCaption { get; set; }

		public string GridColumnActionParametersCaption { get; set; }

		public string GridColumnIsActiveCaption { get; set; }

		public string GridColumnEventValidityTimeCaption { get; set; }

		/// <summary>
		/// This property is write-only. It sets the text the filter editor shows when a cell has no
		/// value.
		/// </summary>
		public string GridColumnFilterNullText
		{
			set
			{
				_repositoryItemLookUpEditFilter.NullText = value;
			}
		}

		public string AbbreviationMinuteText { get; set; }

		public string NoneText { get; set; }
	}
}
