namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessPointLoggingOptions
    {
        public bool AllowEnterFunctionCode { get; set; }

        public bool AllowEnterObjectID { get; set; }

        public bool AllowEnterParameterValue { get; set; }

        public bool AuthenticationRequired { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        public int? FunctionParameterValue { get; set; }

        public int? ObjectID { get; set; }

        public bool RaiseEvents { get; set; }
    }
}
