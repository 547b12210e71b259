namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The help index's name for the details of a fingerprint device; no view, service or other caller names it.
    /// </summary>
    public class FingerprintDeviceDetailsViewPresenter
    {
    }
}
