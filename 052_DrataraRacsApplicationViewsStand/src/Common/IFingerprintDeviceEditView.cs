using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The dialog that edits a fingerprint device: its name and description.
    /// </summary>
    public interface IFingerprintDeviceEditView : IEditView
    {
        void FillControls(FingerprintDevice fingerprintDevice);

        string ObjectName { get; }

        string Description { get; }
    }
}
