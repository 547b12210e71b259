/*
 * Write-only captions for the category details view, covering the three field labels and the
 * general group header.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogCategoryDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelColor { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
    }
}
