namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessPointLoggingOptionsData
    {
        public bool AuthenticationRequired { get; set; }

        public bool CheckAuthorizationForAccessPoint { get; set; }

        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        public bool RaiseEvents { get; set; }

        /// <summary>The function parameter as the imported data gives it (its text).</summary>
        public string FunctionParameter { get; set; }

        /// <summary>The logged object, by its type, ID or name.</summary>
        public int ObjectType { get; set; }

        public int? ObjectID { get; set; }

        public string ObjectName { get; set; }
    }
}
