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
            if (input.MethodBase.Name == "Insert" && input.Arguments.Length == 1 && input.Arguments[0] != null &&
                Enum.TryParse(input.Arguments[0].GetType().Name, out objectName) && InUse(input.Arguments[0]))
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
