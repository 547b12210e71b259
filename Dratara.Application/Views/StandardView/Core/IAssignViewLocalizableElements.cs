namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Texts of an assign dialog that its presenter sets.
    /// </summary>
    public interface IAssignViewLocalizableElements
    {
    }
}
