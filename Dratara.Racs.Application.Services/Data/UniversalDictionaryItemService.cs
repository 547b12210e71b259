using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The universal dictionary items (values of several kinds of lists).
    /// </summary>
    public class UniversalDictionaryItemService : DataService<UniversalDictionaryItem>, IUniversalDictionaryItemProxyService
    {
        public UniversalDictionaryItemService(IUniversalDictionaryItemsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<UniversalDictionaryItem> GetByType(short itemType)
        {
            return Repository.Find(i => i.Type == itemType);
        }
    }
}
