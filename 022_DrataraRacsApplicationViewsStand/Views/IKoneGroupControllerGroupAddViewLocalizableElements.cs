namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone group controller group add view that its presenter sets.
    /// </summary>
    public interface IKoneGroupControllerGroupAddViewLocalizableElements
    {
    }
}
