/*
 * An empty interface that declares no localizable strings for the credential-data-input assign
 * view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerCredentialDataInputAssignViewLocalizableElements
    {
    }
}
