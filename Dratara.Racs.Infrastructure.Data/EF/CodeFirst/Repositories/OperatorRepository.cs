using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class OperatorRepository : EntityRepository<Operator>, IRacsOperatorRepository
    {
        public OperatorRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }

        /// <summary>
        /// Deleted ones stay, marked deleted, for their sessions and the activity log they appear in.
        /// </summary>
        protected override bool MarksDeleted
        {
            get { return true; }
        }
    }
}
