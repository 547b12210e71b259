/*
 * Optimistic concurrency view for card templates: it is filled with the original, current and
 * stored template versions, plus a list of orientation ParameterValue items passed through
 * FillOrientations.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ICardTemplateOptimisticConcurrencyView : IOptimisticConcurrencyView, ICardTemplateOptimisticConcurrencyViewLocalizableElements
    {
        ICardTemplateOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(CardTemplate original, CardTemplate current, CardTemplate stored);
        void FillOrientations(IList<ParameterValue> orientations);
    }
}
