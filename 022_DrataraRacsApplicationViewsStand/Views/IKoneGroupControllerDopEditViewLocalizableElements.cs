namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone group controller dop edit view that its presenter sets.
    /// </summary>
    public interface IKoneGroupControllerDopEditViewLocalizableElements
    {
    }
}
