using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The authentication policy of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAuthenticationPolicyProxyService
    {
        void AssignPolicy(int id, Policy policy);

        /// <summary>
        /// The steps (policies) of the authentication policy, in their order.
        /// </summary>
        IList<Policy> GetPolicies(int authenticationPolicyId);

        Policy GetPolicyById(int id);

        void UpdatePolicy(Policy orginal, Policy modified, bool clientWins);

        void RemovePolicy(int id);

        int Count();

        void Delete(AuthenticationPolicy entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AuthenticationPolicy> GetAll();

        IList<AuthenticationPolicy> GetAllListItems();

        IList<AuthenticationPolicy> GetAllWithPolicies(bool flag0);

        AuthenticationPolicy GetById(int id);

        int Insert(AuthenticationPolicy entity);

        void Update(AuthenticationPolicy orginal, AuthenticationPolicy modified, bool clientWins);
    }
}
