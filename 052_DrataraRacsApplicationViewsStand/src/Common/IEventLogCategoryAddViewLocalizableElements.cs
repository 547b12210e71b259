/*
 * Write-only captions for the name, colour and description fields of the category add view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogCategoryAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelColor { set; }
        string LabelDescription { set; }
    }
}
