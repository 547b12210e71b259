/*
 * Keeps authentication policies and their ordered steps, which are Policy rows that point at their
 * policy through AuthenticationPolicyID. Steps are added, read, updated and removed through the
 * base class's part helpers keyed on that column, and the list reads sort them by Index. Deleting
 * a policy removes its steps before the policy itself.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The authentication policies: the factor types a user presents, in order.
    /// </summary>
    public class AuthenticationPoliciesService : DataService<AuthenticationPolicy>, IAuthenticationPolicyProxyService
    {
        /// <summary>
        /// Column through which a step names its authentication policy; AddPart and PartsOf key on
        /// it.
        /// </summary>
        private const string PolicyKey = "AuthenticationPolicyID";

        public AuthenticationPoliciesService(IAuthenticationPoliciesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// Adds a step (factor type) to the policy.
        /// </summary>
        public void AssignPolicy(int id, Policy policy)
        {
            AddPart(PolicyKey, id, policy);
        }

        /// <summary>
        /// The policies, each with its steps in order.
        /// </summary>
        public IList<Policy> GetPolicies(int authenticationPolicyId)
        {
            // Steps with equal Index keep the order PartsOf returned them in, since OrderBy is
            // stable.
            return PartsOf<Policy>(PolicyKey, authenticationPolicyId).OrderBy(p => p.Index).ToList();
        }

        public Policy GetPolicyById(int id)
        {
            return Part<Policy>(id);
        }

        public void UpdatePolicy(Policy orginal, Policy modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void RemovePolicy(int id)
        {
            RemovePart<Policy>(id);
        }

        public IList<AuthenticationPolicy> GetAllWithPolicies(bool flag0)
        {
            var policies = GetAll();
            // All steps are read in one call and grouped by policy; a policy with no steps gets an
            // empty list, because a lookup returns an empty sequence for a missing key.
            var steps = Store<Policy>().GetAll().ToLookup(p => p.AuthenticationPolicyID);
            foreach (var policy in policies)
                policy.Policies = steps[policy.ID].OrderBy(p => p.Index).ToList();
            return policies;
        }

        public override void Delete(AuthenticationPolicy entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // The check runs with the Policy type before anything is removed; the steps go next,
            // then the policy row they point at.
            Store<AuthenticationPolicy>().CheckDelete(entity, autoUnlinkRelatedObjects, clientWins, typeof(Policy));
            foreach (var step in PartsOf<Policy>(PolicyKey, entity.ID))
                RemovePart<Policy>(step.ID);
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }
    }
}
