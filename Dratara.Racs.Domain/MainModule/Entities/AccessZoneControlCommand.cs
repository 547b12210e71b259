using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessZoneControlCommand : EntityBase
    {
        public int ControlCommandID { get; set; }

        public int FunctionCode { get; set; }
    }
}
