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
    /// The ta entry formats of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface ITaEntryFormatProxyService
    {
        void Delete(TaEntryFormat entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<TaEntryFormat> GetAll();

        TaEntryFormat GetById(int id);

        TaEntryFormat GetTemplate();

        int Insert(TaEntryFormat entity);

        void Update(TaEntryFormat orginal, TaEntryFormat modified, bool clientWins);
    }
}
