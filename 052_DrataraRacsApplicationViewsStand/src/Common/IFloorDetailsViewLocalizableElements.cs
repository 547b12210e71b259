/*
 * Write-only floor details texts, the same four members as the add and edit variants.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFloorDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelFloorNumber { set; }
        string LabelDescription { set; }
        string GeneralGroupCaption { set; }
    }
}
