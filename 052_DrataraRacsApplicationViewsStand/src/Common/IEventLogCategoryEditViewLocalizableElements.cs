/*
 * Write-only captions for the name, colour and description fields of the category edit view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogCategoryEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelColor { set; }
        string LabelDescription { set; }
    }
}
