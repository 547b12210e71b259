using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessDoorFunctionKey : EntityBase
    {
        public int AccessDoorID { get; set; }

        public int FunctionCode { get; set; }

        public string FunctionKey { get; set; }

        public int FunctionKeyID { get; set; }
    }
}
