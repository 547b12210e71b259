namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The help index's name for the fingerprint device add dialog. No view of that dialog stands in the program (no IFingerprintDeviceAddView), so it has no dialog to drive yet.
    /// </summary>
    public class FingerprintDeviceAddViewPresenter
    {
    }
}
