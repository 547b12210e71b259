/*
 * Specifies the conflict view for custom map element types, adding a test callback and an empty
 * localizable-elements interface.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;


namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapElementCustomTypeOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }

    public interface IObjectMapElementCustomTypeOptimisticConcurrencyViewLocalizableElements
    {
    }

    public interface IObjectMapElementCustomTypeOptimisticConcurrencyView : IOptimisticConcurrencyView, IObjectMapElementCustomTypeOptimisticConcurrencyViewLocalizableElements
    {
        IObjectMapElementCustomTypeOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// The parameter order is original, current, stored; all three share one type, so the
        /// compiler cannot catch a swapped argument.
        /// </summary>
        void FillControls(ObjectMapElementCustomType orginal, ObjectMapElementCustomType current, ObjectMapElementCustomType stored);
    }
}
