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

        /// <summary>
        /// Stores a list's changes: the items taken out are deleted, the new ones inserted as items
        /// of the list's kind.
        /// </summary>
        public void Update(UniversalDictionaryItemListComparer comparer, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            foreach (var item in comparer.DeletedItems)
                Delete(item, autoUnlinkRelatedObjects, clientWins);
            foreach (var item in comparer.AddedItems)
            {
                item.Type = comparer.Type;
                item.ID = Insert(item);
            }
        }
    }
}
