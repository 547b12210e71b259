/*
 * Backs the add dialog for time-attendance entry formats. FillView fills the export format and
 * padding lists and applies the template format's values when the service returns one. ReadEntity
 * builds a new TaEntryFormat from the dialog's fields plus its list of format items, and
 * InsertEntity passes it to the format proxy service, returning its int result.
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
    /// Adds a time-attendance entry format, starting from the template format's values.
    /// </summary>
    [ViewPresenter]
    public class TaEntryFormatAddViewPresenter : EntityAddViewPresenter<ITaEntryFormatAddView, TaEntryFormat>, ITaEntryFormatAddViewEvents
    {
        public TaEntryFormatAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TaEntryFormat;

        private ITaEntryFormatProxyService FormatService
        {
            get { return Services.GetService<IServerProxy>().GetService<ITaEntryFormatProxyService>(); }
        }

        protected override bool FillView()
        {
            // The lists are filled before the template values are applied. With no template, the
            // dialog keeps its own values.
            DialogView.FillLists(TaEntryFormatLookups.ExportFormatTypes, TaEntryFormatLookups.PaddingModes);
            var template = FormatService.GetTemplate();
            if (template != null)
            {
                DialogView.SetDefaultValues(template);
            }
            return true;
        }

        protected override TaEntryFormat ReadEntity()
        {
            // The eleventh argument is null here; the edit presenter passes the loaded entity's
            // TaModeCodeValue in the same place.
            var format = TaEntryFormat.CreateNew(DialogView.ObjectName, DialogView.Description, DialogView.CardNumberLength, DialogView.TaNumberLength,
                DialogView.TaModeTypeEntryValue, DialogView.TaModeTypeExitValue, DialogView.TaModeTypeNoneValue,
                DialogView.TaModeStatusBusinessValue, DialogView.TaModeStatusNormalValue, DialogView.TaModeStatusPrivateValue, null,
                DialogView.DateTimeFormat, DialogView.ApNameLength, DialogView.CustomTextValue, DialogView.DelimiterValue, DialogView.RowCounterStartValue,
                DialogView.NewLineAtEnd);
            // A null item list from the view becomes empty. ToList puts the items into a new list
            // that is assigned to the format.
            format.EntryFormatItems = (DialogView.FormatItems ?? new List<TaEntryFormatItem>()).ToList();
            return format;
        }

        protected override int InsertEntity(TaEntryFormat entity)
        {
            return FormatService.Insert(entity);
        }
    }
}
