using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PowerSupplyControlCommand : EntityBase
    {
        public bool AuthenticationRequired { get; set; }

        public AccessPoint CheckAuthorizationForAccessPoint { get; set; }

        public object CheckAuthorizationForFunctionParameter { get; set; }

        public object CheckAuthorizationForObject { get; set; }

        public ControlCommand ControlCommand { get; set; }

        public string ControlCommandDescription { get; set; }

        public int ControlCommandID { get; set; }

        public string ControlCommandName { get; set; }

        public int FunctionCode { get; set; }

        public string LogicFunctionDisplayName { get; set; }

        public string ParameterTypeDisplayText { get; set; }

        public int? ParameterValue { get; set; }

        public string ParameterValueDisplayText { get; set; }

        public int PowerSupplyID { get; set; }

        public object RaiseEvents { get; set; }

        public byte State { get; set; }
    }
}
