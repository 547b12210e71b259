using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The dialog that adds a fingerprint device to a communication server: its name and description.
    /// </summary>
    public interface IFingerprintDeviceAddView : IAddView
    {
        void SetDefaultValues(FingerprintDevice fingerprintDevice);

        string ObjectName { get; }

        string Description { get; }
    }
}
