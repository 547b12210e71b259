using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmZoneFunctionKey : EntityBase
    {
        public int AlarmZoneID { get; set; }

        public string FunctionKey { get; set; }

        public int FunctionKeyID { get; set; }
    }
}
