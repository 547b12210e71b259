/*
 * Conflict view for a main board. It receives the original, current and stored versions together
 * with a list of passback modes in a single FillControls call, and keeps its callback object in
 * EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardOptimisticConcurrencyView : IOptimisticConcurrencyView, IMainBoardOptimisticConcurrencyViewLocalizableElements
    {
        IMainBoardOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(MainBoard orginal, MainBoard current, MainBoard stored, IList<ListItem> passbackModes);
    }
}
