/*
 * Write-only texts for the HTTP settings edit view, the same five labels as the add view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHttpSettingsEditViewLoacalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelGroupGeneral { set; }
        string LabelUrlServer { set; }
        string LabelUrlApi { set; }
    }
}
