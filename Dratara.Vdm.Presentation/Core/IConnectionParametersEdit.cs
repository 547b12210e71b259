using Dratara.Infrastructure.Device;

namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// The editor, in the host's connect dialog, of how a device of the plug-in is reached.
    /// </summary>
    public interface IConnectionParametersEdit
    {
        ConnectionParameters ConnectionParameters { get; }
    }
}
