using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access users (persons and assets) a credential can belong to, by their global IDs.</summary>
    public static class AccessCredentialOwners
    {
        /// <summary>The persons and assets, as the credential dialogs' "belongs to" lists take them.</summary>
        public static List<BacNetEntityBase> All(IServiceProvider services)
        {
            var persons = services.Data<IAccessUserPersonProxyService>().GetAllListItems().Cast<NamedEntityBase>();
            var assets = services.Data<IAccessUserAssetProxyService>().GetAllListItems().Cast<NamedEntityBase>();
            return persons.Concat(assets).Where(u => u.GlobalID != null)
                .Select(u => new BacNetEntityBase { ID = u.ID, GlobalID = u.GlobalID, Name = u.Name }).ToList();
        }

        /// <summary>The person or asset with this global ID, or null.</summary>
        public static NamedEntityBase Find(IServiceProvider services, int? globalId)
        {
            if (globalId == null)
            {
                return null;
            }
            return (NamedEntityBase)services.Data<IAccessUserPersonProxyService>().GetByGlobalId(globalId.Value)
                ?? services.Data<IAccessUserAssetProxyService>().GetByGlobalId(globalId.Value);
        }
    }
}
