/*
 * Write-only texts for the location dialog's two labels and for its instance combo.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILocationSelectViewLocalizableElements
    {
        #region GroupControl

        string LabelObjectType { set; }
        string LabelObjectInstance { set; }

        #endregion

        /// <summary>
        /// Column caption and empty-selection text for the object-instance combo box.
        /// </summary>
        string ComboBoxObjectInstanceColumnNameText { set; }
        string ComboBoxObjectInstanceNullText { set; }
    }
}
