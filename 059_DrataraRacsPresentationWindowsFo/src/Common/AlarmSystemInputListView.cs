/*
 * Shows a list of alarm system inputs in a grid and keeps it in step with edits made elsewhere.
 * FillControls copies the given inputs into an AlarmSystemInputCollection and binds it as the
 * grid's DataSource. Later calls then replace, remove or flag rows in that same collection.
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
    /// <summary>
    /// The field starts as an empty collection, so the overrides work on an empty list rather than
    /// null before FillControls runs.
    /// </summary>
    public class AlarmSystemInputListView : AlarmSystemObjectListView, IAlarmSystemInputListView
    {
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AlarmSystemInput))
                throw new ArgumentException("Invalid param type", "data");

            AlarmSystemInput alarmSystemInput = data as AlarmSystemInput;

            // Single throws if no row or more than one row has this ID; the row found is then
            // replaced at its index.
            _alarmSystemInputsCollection[_alarmSystemInputsCollection.IndexOf
                (_alarmSystemInputsCollection.Single(ap => ap.ID == alarmSystemInput.ID))] = alarmSystemInput;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // A missing focused row or one of another type gives null, and then only the rebind
            // runs.
            AlarmSystemInput alarmSystemInput = this.FocusedRow as AlarmSystemInput;

            if (alarmSystemInput != null)
                alarmSystemInput.State = 4;

            // Called after the State change so the bound grid reads the collection again.
            _alarmSystemInputsCollection.ResetBindings();
        }

        public void FillControls(IList<AlarmSystemInput> inputs)
        {
            // ToList copies the caller's list, so later changes to it do not reach the grid.
            _alarmSystemInputsCollection = new AlarmSystemInputCollection(inputs.ToList());
            this.DataSource = _alarmSystemInputsCollection;
        }

        private AlarmSystemInputCollection _alarmSystemInputsCollection = new AlarmSystemInputCollection(new List<AlarmSystemInput>());
        
        public override void DisposeView()
        {
            // The collection is emptied before the base teardown runs.
            _alarmSystemInputsCollection.Clear();
            base.DisposeView();
        }

        public override void RemoveSelectedRow()
        {
            this._alarmSystemInputsCollection.Remove(this.FocusedRow as AlarmSystemInput);
        }
    }
}
