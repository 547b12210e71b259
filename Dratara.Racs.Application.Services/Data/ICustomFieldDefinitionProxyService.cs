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
    /// The custom field definitions of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface ICustomFieldDefinitionProxyService
    {
        IList<AccessUserCustomFieldValue> GetAllAccessUserCustomFieldValues();

        IList<CustomFieldDefinition> GetAllListItems();

        CustomFieldDefinition GetById(int id);

        CustomFieldDefinition GetTemplate();

        void Delete(CustomFieldDefinition entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<CustomFieldDefinitionValue> GetValues(int id);

        int Insert(CustomFieldDefinition entity);

        int InsertValue(int id, CustomFieldDefinitionValue value);

        void Update(CustomFieldDefinition orginal, CustomFieldDefinition modified, bool clientWins);
    }
}
