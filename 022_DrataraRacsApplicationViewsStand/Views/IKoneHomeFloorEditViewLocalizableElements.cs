namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone home floor edit view that its presenter sets.
    /// </summary>
    public interface IKoneHomeFloorEditViewLocalizableElements
    {
    }
}
