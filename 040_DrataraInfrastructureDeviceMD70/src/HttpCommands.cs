using System.Diagnostics.CodeAnalysis;

// ReSharper disable once CheckNamespace
namespace Dratara.Infrastructure.Device.MD70
{
    /// <summary>
    ///     Contains MD70HTTP commands supported by MD70
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class HttpCommands
    {
        /// <summary>
        ///     Name of parameter that contains executed command
        /// </summary>
        public const string COMMAND = "command";

        /// <summary>
        ///     Name of parameter that  contains signature
        /// </summary>
        public const string SIGNATURE = "signature";

        /// <summary>
        ///     Command get_config
        /// </summary>
        public const string GET_CONFIG = "getconfig";

        /// <summary>
        ///      Command exit
        /// </summary>
        public const string EXIT = "exit";
        
        /// <summary>
        ///     Command connect
        /// </summary>
        public const string CONNECT = "connect";
        
        /// <summary>
        ///     Command pass
        /// </summary>
        public const string PASSWORD = "pass";

        /// <summary>
        ///     Command to start https
        /// </summary>
        public const string START_HTTPS = "https";

        /// <summary>
        ///     Method type POST
        /// </summary>
        public const string METHOD_POST = "POST";

        /// <summary>
        ///     Method type GET
        /// </summary>
        public const string METHOD_GET = "GET";

        /// <summary>
        ///     MD70 response OK
        /// </summary>
        public const string RESPONSE_OK = "OK";

        /// <summary>
        ///     Response
        /// </summary>
        public const string NOT_AUTHORIZED = "NOT AUTHORIZED";

        /// <summary>
        ///     Response
        /// </summary>
        public const string WRONG_PASSWORD = "WRONG PASSWORD";
    }
}
