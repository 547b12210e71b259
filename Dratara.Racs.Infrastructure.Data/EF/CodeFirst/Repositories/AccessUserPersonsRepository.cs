using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    public class AccessUserPersonsRepository : EntityRepository<AccessUserPerson>, IAccessUserPersonsRepository
    {
        public AccessUserPersonsRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }

        /// <summary>
        /// Deleted ones stay, marked deleted, for the event log and the history they appear in.
        /// </summary>
        protected override bool MarksDeleted
        {
            get { return true; }
        }
    }
}
