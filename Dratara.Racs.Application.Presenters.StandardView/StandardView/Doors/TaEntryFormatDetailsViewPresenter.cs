/*
 * Shows the focused time-attendance entry format for the entity-details base presenter. GetEntity
 * fetches it by ID through the format proxy service, and FillControls fills the export format and
 * padding lists before handing the format to the view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Cache;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused time-attendance entry format.
    /// </summary>
    [ViewPresenter]
    public class TaEntryFormatDetailsViewPresenter : EntityDetailsViewPresenter<ITaEntryFormatDetailsView, TaEntryFormat>, ITaEntryFormatDetailsViewEvents
    {
        public TaEntryFormatDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TaEntryFormat;

        protected override TaEntryFormat GetEntity(int id)
        {
            // The format service is resolved from the server proxy on each call.
            return Services.GetService<IServerProxy>().GetService<ITaEntryFormatProxyService>().GetById(id);
        }

        protected override void FillControls(TaEntryFormat entity)
        {
            // The lookup lists are filled before the entity's values on every fill.
            DetailsView.FillLists(TaEntryFormatLookups.ExportFormatTypes, TaEntryFormatLookups.PaddingModes);
            DetailsView.FillControls(entity);
        }
    }
}
