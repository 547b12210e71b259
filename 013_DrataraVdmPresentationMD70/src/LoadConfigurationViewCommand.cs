/*
 * A command that opens the configuration view for the current connection's device in the host's
 * document area.
 */
namespace Dratara.Vdm.Presentation.MD70
{
    using Dratara.Infrastructure.Device;
    using Dratara.Vdm.Presentation.Core;

    public class LoadConfigurationViewCommand : BaseCommand
    {
        public override void Execute()
        {
            // The device is read when the command runs, not when the command is created.
            BaseConfigurationView configurationView = new MD70ConfigurationView(CurrentConnection.Instance.CurrentDevice);
            Host.ShowDocumentView(configurationView);
        }
    }
}
