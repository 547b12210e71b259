namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the access user person select group view that its presenter sets.
    /// </summary>
    public interface IAccessUserPersonSelectGroupViewLocalizableElements
    {
    }
}
