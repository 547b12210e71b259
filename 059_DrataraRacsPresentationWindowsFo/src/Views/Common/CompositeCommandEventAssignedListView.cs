/*
 * Shows the Events already assigned in a grid and keeps the assign, remove and remove-all toolbar
 * items in step with command states. FillControls builds an EventCollection from an array, keeps
 * it and binds it as the grid source. The add, remove, update and state-marking methods change
 * that collection directly, so FillControls must come first. Callers identify rows by Event Code.
 * OnTestCommand passes straight through to the typed events handler.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
  #region

  using System.Collections.Generic;
  using System.Linq;
  using Dratara.Domain.EventLog.Collections;
  using Dratara.Domain.EventLog.Entities;
  using Dratara.Application.Commands;
  using Dratara.Application.Views.Core;
  using Dratara.Racs.Application.Views.StandardView.Common;
  using Dratara.Application.Views.StandardView.Core;
  using Dratara.Presentation.WindowsForms.StandardView.Core;
  using Dratara.Presentation.Utils.Extensions;
  using Dratara.Presentation.Utils.Helpers;

  #endregion

  public class CompositeCommandEventAssignedListView :
    AssignedListView,
    ICompositeCommandEventAssignedListView
  {
    /// <summary>
    /// These are matched against ICommand.CommandCode; the remove code governs both the
    /// single-remove and the remove-all items.
    /// </summary>
    private const short AssignCommandCode = 1042;
    private const short RemoveAssignCommandCode = 1062;
    private const short RefreshCommandCode = 1;
    /// <summary>
    /// GetSelectedRowId returns this when the focused row is not an Event.
    /// </summary>
    private const int EmptyEventId = -7000;

    private EventCollection _eventCollection;
    private System.ComponentModel.IContainer components;

    public CompositeCommandEventAssignedListView()
    {
      InitializeComponent();
    }

    #region AssignedListView Members

    public string GridColumnCodeCaption { get; set; }

    /// <summary>
    /// Same columns as the assign view, with a narrower Code and wider Name and Description;
    /// GridColumnCodeCaption is read at this point.
    /// </summary>
    protected override void InitGridColumns()
    {
      AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(20));
      AddColumnToGrid(GridControlHelper.CreateColumn("Code", 2).Caption(GridColumnCodeCaption).Width(60));
      AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 3).Caption(GridColumnNameCaption).Width(450));
      AddColumnToGrid(
        GridControlHelper.CreateColumn("DisplayDescription", 4).Caption(GridColumnDescriptionCaption).Width(1200));
    }

    /// <summary>
    /// For assign and remove, IsEnabled and IsVisible set the buttons, and each bar item's Tag
    /// records whether the state differs from Default. Refresh changes nothing; other codes go to
    /// the base view.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case AssignCommandCode:
          AssignButtonEnabled = IsEnabled(commandState);
          AssignButtonVisibility = IsVisible(commandState);
          barAssign.Tag = (commandState != CommandState.Default);
          break;

        case RemoveAssignCommandCode:
          RemoveAssignButtonEnabled = IsEnabled(commandState);
          RemoveAssignButtonVisibility = IsVisible(commandState);
          barRemoveAssign.Tag = (commandState != CommandState.Default);

          // Remove-all takes the remove command's state, so it is enabled and shown together with
          // single remove.
          RemoveAllAssignButtonEnabled = IsEnabled(commandState);
          RemoveAllAssignButtonVisibility = IsVisible(commandState);
          barRemoveAllAssign.Tag = (commandState != CommandState.Default);
          break;

        case RefreshCommandCode:

          break;

        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    public override object GetSelectedRowId()
    {
      var eventEntity = FocusedRow as Event;
      return eventEntity != null ? eventEntity.Code : EmptyEventId;
    }

    public override void UpdateSelectedRow(object data)
    {
      // A null update returns quietly here, while any other non-Event value throws
      // ArgumentException.
      if (data == null)
      {
        return;
      }

      if (!(data is Event))
      {
        throw new System.ArgumentException("Invalid param type", "data");
      }

      var eventEntity = data as Event;

      // Replaces the row with matching Code at its index; Single throws when there is no match or
      // more than one.
      _eventCollection[_eventCollection.IndexOf(_eventCollection.Single(ev => ev.Code == eventEntity.Code))] =
        eventEntity;
    }

    /// <summary>
    /// Only a List&lt;Event&gt; is accepted; an Event array or another collection type throws
    /// ArgumentException. Events are appended in list order, then MoveLast focuses the last row.
    /// For example, adding two events to three rows leaves focus on the fifth row, the second
    /// added.
    /// </summary>
    public override void AddRowsAndSelectIt(object data)
    {
      if (!(data is List<Event>))
      {
        throw new System.ArgumentException("Invalid param type", "data");
      }

      foreach (Event ev in data as List<Event>)
      {
        _eventCollection.Add(ev);
      }

      MoveLast();
    }

    public override void RemoveSelectedRow()
    {
      // Removes the focused row's Event from the bound collection.
      _eventCollection.Remove(FocusedRow as Event);
    }

    public override void RemoveAllRows()
    {
      _eventCollection.Clear();
    }

    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      var eventEntity = FocusedRow as Event;

      // Marks the focused Event with state value 4, then ResetBindings has the grid re-read the
      // collection to show it.
      eventEntity.State = 4;
      _eventCollection.ResetBindings();
    }

    #endregion

    #region ICompositeCommandEventAssignedListView Members

    /// <summary>
    /// The getter casts the base handler, so a handler of another non-null type throws
    /// InvalidCastException.
    /// </summary>
    public new ICompositeCommandEventAssignedListViewEvents EventsHandler
    {
      get { return (ICompositeCommandEventAssignedListViewEvents) base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillControls(Event[] events)
    {
      
      // Replaces any earlier collection, so the add and remove methods work on this new list from
      // now on.
      _eventCollection = new EventCollection(events.ToList());
      DataSource = _eventCollection;
    }

    #endregion

    public void OnTestCommand()
    {
      // Goes through the typed EventsHandler, so the stored handler must implement
      // ICompositeCommandEventAssignedListViewEvents.
      this.EventsHandler.OnTestCommand();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the container that Dispose releases and sets font-based scaling; the grid and bar
    /// items are inherited, not built here.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }
  }
}
