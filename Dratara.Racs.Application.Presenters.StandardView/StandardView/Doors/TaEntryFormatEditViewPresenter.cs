/*
 * Backs the edit dialog for time-attendance entry formats. GetEntity loads the format, and
 * FillControls fills the lookup lists and then the dialog. ReadControls copies the dialog's values
 * back onto the loaded entity, and UpdateEntity sends the original and modified formats to the
 * proxy service. ReadControls first builds a temporary format with TaEntryFormat.CreateNew from
 * the dialog values, then copies its properties onto the entity, which is changed in place rather
 * than replaced.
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
    /// Edits a time-attendance entry format: its fields in order and how each is written.
    /// </summary>
    [ViewPresenter]
    public class TaEntryFormatEditViewPresenter : EntityEditViewPresenter<ITaEntryFormatEditView, TaEntryFormat>, ITaEntryFormatEditViewEvents
    {
        public TaEntryFormatEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TaEntryFormat;

        private ITaEntryFormatProxyService FormatService
        {
            get { return Services.GetService<IServerProxy>().GetService<ITaEntryFormatProxyService>(); }
        }

        protected override TaEntryFormat GetEntity(int id)
        {
            return FormatService.GetById(id);
        }

        protected override void FillControls(TaEntryFormat entity)
        {
            // The lookup lists are filled before the entity's values go into the dialog.
            DialogView.FillLists(TaEntryFormatLookups.ExportFormatTypes, TaEntryFormatLookups.PaddingModes);
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(TaEntryFormat entity)
        {
            // TaModeCodeValue comes from the loaded entity, not the dialog, so it goes into
            // CreateNew as it was loaded.
            var read = TaEntryFormat.CreateNew(DialogView.ObjectName, DialogView.Description, DialogView.CardNumberLength, DialogView.TaNumberLength,
                DialogView.TaModeTypeEntryValue, DialogView.TaModeTypeExitValue, DialogView.TaModeTypeNoneValue,
                DialogView.TaModeStatusBusinessValue, DialogView.TaModeStatusNormalValue, DialogView.TaModeStatusPrivateValue, entity.TaModeCodeValue,
                DialogView.DateTimeFormat, DialogView.ApNameLength, DialogView.CustomTextValue, DialogView.DelimiterValue, DialogView.RowCounterStartValue,
                DialogView.NewLineAtEnd);
            // Only the properties assigned below change on entity; anything else on read is
            // dropped along with it.
            entity.Name = read.Name;
            entity.Description = read.Description;
            entity.CardNumberLength = read.CardNumberLength;
            entity.TaNumberLength = read.TaNumberLength;
            entity.TaModeTypeEntryValue = read.TaModeTypeEntryValue;
            entity.TaModeTypeExitValue = read.TaModeTypeExitValue;
            entity.TaModeTypeNoneValue = read.TaModeTypeNoneValue;
            entity.TaModeStatusBusinessValue = read.TaModeStatusBusinessValue;
            entity.TaModeStatusNormalValue = read.TaModeStatusNormalValue;
            entity.TaModeStatusPrivateValue = read.TaModeStatusPrivateValue;
            entity.DateTimeFormat = read.DateTimeFormat;
            entity.ApNameLength = read.ApNameLength;
            entity.CustomTextValue = read.CustomTextValue;
            entity.DelimiterValue = read.DelimiterValue;
            entity.ExternalIdentifierLength = read.ExternalIdentifierLength;
            entity.NewLineAtEnd = read.NewLineAtEnd;
            // A null item list from the view becomes empty. The entity's whole item list is
            // replaced by a new list, in the dialog's order.
            entity.EntryFormatItems = (DialogView.FormatItems ?? new List<TaEntryFormatItem>()).ToList();
        }

        protected override void UpdateEntity(TaEntryFormat original, TaEntryFormat modified, bool clientWins)
        {
            // clientWins is passed on unchanged, together with both versions of the format.
            FormatService.Update(original, modified, clientWins);
        }
    }
}
