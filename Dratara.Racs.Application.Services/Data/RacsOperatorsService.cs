using System.Collections.Generic;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The operators, and the roles each holds (kept as the operator's "Roles" links, which the
    /// command permission checks read).
    /// </summary>
    public class RacsOperatorsService : DataService<Operator>, IRacsOperatorsService
    {
        public const string Roles = "Roles";

        public RacsOperatorsService(IRacsOperatorRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }

        public IAuthorizationService AuthorizationService { get; set; }

        public IList<Role> GetRoles(int operatorId)
        {
            return Repository.GetLinked<Role>(operatorId, Roles);
        }

        public void AssignToRoles(int operatorId, int[] roleIds)
        {
            Repository.Link(operatorId, Roles, roleIds);
        }

        /// <summary>The operators, each with the count of its roles (the administration tree's operator nodes hold them).</summary>
        public override IList<Operator> GetAllTreeListItems()
        {
            var operators = base.GetAllTreeListItems();
            foreach (var op in operators)
            {
                op.ChildrenCount = GetRoles(op.ID).Count;
            }
            return operators;
        }

        public override Operator GetTreeListItemById(int id)
        {
            var op = base.GetTreeListItemById(id);
            if (op != null)
            {
                op.ChildrenCount = GetRoles(id).Count;
            }
            return op;
        }
    }
}
