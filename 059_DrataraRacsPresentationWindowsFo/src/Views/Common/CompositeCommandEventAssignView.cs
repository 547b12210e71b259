/*
 * Shows a list of Event entities in a grid for the user to pick from, and ties the assign command
 * to the OK button. FillControls wraps the given array in an EventCollection, keeps it in a field
 * and binds it as the grid's data source. The selection, update and state-marking methods then
 * read or change that same collection, so FillControls has to run before them. Selected rows are
 * reported to callers by their Code value, not as row objects.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
  #region

  using System.ComponentModel;
  using System.Drawing;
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

  public class CompositeCommandEventAssignView :
    AssignView,
    ICompositeCommandEventAssignView
  {
    /// <summary>
    /// These codes are compared against ICommand.CommandCode in SetCommandState.
    /// </summary>
    private const short AssignCommandCode = 1042;
    private const short RefreshCommandCode = 1;
    /// <summary>
    /// GetSelectedRowId returns this in place of a Code when the focused row is not an Event.
    /// </summary>
    private const int EmptyEventId = -7000;

    private EventCollection _eventCollection;
    private IContainer components;

    public CompositeCommandEventAssignView()
    {
      InitializeComponent();
    }

    #region AssignView Members

    public string GridColumnCodeCaption { get; set; }

    /// <summary>
    /// GridColumnCodeCaption is read when this runs, so it must be set beforehand for the Code
    /// header to show it.
    /// </summary>
    protected override void InitGridColumns()
    {
      AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(20));
      AddColumnToGrid(GridControlHelper.CreateColumn("Code", 2).Caption(GridColumnCodeCaption).Width(75));
      AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 3).Caption(GridColumnNameCaption).Width(300));
      AddColumnToGrid(GridControlHelper.CreateColumn("DisplayDescription", 4).Caption(GridColumnDescriptionCaption).Width(500));
    }

    /// <summary>
    /// Refresh changes nothing here, the assign code drives the OK button, and every other code
    /// goes to the base view. For assign, OK is visible in every state except Default, and
    /// IsEnabled decides whether it is enabled.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case RefreshCommandCode:
          break;

        case AssignCommandCode:
          btnOK.Enabled = IsEnabled(commandState);
          btnOK.Visible = (commandState != CommandState.Default);
          break;

        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    #endregion

    #region ICompositeCommandEventAssignView Members

    /// <summary>
    /// Hides the base property with a typed view; the getter casts the base handler, so a handler
    /// of another non-null type throws InvalidCastException.
    /// </summary>
    public new ICompositeCommandEventAssignViewEvents EventsHandler
    {
      get { return (ICompositeCommandEventAssignViewEvents) base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillControls(Event[] events)
    {
      // Replaces any earlier collection, so the grid is rebound to the new list.
      _eventCollection = new EventCollection(events.ToList());
      DataSource = _eventCollection;
    }

    public override object GetSelectedRowId()
    {
      var eventEntity = FocusedRow as Event;
      // For example, a focused Event with Code 12 yields 12; no focused Event yields EmptyEventId.
      return eventEntity != null ? eventEntity.Code : EmptyEventId;
    }

    public override object[] GetSelectedRowIds()
    {
      // Each selected row handle is mapped to its Event, and the Codes are returned boxed as
      // objects in handle order.
      int[] rowHandles = GetSelectedRowsHandles();

      return
        rowHandles.Select(rowHandle => GetRow(rowHandle) as Event).Select(actionEntity => actionEntity.Code).Cast
          <object>().ToArray();
    }

    public override void UpdateSelectedRow(object data)
    {
      if (!(data is Event))
      {
        throw new System.ArgumentException("Invalid param type", "data");
      }

      var eventEntity = data as Event;

      // Finds the row with the same Code and overwrites it at that index; Single throws if no row,
      // or more than one row, has that Code.
      _eventCollection[_eventCollection.IndexOf(_eventCollection.Single(ap => ap.Code == eventEntity.Code))] =
        eventEntity;
    }

    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      var actionEntity = FocusedRow as Event;

      // Sets state value 4 on the focused Event, then ResetBindings asks the bound grid to re-read
      // the collection.
      actionEntity.State = 4;
      _eventCollection.ResetBindings();
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-style setup of the inherited buttons, layout control and error label, with layout
    /// suspended until every setting is applied.
    /// </summary>
    private void InitializeComponent()
    {
      new ComponentResourceManager(typeof(CompositeCommandEventAssignView));
      ((ISupportInitialize) (layoutControl1)).BeginInit();
      layoutControl1.SuspendLayout();
      ((ISupportInitialize) (errorProvider)).BeginInit();
      SuspendLayout();
      // 
      // btnCancel
      // 
      controlIdExtender.SetControlId(btnCancel, null);
      // 
      // btnOK
      // 
      controlIdExtender.SetControlId(btnOK, null);
      // 
      // layoutControl1
      // 
      controlIdExtender.SetControlId(layoutControl1, null);
      layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      layoutControl1.Controls.SetChildIndex(btnOK, 0);
      layoutControl1.Controls.SetChildIndex(btnCancel, 0);
      // 
      // lblError
      // 
      lblError.Appearance.BackColor = SystemColors.Info;
      lblError.Appearance.ForeColor = Color.Red;
      lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
      // 
      // CompositeCommandEventAssignView
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      controlIdExtender.SetControlId(this, null);
      Name = "CompositeCommandEventAssignView";
      ((ISupportInitialize) (layoutControl1)).EndInit();
      layoutControl1.ResumeLayout(false);
      ((ISupportInitialize) (errorProvider)).EndInit();
      ResumeLayout(false);
    }
  }
}
