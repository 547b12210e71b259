/*
 * Concurrency-conflict view for a PosTerminal. FillControls takes the original, current and stored
 * versions, FillTypes loads a list of ListItem values, and the captions come from the list view's
 * localizable elements.
 */
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalOptimisticConcurrencyView : IOptimisticConcurrencyView, IPosTerminalListViewLocalizableElements
    {
        new IPosTerminalOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(PosTerminal orginal, PosTerminal current, PosTerminal stored);
        void FillTypes(IList<ListItem> types);
    }
}
