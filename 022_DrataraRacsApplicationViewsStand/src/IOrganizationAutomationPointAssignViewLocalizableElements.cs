/*
 * One set-only label caption for the access level choice in the automation point assign view.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOrganizationAutomationPointAssignViewLocalizableElements 
    {
        string LabelAccessLevel { set; }
    }
}
