/*
 * Carries the operator who has just logged in, as the argument of the authorization service's
 * OperatorLogin event.
 */
using System;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.AuthorizationService.Impl
{
    public class OperatorLoginEventArgs : EventArgs
    {
        public OperatorLoginEventArgs(Operator @operator)
        {
            Operator = @operator;
        }

        /// <summary>
        /// The operator who logged in.
        /// </summary>
        public Operator Operator { get; private set; }
    }
}
