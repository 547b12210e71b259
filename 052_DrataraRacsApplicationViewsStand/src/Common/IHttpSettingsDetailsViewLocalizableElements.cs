/*
 * Write-only name and description labels for the HTTP settings details view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHttpSettingsDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
    }
}
