using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Repositories;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The items of the value lists (the choices the combo boxes offer), each naming its list.
    /// </summary>
    public class ListsService : DataService<ListItem>, IListsService
    {
        public ListsService(IListsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
