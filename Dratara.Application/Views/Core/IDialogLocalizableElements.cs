namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// Texts of a modal view that its presenter sets.
    /// </summary>
    public interface IDialogLocalizableElements
    {
    }
}
