namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone person category edit view that its presenter sets.
    /// </summary>
    public interface IKonePersonCategoryEditViewLocalizableElements
    {
    }
}
