namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the access controllers status view that its presenter sets.
    /// </summary>
    public interface IAccessControllersStatusViewLocalizableElements
    {
    }
}
