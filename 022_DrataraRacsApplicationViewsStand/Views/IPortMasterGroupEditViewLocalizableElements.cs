namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the port master group edit view that its presenter sets.
    /// </summary>
    public interface IPortMasterGroupEditViewLocalizableElements
    {
    }
}
