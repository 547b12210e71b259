namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The help index's name for the list of virtual controller servers; no view, service or other caller names it.
    /// </summary>
    public class VirtualControllerServerServerListViewPresenter
    {
    }
}
