/*
 * Read-only display of a TaEntryFormat, filled through FillLists and FillControls; unlike the add
 * and edit views, it returns no values.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for taEntryformat details view.
    /// </summary>
    public interface ITaEntryFormatDetailsView : IDetailsView, ITaEntryFormatDetailsViewLocalizableElements
    {
        ITaEntryFormatDetailsViewEvents EventsHandler { get; set; }

        void FillControls(TaEntryFormat TaEntryFormat);
        void FillLists(IList exportFormatTypes, IList paddingModes);
    }
}
