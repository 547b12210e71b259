/*
 * Shows the access points assigned to a visit zone in a grid bound to an AccessPointCollection,
 * and keeps that collection in step as rows are added, replaced or removed. FillControls must run
 * first, because the other collection methods use the field it sets. Removing takes two calls:
 * GetSelectedRowsIds records the selected objects and returns their IDs, and RemoveSelectedRow
 * later removes those same objects by ID. Assign and remove-assign command states drive their own
 * buttons, code 1 is dropped, and other codes go to the base list view.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class VisitZoneEntryAccessPointAssignedListView : AssignedListView, IVisitZoneEntryAccessPointAssignedListView
    {
        #region Fields

        private const short IgnoredCommandCode = 1;
        private const short AssignCommandCode = 1031;
        private const short RemoveAssignCommandCode = 1051;
        private const byte DeletedByAnotherUserState = 4;

        /// <summary>
        /// Null until FillControls runs; after that it is the grid's data source.
        /// </summary>
        AccessPointCollection _accessPointCollection;
        private List<AccessPoint> _accessPointObjectsToRemove;

        #endregion

        #region Constructor

        public VisitZoneEntryAccessPointAssignedListView()
        {
            InitializeComponent();
        }

        #endregion

        #region Protected Methods

      protected override void InitGridColumns()
      {
        AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessPoint.ID), 1).Width(50));
        // The Name column is built with Link, given AssignCommandCode and the Name and ID property
        // names. The ID and Description columns are plain.
        AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessPoint.Name), 2).Caption(GridColumnNameCaption).Width(300).Link(AssignCommandCode, nameof(AccessPoint.Name), nameof(AccessPoint.ID)));
        AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessPoint.Description), 3).Caption(GridColumnDescriptionCaption).Width(650));
      }

      /// <summary>
      /// Sets the state of the command.
      /// </summary>
      /// <param name="command">The command.</param>
      /// <param name="commandState">State of the command.</param>
      public override void SetCommandState(ICommand command, CommandState commandState)
      {
          switch (command.CommandCode)
          {
              case AssignCommandCode:
                  {
                      AssignButtonEnabled = IsEnabled(commandState);
                      AssignButtonVisibility = IsVisible(commandState);
                      // The Tag is false only for CommandState.Inactive and true for every other
                      // state, alongside the enabled and visible flags set above.
                      barAssign.Tag = (commandState == CommandState.Inactive) ? false : true;
                      break;
                  }
              case RemoveAssignCommandCode:
                  {
                      RemoveAssignButtonEnabled = IsEnabled(commandState);
                      RemoveAssignButtonVisibility = IsVisible(commandState);
                      barRemoveAssign.Tag = (commandState == CommandState.Inactive) ? false : true;
                      break;
                  }
              case IgnoredCommandCode:
                  {
                      break;
                  }
              default:
                {
                  base.SetCommandState(command, commandState);
                  break;
                }
          }
      }

      /// <summary>
      /// Gets the selected row id.
      /// </summary>
      /// <returns>Returns the selected rows id.</returns>
      public override object GetSelectedRowId()
      {
          AccessPoint accessPoint = FocusedRow as AccessPoint;

          // With no focused row, or a focused row that is not an AccessPoint, the result is -7000
          // instead of an ID. A focused row with ID 12 gives 12.
          return accessPoint != null ? accessPoint.ID : -7000;
      }

      /// <summary>
      /// Updates the selected row
      /// </summary>
      /// <param name="data">The data.</param>
      public override void UpdateSelectedRow(object data)
      {
          // Null data returns quietly, unlike AddRowsAndSelectIt, where null fails the type check
          // and throws.
          if (data == null)
          {
              return;
          }
          if (!(data is AccessPoint))
          {
              throw new System.ArgumentException("Invalid param type", "data");
          }
          AccessPoint accessPoint = data as AccessPoint;
          // Single throws unless exactly one item has the incoming ID. That item's index is found
          // and its slot is overwritten with the new object, so the row keeps its position.
          _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
      }

      /// <summary>
      /// Adds the rows and select it.
      /// </summary>
      /// <param name="data">The data.</param>
      public override void AddRowsAndSelectIt(object data)
      {
          // A null argument, or any other type such as an AccessPoint array, fails this check and
          // throws.
          if (!(data is List<AccessPoint>))
          {
              throw new System.ArgumentException("Invalid param type", "data");
          }

          List<AccessPoint> accessPoints = data as List<AccessPoint>;
          foreach (AccessPoint item in accessPoints)
          {
              _accessPointCollection.Add(item);
          }

          // Focus moves to the last row even when the list was empty and nothing was added.
          MoveLast();
      }

      /// <summary>
      /// Gets the selected rows id's.
      /// </summary>
      /// <returns>Returns the selected rows id's.</returns>
      public override int[] GetSelectedRowsIds()
      {
          int[] selectedRows = gridView.GetSelectedRows();
          List<int> rowsIdToRemove = new List<int>();

          // A fresh list is made on each call, so only the latest selection is kept for
          // RemoveSelectedRow. For example, selecting rows with IDs 3 and 8 returns [3, 8] and
          // stores those two objects.
          _accessPointObjectsToRemove = new List<AccessPoint>();

          foreach (int selectedRow in selectedRows)
          {
              AccessPoint t = gridView.GetRow(selectedRow) as AccessPoint;
              _accessPointObjectsToRemove.Add(t);
              rowsIdToRemove.Add(t.ID);
          }
          return rowsIdToRemove.ToArray();
      }

      /// <summary>
      /// Removes the selected row.
      /// </summary>
      public override void RemoveSelectedRow()
      {
          // Removes by the ID of each object captured by the last GetSelectedRowsIds call, so that
          // call must come first; the current grid selection is not read again.
          foreach (AccessPoint accessPointEntry in _accessPointObjectsToRemove)
          {
              _accessPointCollection.RemoveById(accessPointEntry.ID);
          }
      }

      /// <summary>
      /// Shows the selected row info deleted by another user.
      /// </summary>
      public override void ShowSelectedRowInfoDeletedByAnotherUser()
      {
          (FocusedRow as AccessPoint).State = DeletedByAnotherUserState;
          // After State is changed on the item, the bindings are reset so the bound grid re-reads
          // its rows and shows the new state.
          _accessPointCollection.ResetBindings();
      }

      #endregion

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
      public new IVisitZoneEntryAccessPointAssignedListViewEvents EventsHandler
      {
        get
        {
          return (IVisitZoneEntryAccessPointAssignedListViewEvents)base.EventsHandler;
        }
        set
        {
          base.EventsHandler = value;
        }
      }

        /// <summary>
        /// Fills the assigned list.
        /// </summary>
        /// <param name="accessPoints">The accessPoints.</param>
        public void FillControls(AccessPoint[] accessPoints)
        {
            // ToList copies the array into a new collection, which replaces any earlier one; a
            // null array makes ToList throw.
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());

            DataSource = _accessPointCollection;
        }
        public void OnTestCommand()
        {
            // Nothing is called when no handler is set.
            EventsHandler?.OnTestCommand();
        }
    }
}
