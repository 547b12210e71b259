using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessPointFunctionKey : EntityBase
    {
        public int AccessPointID { get; set; }

        public string FunctionKey { get; set; }

        public int FunctionKeyID { get; set; }
    }
}
