namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone group controller group edit view that its presenter sets.
    /// </summary>
    public interface IKoneGroupControllerGroupEditViewLocalizableElements
    {
    }
}
