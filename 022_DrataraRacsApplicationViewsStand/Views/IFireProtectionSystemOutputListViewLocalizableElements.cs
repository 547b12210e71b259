namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the fire protection system output list view that its presenter sets.
    /// </summary>
    public interface IFireProtectionSystemOutputListViewLocalizableElements
    {
    }
}
