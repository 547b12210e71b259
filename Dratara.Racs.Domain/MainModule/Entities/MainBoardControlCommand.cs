using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class MainBoardControlCommand : EntityBase
    {
        public ControlCommand ControlCommand { get; set; }

        public int ControlCommandID { get; set; }

        public int FunctionCode { get; set; }

        public byte State { get; set; }
    }
}
