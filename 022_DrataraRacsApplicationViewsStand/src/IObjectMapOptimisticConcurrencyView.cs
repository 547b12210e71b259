/*
 * Contract for a dialog that shows conflicting versions of one map side by side. The caller hands
 * it three ObjectMap values at once and receives its actions through EventsHandler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Техническое представление просмотра различий между версиями мнемосхемы объектов.
    /// </summary>
    public interface IObjectMapOptimisticConcurrencyView:IOptimisticConcurrencyView,IDialogLocalizableElements, IOptimisticConcurrencyViewLocalizableElements, IObjectMapOptimisticConcurrencyViewLocalizableElements
    {
		IObjectMapOptimisticConcurrencyViewEvents EventsHandler
		{
			get;
			set;
		}

        /// <summary>
        /// All three maps share one type, so the compiler will not catch swapped arguments; keep
        /// the orginal, current, stored order.
        /// </summary>
        void FillControls(ObjectMap orginal, ObjectMap current, ObjectMap stored);
    }
}
