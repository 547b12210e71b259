namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Texts of an edit dialog that its presenter sets.
    /// </summary>
    public interface IEditViewLocalizableElements
    {
    }
}
