/*
 * Shows a list of alarm system outputs in a grid, built the same way as the input list.
 * FillControls wraps a copy of the outputs in an AlarmSystemOutputCollection and makes it the
 * grid's DataSource. UpdateSelectedRow, RemoveSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser then change that collection in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Common
{
    public class AlarmSystemOutputListView : AlarmSystemObjectListView, IAlarmSystemOutputListView
    {
        /// <summary>
        /// Throws ArgumentException for anything that is not an AlarmSystemOutput, null included.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AlarmSystemOutput))
                throw new ArgumentException("Invalid param type", "data");

            AlarmSystemOutput alarmSystemOutput = data as AlarmSystemOutput;

            // Single fails when the ID matches zero rows or more than one row, so the given output
            // must already be in the grid exactly once.
            _alarmSystemOutputsCollection[_alarmSystemOutputsCollection.IndexOf
                (_alarmSystemOutputsCollection.Single(ap => ap.ID == alarmSystemOutput.ID))] = alarmSystemOutput;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AlarmSystemOutput alarmSystemOutput = this.FocusedRow as AlarmSystemOutput;

            // Rows are not removed here; the focused row's State is set to 4, and nothing changes
            // when no output row is focused.
            if (alarmSystemOutput != null)
                alarmSystemOutput.State = 4;

            _alarmSystemOutputsCollection.ResetBindings();
        }

        public void FillControls(IList<AlarmSystemOutput> outputs)
        {
            // The old collection is replaced, not cleared, so rows from an earlier fill are
            // dropped.
            _alarmSystemOutputsCollection = new AlarmSystemOutputCollection(outputs.ToList());
            this.DataSource = _alarmSystemOutputsCollection;
        }
        
        private AlarmSystemOutputCollection _alarmSystemOutputsCollection = new AlarmSystemOutputCollection(new List<AlarmSystemOutput>());

        public override void DisposeView()
        {
            _alarmSystemOutputsCollection.Clear();
            base.DisposeView();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not an AlarmSystemOutput, null is passed to Remove.
            this._alarmSystemOutputsCollection.Remove(this.FocusedRow as AlarmSystemOutput);
        }
    }
}
