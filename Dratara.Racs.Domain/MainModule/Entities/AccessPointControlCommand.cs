using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessPointControlCommand : EntityBase
    {
        public int AccessPointID { get; set; }

        public ControlCommand ControlCommand { get; set; }

        public int ControlCommandID { get; set; }
    }
}
