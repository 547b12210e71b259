using System;

namespace Dratara.Application.Services.AuthorizationService.Impl
{
    /// <summary>
    /// Raised when an operator logs in who works in an open session on another workstation.
    /// </summary>
    public class OperatorAlreadyLoggedException : Exception
    {
        public OperatorAlreadyLoggedException(string login, string hostname)
            : base(string.Format("The operator {0} is logged in on {1}.", login, hostname))
        {
            Hostname = hostname;
        }

        /// <summary>
        /// The workstation of the open session.
        /// </summary>
        public string Hostname { get; private set; }
    }
}
