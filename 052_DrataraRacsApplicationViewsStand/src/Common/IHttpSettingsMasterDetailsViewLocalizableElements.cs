/*
 * Write-only captions for the HTTP settings master-details view: list and details headers, a
 * details tab, and the same field labels the add and edit views carry.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHttpSettingsMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelGroupGeneral { set; }
        string LabelUrlServer { set; }
        string LabelUrlApi { set; }

    }
}
