/*
 * A Unity interception behaviour that checks the licence before card-template writes. It infers
 * the kind of command from the prefix of the intercepted method's name. If the validator says the
 * command must be checked and is not allowed, the behaviour returns an exception instead of
 * calling on. Every other call passes through unchanged.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Licensing.Validation;

namespace Dratara.Racs.Application.Services
{
    /// <summary>
    /// Refuses, with an <see cref="UnauthorizedAccessException"/>, the writes (add, edit, delete)
    /// to card templates that the licence decides and does not allow.
    /// </summary>
    public class LicenseValidatorInterceptionBehaviour : IInterceptionBehavior
    {
        /// <summary>
        /// Command codes handed to the licence validator: 3 for an add, 4 for an edit and 5 for a
        /// delete.
        /// </summary>
        private const short AddCommandCode = 3;
        private const short EditCommandCode = 4;
        private const short DeleteCommandCode = 5;

        private readonly ILicenseValidator _licenseValidator;

        public LicenseValidatorInterceptionBehaviour(ILicenseValidator licenseValidator)
        {
            _licenseValidator = licenseValidator;
        }

        public IMethodReturn Invoke(IMethodInvocation input, GetNextInterceptionBehaviorDelegate getNext)
        {
            var name = input.MethodBase.Name;
            // Matches on the name's prefix. For example, InsertTemplate gives 3, UpdateX gives 4,
            // DeleteAll gives 5, and GetAll gives 0, which skips the check.
            var command = name.StartsWith("Insert") ? AddCommandCode : name.StartsWith("Update") ? EditCommandCode : name.StartsWith("Delete") ? DeleteCommandCode : (short)0;
            // The object code is always CardTemplate, whatever the intercepted target is.
            var systemObjectCode = (short)RacsSystemObjectCodes.CardTemplate;
            // Asks whether the command is allowed only when the validator reports that it must be
            // checked.
            if (command != 0 && _licenseValidator.LicenseShouldBeCheck(systemObjectCode, command) &&
                !_licenseValidator.LicenseAllowExecuteCommand(systemObjectCode, command))
            {
                // The exception goes back to the caller as the method's result, and the rest of
                // the pipeline and the target are not invoked.
                return input.CreateExceptionMethodReturn(new UnauthorizedAccessException("The licence does not allow this change of card templates."));
            }
            // Hands the call on to the next behaviour, or to the target.
            return getNext()(input, getNext);
        }

        public IEnumerable<Type> GetRequiredInterfaces()
        {
            // Adds no extra interfaces to the proxy.
            return Type.EmptyTypes;
        }

        public bool WillExecute
        {
            // Always joins the interception pipeline.
            get { return true; }
        }
    }
}
