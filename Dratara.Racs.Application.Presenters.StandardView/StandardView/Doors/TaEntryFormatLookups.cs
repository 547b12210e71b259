using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Cache;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the time-attendance entry format screens choose from: the export formats of the card
    /// number (a value list) and the paddings of the time-attendance number.
    /// </summary>
    public static class TaEntryFormatLookups
    {
        public static IList ExportFormatTypes
        {
            get { return ListCache.Instance.List(ListType.CardNumberExportFormat).ToList(); }
        }

        public static IList PaddingModes
        {
            get
            {
                return Enum.GetValues(typeof(TaEntryFormatTaNumberPaddingMode)).Cast<TaEntryFormatTaNumberPaddingMode>()
                    .Select(m => new ListItem { Name = m.ToString(), Value = ((int)m).ToString() }).ToList();
            }
        }
    }
}
