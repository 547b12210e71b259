namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The help index's name for the fingerprint device edit dialog. No view of that dialog stands in the program (no IFingerprintDeviceEditView), so it has no dialog to drive yet.
    /// </summary>
    public class FingerprintDeviceEditViewPresenter
    {
    }
}
