using System;
using DevExpress.XtraVerticalGrid.Rows;

namespace Dratara.Presentation.WindowsForms.PropertyGrid
{
    /// <summary>
    /// Runs the given action on every row the grid's rows iterator visits.
    /// </summary>
    public class DelegateRowOperation : RowOperation
    {
        private readonly Action<BaseRow> _action;

        public DelegateRowOperation(Action<BaseRow> action)
        {
            _action = action;
        }

        public override void Execute(BaseRow row)
        {
            _action(row);
        }
    }
}
