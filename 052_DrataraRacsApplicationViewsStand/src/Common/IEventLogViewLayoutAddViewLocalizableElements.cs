/*
 * Single write-only setter for the layout add view's name label.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogViewLayoutAddViewLocalizableElements
    {
        string LabelName { set; }
    }
}
