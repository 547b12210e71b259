namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the default value details view that its presenter sets.
    /// </summary>
    public interface IDefaultValueDetailsViewLocalizableElements
    {
    }
}
