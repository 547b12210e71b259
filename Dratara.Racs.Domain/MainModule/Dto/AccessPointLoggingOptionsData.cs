namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessPointLoggingOptionsData
    {
        public bool AuthenticationRequired { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        public bool RaiseEvents { get; set; }
    }
}
