/*
 * A command that opens the communication monitor through the host as a separate form.
 */
namespace Dratara.Vdm.Presentation.MD70
{
    using Dratara.Vdm.Presentation.Core;

    public class LoadPortMonitorViewCommand : BaseCommand
    {
        public override void Execute()
        {
            Host.ShowForm(new CommunicationMonitor());
        }
    }
}
