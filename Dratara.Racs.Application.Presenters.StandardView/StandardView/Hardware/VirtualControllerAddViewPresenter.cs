namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The help index's name for the virtual controller add dialog. The dialog lists the
    /// controllers that the connected virtual controller service offers, and no service adapter
    /// here reads that list, so it has no dialog to drive yet.
    /// </summary>
    public class VirtualControllerAddViewPresenter
    {
    }
}
