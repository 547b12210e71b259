using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class GalaxyVirtualTerminal : AlarmSystemVirtualTerminal
    {

        /// <summary>
        /// The Galaxy panel's number and the port its events are monitored on.
        /// </summary>
        public int ControlPanelID { get; set; }

        public int EventMonitoringPort { get; set; }
    }
}
