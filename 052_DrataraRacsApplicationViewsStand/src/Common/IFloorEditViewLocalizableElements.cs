/*
 * Write-only floor edit texts, the same four members as the add and details variants.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFloorEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelFloorNumber { set; }
        string LabelDescription { set; }
        string GeneralGroupCaption { set; }
    }
}
