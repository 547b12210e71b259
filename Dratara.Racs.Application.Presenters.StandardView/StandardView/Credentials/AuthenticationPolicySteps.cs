using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// An authentication policy's login steps (1 to 4) as its dialogs edit them: in each step, the factor types
    /// the credential presents; stored as the policy's Policy rows (factor type, step index).
    /// </summary>
    public static class AuthenticationPolicySteps
    {
        public const int StepsCount = 4;

        /// <summary>The factor types a step may ask for.</summary>
        public static IList<NamedEntityBase> FactorTypes(IServiceProvider services) =>
            services.Data<ICredentialAuthenticationFactorTypeProxyService>().GetAllListItems().Cast<NamedEntityBase>().ToList();

        /// <summary>Replaces the policy's steps by the factor types selected in each step (stepFactorTypeIds(step), or null).</summary>
        public static void Store(IServiceProvider services, int authenticationPolicyId, System.Func<int, List<int>> stepFactorTypeIds)
        {
            var policies = services.Data<IAuthenticationPolicyProxyService>();
            foreach (var step in policies.GetPolicies(authenticationPolicyId))
            {
                policies.RemovePolicy(step.ID);
            }
            for (var index = 1; index <= StepsCount; index++)
            {
                foreach (var factorTypeId in stepFactorTypeIds(index) ?? new List<int>())
                {
                    policies.AssignPolicy(authenticationPolicyId,
                        new Policy { AuthenticationPolicyID = authenticationPolicyId, FactorTypeID = factorTypeId, Index = index });
                }
            }
        }
    }
}
