using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AutomationPointControlCommand : EntityBase
    {
        public bool AuthenticationRequired { get; set; }

        public int AutomationPointID { get; set; }

        public AccessPoint CheckAuthorizationForAccessPoint { get; set; }

        public object CheckAuthorizationForFunctionParameter { get; set; }

        public object CheckAuthorizationForObject { get; set; }

        public ControlCommand ControlCommand { get; set; }

        public int ControlCommandID { get; set; }

        public int FunctionCode { get; set; }

        public Function LogicFunction { get; set; }

        public int? ParameterValue { get; set; }

        public bool RaiseEvents { get; set; }
    }
}
