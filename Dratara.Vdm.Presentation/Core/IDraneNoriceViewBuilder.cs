using Dratara.Infrastructure.Device;

namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// Gives the host a device's menu and its configuration view.
    /// </summary>
    public interface IDraneNoriceViewBuilder
    {
        Menu GetMenu();

        BaseConfigurationView CreateConfigurationView(IDraneNorice device);
    }
}
