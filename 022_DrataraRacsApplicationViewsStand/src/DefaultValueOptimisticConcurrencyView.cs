/*
 * Defines the dialog for an optimistic concurrency conflict on a default value, along with its
 * handler callbacks. It declares no text slots of its own and relies on the shared dialog and
 * concurrency ones.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Domain.Common.Entities;
    using Dratara.Domain.Security.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IDefaultValueOptimisticConcurrencyViewEvents : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }

    public interface IDefaultValueOptimisticConcurrencyView : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewLocalizableElements
    {
        IDefaultValueOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes the originally loaded, the currently edited and the stored entity, in that order.
        /// A swap still compiles because all three share one type.
        /// </summary>
        void FillControls(Dratara.Racs.Domain.MainModule.Entities.DefaultValue orginal, Dratara.Racs.Domain.MainModule.Entities.DefaultValue current, Dratara.Racs.Domain.MainModule.Entities.DefaultValue stored);
    }
}
