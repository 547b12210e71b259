namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Texts of a details view that its presenter sets.
    /// </summary>
    public interface IDetailsViewLocalizableElements
    {
    }
}
