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
    /// The card templates of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface ICardTemplateProxyService
    {
        IList<CardTemplate> GetAllListItems();

        CardTemplate GetById(int id);

        CardTemplate GetTemplate();

        int Insert(CardTemplate entity);

        void Update(CardTemplate orginal, CardTemplate modified, bool clientWins);

        void Delete(CardTemplate entity, bool autoUnlinkRelatedObjects, bool clientWins);
    }
}
