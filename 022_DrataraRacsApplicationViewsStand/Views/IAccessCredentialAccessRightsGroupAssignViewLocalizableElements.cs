namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the access credential access rights group assign view that its presenter sets.
    /// </summary>
    public interface IAccessCredentialAccessRightsGroupAssignViewLocalizableElements
    {
    }
}
