using System.Collections.Generic;
using DevExpress.XtraVerticalGrid.Rows;

namespace Dratara.Presentation.WindowsForms.PropertyGrid
{
    /// <summary>
    /// Makes the rows of the given parameter codes (their tags) editable, or read-only.
    /// </summary>
    public class EnableRowOperation : RowOperation
    {
        private readonly bool _enable;
        private readonly ICollection<string> _parameterCodes;

        public EnableRowOperation(bool enable, ICollection<string> parameterCodes)
        {
            _enable = enable;
            _parameterCodes = parameterCodes;
        }

        public override void Execute(BaseRow row)
        {
            if (row.Tag != null && _parameterCodes.Contains(row.Tag.ToString()))
                row.Properties.ReadOnly = !_enable;
        }
    }
}
