/*
 * Write-only text setters for the filter-selection view's captions. They are layered on the
 * filter-defining control's localizable elements, so one object receives both sets of strings.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterSelectViewLocalizableElements : IEventLogFilterDefiningControlLocalizableElements
    {
        string LabelFilter { set; }
        string ComboBoxFilterNullText { set; }
        string ComboBoxFilterColumnNameCaption { set; }
        string CheckExistingText { set; }
        string CheckCustomText { set; }
        string GroupExistingText { set; }
        string GroupCustomText { set; }
        string CheckSaveFilter { set; }
    }
}
