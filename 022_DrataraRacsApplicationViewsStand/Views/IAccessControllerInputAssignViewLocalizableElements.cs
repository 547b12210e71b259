namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the access controller input assign view that its presenter sets.
    /// </summary>
    public interface IAccessControllerInputAssignViewLocalizableElements
    {
    }
}
