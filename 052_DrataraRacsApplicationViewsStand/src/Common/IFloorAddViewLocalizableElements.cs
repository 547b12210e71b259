/*
 * Write-only texts for the floor add view: name, number and description labels, and the group
 * caption.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFloorAddViewLocalizableElements
    {

        string LabelName { set; }
        string LabelFloorNumber { set; }
        string LabelDescription { set; }
        string GeneralGroupCaption { set; }
    }
}
