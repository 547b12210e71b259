using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Infrastructure.Licensing.Validation;

namespace Dratara.Racs.Application.Services
{
    /// <summary>
    /// Refuses, with a <see cref="LicenseLimitExceededException"/>, to add an object of a kind whose
    /// number the licence limits (see <see cref="LicenseObjectName"/>) once the service holds as
    /// many in use as the licence allows: the objects in use are those counted by the service's
    /// CountOfActive (else Count), and an object added disabled is not checked.
    /// </summary>
    public class RacsLimitValidatorInterceptionBehaviour : IInterceptionBehavior
    {
        private readonly ILicenseLimitValidator _licenseLimitValidator;

        public RacsLimitValidatorInterceptionBehaviour(ILicenseLimitValidator licenseLimitValidator)
        {
            _licenseLimitValidator = licenseLimitValidator;
        }

        public IMethodReturn Invoke(IMethodInvocation input, GetNextInterceptionBehaviorDelegate getNext)
        {
            LicenseObjectName objectName;
            var added = AddedInUse(input);
            if (added != null && Enum.TryParse(added.GetType().Name, out objectName))
            {
                var limit = _licenseLimitValidator.GetObjectCountLimit(objectName);
                if (CountInUse(input.Target) >= limit)
                    return input.CreateExceptionMethodReturn(new LicenseLimitExceededException(objectName.ToString(), limit));
            }
            return getNext()(input, getNext);
        }

        public IEnumerable<Type> GetRequiredInterfaces()
        {
            return Type.EmptyTypes;
        }

        public bool WillExecute
        {
            get { return true; }
        }

        /// <summary>The object an Insert adds (or a Restore brings back) in use, or the one an Update brings into use (a disabled one enabled).</summary>
        private static object AddedInUse(IMethodInvocation input)
        {
            var args = input.Arguments;
            if ((input.MethodBase.Name == "Insert" || input.MethodBase.Name == "Restore") && args.Length == 1 && args[0] != null)
                return InUse(args[0]) ? args[0] : null;
            if (input.MethodBase.Name == "Update" && args.Length >= 2 && args[0] != null && args[1] != null && !InUse(args[0]))
                return InUse(args[1]) ? args[1] : null;
            return null;
        }

        private static bool InUse(object entity)
        {
            var disable = entity.GetType().GetProperty("Disable");
            return disable == null || Convert.ToInt32(disable.GetValue(entity)) == 0;
        }

        private static int CountInUse(object service)
        {
            var count = service.GetType().GetMethod("CountOfActive", Type.EmptyTypes) ?? service.GetType().GetMethod("Count", Type.EmptyTypes);
            return (int)count.Invoke(service, null);
        }
    }
}
