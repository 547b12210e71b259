using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class NetworkFunctionKey : EntityBase
    {
        public bool AuthenticationRequired { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        public int FunctionCode { get; set; }

        public int FunctionKeyID { get; set; }

        public int State { get; set; }
    }
}
