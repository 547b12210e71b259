namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The help index's name for the list of fingerprint devices; no view, service or other caller names it.
    /// </summary>
    public class VisoFingerprintDeviceListViewPresenter
    {
    }
}
