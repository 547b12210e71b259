namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Texts of an add dialog that its presenter sets.
    /// </summary>
    public interface IAddViewLocalizableElements
    {
    }
}
