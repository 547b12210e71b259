/*
 * Write-only texts for the HTTP settings add view: name, description, general group, server URL
 * and API URL labels.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHttpSettingsAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelGroupGeneral { set; }
        string LabelUrlServer { set; }
        string LabelUrlApi { set; }
    }
}
