namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the port template edit view that its presenter sets.
    /// </summary>
    public interface IPortTemplateEditViewLocalizableElements
    {
    }
}
