namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the access user group port profile assign view that its presenter sets.
    /// </summary>
    public interface IAccessUserGroupPortProfileAssignViewLocalizableElements
    {
    }
}
